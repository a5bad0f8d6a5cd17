/*
 * Serializable object that carries only ObjectBase's Guid Id and typed memberwise Clone.
 */
using System;

namespace PELDEBEX.ServerCluster.Common
{
    [Serializable]
    public class MetaType : ObjectBase<MetaType>
    {
    }
}
