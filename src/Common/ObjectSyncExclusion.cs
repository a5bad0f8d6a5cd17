/*
 * Abstract, serializable base holding only an auto-implemented Guid Id.
 */
using System;

namespace PELDEBEX.ServerCluster.Common
{
    [Serializable]
    public abstract class ObjectSyncExclusion
    {
        public Guid Id { get; set; }
    }
}
