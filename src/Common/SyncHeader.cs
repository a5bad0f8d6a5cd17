using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// What the sync headers of every source share: the synced item's Id, the last sync times on
    /// the server and external side, and whether the item was deleted.
    /// </summary>
    [Serializable]
    public abstract class SyncHeader
    {
        private Guid m_id;
        private DateTime m_lastSync;
        private DateTime m_lastSyncExternal;
        private bool m_isDeleted;

        public Guid Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public DateTime LastSync
        {
            get { return m_lastSync; }
            set { m_lastSync = value; }
        }

        public DateTime LastSyncExternal
        {
            get { return m_lastSyncExternal; }
            set { m_lastSyncExternal = value; }
        }

        public bool IsDeleted
        {
            get { return m_isDeleted; }
            set { m_isDeleted = value; }
        }

        /// <summary>
        /// The keys, beside Id, by which the sync layer matches this item on the other side.
        /// </summary>
        public IList<string> AdditionalKeys
        {
            get { return GetAdditionalKeys(); }
        }

        protected virtual IList<string> GetAdditionalKeys()
        {
            return new List<string>();
        }

        /// <summary>
        /// A memberwise copy: lists and other references are shared with this instance.
        /// </summary>
        public SyncHeader Clone()
        {
            return (SyncHeader)MemberwiseClone();
        }
    }
}
