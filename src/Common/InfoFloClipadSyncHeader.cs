/*
 * Sync header that adds a Clipad id string. Its generic GetAdditionalKeys is separate from
 * SyncHeader's protected one and returns a new empty list on each call.
 */
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Common
{
    [Serializable]
    public abstract class InfoFloClipadSyncHeader : SyncHeader
    {
        private string m_clipadId;

        public string ClipadId
        {
            get { return m_clipadId; }
            set { m_clipadId = value; }
        }

        public virtual IList<TKey> GetAdditionalKeys<TKey>()
        {
            return new List<TKey>();
        }
    }
}
