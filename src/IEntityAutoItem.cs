/*
 * Shared shape for auto items: a name, an ItemType and ItemId pair, a MetaType list, and copying
 * through ICloneable.
 */
using System;
using System.Collections.Generic;

using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Entity
{
    public interface IEntityAutoItem : ICloneable
    {
        Guid Id { get; set; }
        string ItemName { get; set; }
        ItemType ItemType { get; set; }
        Guid ItemId { get; set; }
        IList<MetaType> MetaTypes { get; set; }
    }
}
