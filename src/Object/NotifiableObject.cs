/*
 * Abstract, serializable base that declares no members of its own.
 */
using System;

namespace PELDEBEX.ServerCluster.Object
{
    [Serializable]
    public abstract class NotifiableObject
    {
    }
}
