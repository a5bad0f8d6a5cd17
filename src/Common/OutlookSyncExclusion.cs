/*
 * Abstract, serializable base that declares no members of its own.
 */
using System;

namespace PELDEBEX.ServerCluster.Common
{
    [Serializable]
    public abstract class OutlookSyncExclusion
    {
    }
}
