/*
 * Adds a settable Guid Id to CloneableItem; T is the deriving class, so Clone returns that type.
 */
using System;

namespace PELDEBEX.ServerCluster.Common
{
    [Serializable]
    public abstract class ObjectBase<T> : CloneableItem<T>, IObjectBase where T : ObjectBase<T>
    {
        private Guid m_id;

        public Guid Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
    }
}
