/*
 * Guid-keyed sync header whose Id is a DataContract member, so DataContractSerializer carries it.
 * Equals and GetHashCode both use Id.
 */
using System;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Sync header keyed by a Guid.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class GuidIdSyncHeader
    {
        [DataMember]
        public Guid Id { get; set; }

        public bool Equals(GuidIdSyncHeader other)
        {
            // The same Id in two different derived classes is unequal.
            return !ReferenceEquals(other, null) && other.GetType() == GetType() && Id == other.Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
