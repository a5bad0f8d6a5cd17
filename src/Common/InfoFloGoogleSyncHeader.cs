/*
 * Sync header that adds only a settable Google id string to SyncHeader.
 */
using System;

namespace PELDEBEX.ServerCluster.Common
{
    [Serializable]
    public abstract class InfoFloGoogleSyncHeader : SyncHeader
    {
        private string m_googleId;

        public string GoogleId
        {
            get { return m_googleId; }
            set { m_googleId = value; }
        }
    }
}
