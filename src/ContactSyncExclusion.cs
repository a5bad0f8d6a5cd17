/*
 * Records one sync exclusion for a user, keyed by a Guid Id, with a version, a timestamp and a
 * removed flag.
 */
using System;
using PELDEBEX.ServerCluster.Common;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity
{
    [Serializable]
    [Item("ContactSyncExclusion", true)]
    public class ContactSyncExclusion : ObjectSyncExclusion, IObjectBase<Guid>
    {
        /// <summary>
        /// Because it is declared with new, this Id hides any inherited Id, and a reference typed
        /// as ObjectSyncExclusion does not reach it; the field is tagged as primary and identity.
        /// </summary>
        [Field("Id", IsPrimary = true, IsIdentity = true)]
        public new Guid Id { get; set; }

        [Field("UserId")]
        public Guid UserId { get; set; }

        [Field("Version")]
        public virtual int Version { get; set; }

        [Field("Timestamp")]
        public virtual DateTime Timestamp { get; set; }

        [Field("IsRemoved")]
        public virtual bool IsRemoved { get; set; }
    }
}
