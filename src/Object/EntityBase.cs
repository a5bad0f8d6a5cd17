/*
 * Base for owned entities. Field maps its owner id and its creation and modification times to
 * stored columns, and these three take part in equality and hashing alongside ObjectBase's four
 * fields.
 */
using System;

using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Base of the owned entities: adds the owner and the creation and modification times to
    /// ObjectBase and to its equality.
    /// </summary>
    [Serializable]
    public abstract class EntityBase : ObjectBase
    {
        private Guid m_ownerId;
        private DateTime m_createdOn;
        private DateTime m_modifiedOn;

        [Field("OwnerId")]
        public Guid OwnerId
        {
            get { return m_ownerId; }
            set { m_ownerId = value; }
        }

        [Field("CreatedOn")]
        public DateTime CreatedOn
        {
            get { return m_createdOn; }
            set { m_createdOn = value; }
        }

        [Field("ModifiedOn")]
        public DateTime ModifiedOn
        {
            get { return m_modifiedOn; }
            set { m_modifiedOn = value; }
        }

        public bool Equals(EntityBase other)
        {
            // base.Equals runs first and returns false for null or a different runtime type, so
            // the short-circuit keeps other's fields from being read in those cases. DateTime ==
            // compares ticks only, not Kind.
            return base.Equals(other) && m_ownerId == other.m_ownerId &&
                   m_createdOn == other.m_createdOn && m_modifiedOn == other.m_modifiedOn;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as EntityBase);
        }

        public override int GetHashCode()
        {
            // Starts from ObjectBase's hash and folds in the owner, creation and modification
            // times in that order. Each step computes (hash * 397) ^ value hash.
            int hashCode = EquatableUtils.GetObjectHashCode(m_ownerId, base.GetHashCode());
            hashCode = EquatableUtils.GetObjectHashCode(m_createdOn, hashCode);
            return EquatableUtils.GetObjectHashCode(m_modifiedOn, hashCode);
        }
    }
}
