using System;

namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// Item whose Clone is a memberwise copy typed as T.
    /// </summary>
    [Serializable]
    public abstract class CloneableItem<T> : ICloneable where T : CloneableItem<T>
    {
        public T Clone()
        {
            return (T)MemberwiseClone();
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
