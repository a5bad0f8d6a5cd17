using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Marks a class that writes and reads its own binary form (ICustomBinarySerializable).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BinaryClassAttribute : Attribute
    {
    }
}
