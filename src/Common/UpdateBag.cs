using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// Carries a list of items to be updated together.
    /// </summary>
    [Serializable]
    public abstract class UpdateBag<TBag, TItem>
    {
        private readonly IList<TItem> m_items;

        protected UpdateBag(IList<TItem> items)
        {
            m_items = items;
        }

        public IList<TItem> Items
        {
            get { return m_items; }
        }
    }
}
