using System;
using System.Collections.Generic;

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

        protected virtual IList<string> GetAdditionalKeys()
        {
            return new List<string>();
        }
    }
}
