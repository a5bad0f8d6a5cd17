/*
 * Sync header that adds Outlook entry, folder and store ids, each held as a plain object, so any
 * value fits and readers cast it back to the type they stored. SyncHeader.Clone copies memberwise,
 * so a clone shares these references.
 */
using System;

namespace PELDEBEX.ServerCluster.Common
{
    [Serializable]
    public abstract class JalneLixSyncHeader : SyncHeader
    {
        private object m_outlookEntryId;
        private object m_outlookFolderId;
        private object m_outlookStoreId;

        public object OutlookEntryId
        {
            get { return m_outlookEntryId; }
            set { m_outlookEntryId = value; }
        }

        public object OutlookFolderId
        {
            get { return m_outlookFolderId; }
            set { m_outlookFolderId = value; }
        }

        public object OutlookStoreId
        {
            get { return m_outlookStoreId; }
            set { m_outlookStoreId = value; }
        }
    }
}
