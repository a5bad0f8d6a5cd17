using PELDEBEX.ServerCluster.Common;
using System;

namespace PELDEBEX.ServerCluster.Entity
{
    /// <summary>
    /// The ProjectCategory entity
    /// </summary>
    [Serializable]
    [ItemAttribute("ProjectCategory")]
    public class ProjectCategory : ObjectBase<ProjectCategory>
    {
        #region Fields

        [FieldAttribute("CVname")]
        private string m_categoryName;

        /// <summary>
        /// Nothing here checks the range of this index. An unset value stays 0.
        /// </summary>
        [FieldAttribute("CViconIndex")]
        private int m_iconIndex;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the name of the category.
        /// </summary>
        /// <value>The name of the category.</value>
        public string CategoryName
        {
            get { return m_categoryName; }
            set { m_categoryName = value; }
        }

        /// <summary>
        /// Gets or sets the icon index.
        /// </summary>
        /// <value>The icon index.</value>
        public int IconIndex
        {
            get { return m_iconIndex; }
            set { m_iconIndex = value; }
        }

        #endregion
    }
}
