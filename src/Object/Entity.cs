/*
 * Immutable reference to an entity: type and id are fixed at construction. Equals, both operators
 * and GetHashCode use exactly those two values.
 */
using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Reference to an entity of a given type by its id; two references are equal when both
    /// match.
    /// </summary>
    [Serializable]
    public class Entity : IEquatable<Entity>
    {
        private EntityType m_entityType;
        private Guid m_id;

        public Entity(EntityType entityType, Guid id)
        {
            m_entityType = entityType;
            m_id = id;
        }

        public EntityType EntityType
        {
            get { return m_entityType; }
        }

        public Guid Id
        {
            get { return m_id; }
        }

        public bool Equals(Entity other)
        {
            return !ReferenceEquals(other, null) && m_entityType == other.m_entityType && m_id == other.m_id;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Entity);
        }

        public static bool operator ==(Entity obj1, Entity obj2)
        {
            // The same reference counts as equal, and that includes two nulls.
            if (ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            // A null left side with a non-null right side is unequal. Otherwise Equals decides,
            // and it also returns false for a null right side.
            return !ReferenceEquals(obj1, null) && obj1.Equals(obj2);
        }

        public static bool operator !=(Entity obj1, Entity obj2)
        {
            return !(obj1 == obj2);
        }

        public override int GetHashCode()
        {
            // Multiplies the type's hash by 397, wrapping on overflow, and XORs in the id's hash.
            // For EntityType.User the enum hashes as 1, which gives 397 ^ the id's hash.
            return unchecked(m_entityType.GetHashCode() * 397) ^ m_id.GetHashCode();
        }
    }
}
