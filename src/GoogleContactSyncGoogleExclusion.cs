/*
 * Persistable record saved under the item name GoogleContactSyncGoogleExclusion that links an
 * exclusion entry to a user, with each property bound to a column through FieldAttribute.
 */
using PELDEBEX.ServerCluster.Common;

using System;


namespace PELDEBEX.ServerCluster.Entity
{
    [Serializable]
    [Item("GoogleContactSyncGoogleExclusion")]
    public class GoogleContactSyncGoogleExclusion : GoogleSyncExclusion, IObjectBase
    {
        /// <summary>
        /// Flagged as both primary key and identity column for this record.
        /// </summary>
        [FieldAttribute("CVid", IsPrimary = true, IsIdentity = true)]
        public Guid Id { get; set; }

        [FieldAttribute("CVuserId")]
        public Guid UserId { get; set; }

        /// <summary>
        /// Version, Timestamp and IsRemoved are virtual while Id and UserId are not, so only these
        /// three can be overridden.
        /// </summary>
        [FieldAttribute("CVversion")]
        public virtual int Version { get; set; }

        [FieldAttribute("CVtimestamp")]
        public virtual DateTime Timestamp { get; set; }

        [FieldAttribute("CVisRemoved")]
        public virtual bool IsRemoved { get; set; }
    }
}
