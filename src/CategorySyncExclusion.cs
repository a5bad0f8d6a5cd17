using PELDEBEX.ServerCluster.Common;
using System;
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace PELDEBEX.ServerCluster.Entity
{
    /// <summary>
    /// <para>Contains item values for CategorySyncExclusions</para>
    /// </summary>
    [Serializable]
    [Item("CategorySyncExclusion")]
    public class CategorySyncExclusion : ObjectSyncExclusion, IObjectBase
    {
        /// <summary>
        /// <para>Gets or sets the id for the object.</para>
        /// </summary>
        [Field("CVid", IsPrimary = true, IsIdentity = true)]
        public Guid Id
        {
            // Primary key marked as an identity column, so the value comes from the store on
            // insert rather than from the caller.
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the user for the object.</para>
        /// </summary>
        [Field("CVuserId")]
        public Guid UserId
        {
            // Ties the exclusion to one user; the same excluded item for two users needs two rows.
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the version for the object.</para>
        /// </summary>
        [Field("CVversion")]
        public virtual Int32 Version
        {
            // Stored in CVversion, the same column name every exclusion type here uses.
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the time stamp for the object.</para>
        /// </summary>
        [Field("CVtimestamp")]
        public virtual DateTime Timestamp
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the removal status of the object.</para>
        /// </summary>
        [Field("CVisRemoved")]
        public virtual bool IsRemoved
        {
            // Removal is a stored flag in CVisRemoved, so a removed exclusion is still a row that
            // readers must filter out.
            get;
            set;
        }
    }
}
