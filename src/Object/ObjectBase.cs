using System;

using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Base of the stored objects: identity, version, time stamp and removal flag, with value
    /// equality over those four.
    /// </summary>
    [Serializable]
    public abstract class ObjectBase
    {
        private Guid m_id;
        private int m_version;
        private DateTime m_timestamp;
        private bool m_isRemoved;

        [Field("Id", IsPrimary = true)]
        public Guid Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        [Field("Version")]
        public int Version
        {
            get { return m_version; }
            set { m_version = value; }
        }

        [Field("Timestamp")]
        public DateTime Timestamp
        {
            get { return m_timestamp; }
            set { m_timestamp = value; }
        }

        [Field("IsRemoved")]
        public bool IsRemoved
        {
            get { return m_isRemoved; }
            set { m_isRemoved = value; }
        }

        /// <summary>
        /// False for a null other or one of another type, so derived Equals methods may read
        /// other's fields after this.
        /// </summary>
        public bool Equals(ObjectBase other)
        {
            if (ReferenceEquals(other, null) || other.GetType() != GetType())
            {
                return false;
            }

            return m_id == other.m_id && m_version == other.m_version &&
                   m_timestamp == other.m_timestamp && m_isRemoved == other.m_isRemoved;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ObjectBase);
        }

        public override int GetHashCode()
        {
            int hashCode = m_id.GetHashCode();
            hashCode = EquatableUtils.GetObjectHashCode(m_version, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(m_timestamp, hashCode);
            return EquatableUtils.GetObjectHashCode(m_isRemoved, hashCode);
        }
    }
}
