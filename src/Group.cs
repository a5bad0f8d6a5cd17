using PELDEBEX.ServerCluster.Common;
using System;

namespace PELDEBEX.ServerCluster.Entity
{
    /// <summary>
    /// The group entity
    /// </summary>
    [Serializable]
    [ItemAttribute("GroupCV")]
    public class Group : ObjectBase<Group>
    {
        #region fields

        private Guid m_parentId;

        private string m_groupName;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the parent id.
        /// </summary>
        /// <value>The parent id.</value>
        [FieldAttribute("CVparentId")]
        public Guid ParentId
        {
            get { return m_parentId; }
            set { m_parentId = value; }
        }

        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        /// <value>The name of the group.</value>
        [FieldAttribute("CVname")]
        public string GroupName
        {
            get { return m_groupName; }
            set { m_groupName = value; }
        }

        #endregion

        #region overrides

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string  ToString()
        {
            // The result can be null when GroupName is unset, so callers that format or compare it
            // must allow for null.
            return this.GroupName;
        }

        #endregion
    }
}
