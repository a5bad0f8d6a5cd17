/*
 * Links a project to one participant, stored as an entity type plus id, together with an owner id
 * and a flag for sending notifications. ParticipantEntity and ParticipantType are computed from
 * the stored fields and LinkEntity on each read. A hand-written binary format carries only four
 * values, while equality and the hash cover every property, including the derived ones.
 */
using System;
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Entity {
  using Entity = PELDEBEX.ServerCluster.Object.Entity;

  [Serializable]
  [Item]
  [DataContract]
  [BinaryClass]
  public class ProjectParticipant : NotifiableObject, ICustomBinarySerializable, IEquatable<ProjectParticipant> {
    /// <summary>
    /// When SetDataFrom fills a freshly built instance, the values it does not read keep these
    /// defaults.
    /// </summary>
    public ProjectParticipant() {
      SendNotification = true;
      ParticipantEntityType = EntityType.User;
    }

    /// <summary>
    /// participantEntity must not be null, because its EntityType and Id are read at once.
    /// </summary>
    public ProjectParticipant(Guid projectId, Entity participantEntity, Guid ownerId) {
      SendNotification = true;
      ProjectId = projectId;
      ParticipantEntityType = participantEntity.EntityType;
      ParticipantEntityId = participantEntity.Id;
      OwnerId = ownerId;
    }

    [DataMember, Field("ProjectId")]
    public Guid ProjectId { get; set; }

    /// <summary>
    /// The field named ParticipantType backs this property, not the computed ParticipantType
    /// property below.
    /// </summary>
    [DataMember, Field("ParticipantType", Type = typeof (EntityType))]
    public EntityType ParticipantEntityType { get; set; }

    [DataMember, Field("ParticipantId")]
    public Guid ParticipantEntityId { get; set; }

    /// <summary>
    /// Builds a new Entity on every read, so changing the result does not write back to the stored
    /// type or id.
    /// </summary>
    public Entity ParticipantEntity {
      get { return new Entity(ParticipantEntityType, ParticipantEntityId); }
    }

    public UserEntityType ParticipantType {
      get { return ReferenceEquals(LinkEntity, null) ? UserEntityType.Normal : UserEntityType.System; }
    }

    [DataMember]
    public Entity LinkEntity { get; set; }

    [DataMember, Field("OwnerId")]
    public Guid OwnerId { get; set; }

    [DataMember]
    public bool SendNotification { get; set; }

    #region ICustomBinarySerializable members

    /// <summary>
    /// Writes ProjectId, the entity type as one byte, ParticipantEntityId and OwnerId, in that
    /// order, and SetDataFrom must read them in the same order. LinkEntity and SendNotification are
    /// not written, and an EntityType value must fit in a byte to round-trip.
    /// </summary>
    public void WriteDataTo(CustomBinaryWriter writer) {
      writer.Write(ProjectId);
      writer.Write((byte)ParticipantEntityType);
      writer.Write(ParticipantEntityId);
      writer.Write(OwnerId);
    }

    public void SetDataFrom(CustomBinaryReader reader) {
      ProjectId = reader.ReadGuid();
      ParticipantEntityType = (EntityType)reader.ReadByte();
      ParticipantEntityId = reader.ReadGuid();
      OwnerId = reader.ReadGuid();
    }

    #endregion ICustomBinarySerializable members

    #region Equals and comparison Members

    /// <summary>
    /// Unlike Project, this handles null itself and does not consult the base class. It compares
    /// each property declared here, including both derived ones.
    /// </summary>
    public bool Equals(ProjectParticipant other) {
      if(ReferenceEquals(other, this))
        return true;
      if(ReferenceEquals(other, null))
        return false;
      return ProjectId == other.ProjectId && ParticipantEntity == other.ParticipantEntity &&
             ParticipantEntityType == other.ParticipantEntityType && ParticipantEntityId == other.ParticipantEntityId &&
             ParticipantType == other.ParticipantType && LinkEntity == other.LinkEntity &&
             OwnerId == other.OwnerId && SendNotification == other.SendNotification;
    }

    public override bool Equals(object obj) {
      if(ReferenceEquals(obj, this))
        return true;
      if(obj == null)
        return false;
      if(obj.GetType() != GetType())
        return false;
      var other = (ProjectParticipant)obj;
      return Equals(other);
    }

    // Operators
    public static bool operator ==(ProjectParticipant obj1, ProjectParticipant obj2) {
      if(ReferenceEquals(obj1, obj2))
        return true;
      if(ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
        return false;
      return obj1.Equals(obj2);
    }

    public static bool operator !=(ProjectParticipant obj1, ProjectParticipant obj2) {
      return !(obj1 == obj2);
    }

    public static bool operator ==(ProjectParticipant obj1, object obj2) {
      if(ReferenceEquals(obj1, obj2))
        return true;
      if(ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
        return false;
      return obj1.Equals(obj2);
    }

    public static bool operator !=(ProjectParticipant obj1, object obj2) {
      return !(obj1 == obj2);
    }

    public static bool operator ==(object obj1, ProjectParticipant obj2) {
      if(ReferenceEquals(obj1, obj2))
        return true;
      if(ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
        return false;
      return obj2.Equals(obj1);
    }

    public static bool operator !=(object obj1, ProjectParticipant obj2) {
      return !(obj1 == obj2);
    }

    /// <summary>
    /// Folds each property in by multiplying by 397 and XORing the next hash. The arithmetic wraps
    /// on overflow in the default unchecked context.
    /// </summary>
    public override int GetHashCode() {
      return
        ((((((ProjectId.GetHashCode()*397 ^ EquatableUtils.GetObjectHashCode(ParticipantEntity))*397 ^ ParticipantEntityType.GetHashCode())*397 ^
            ParticipantEntityId.GetHashCode())*397 ^ ParticipantType.GetHashCode())*397 ^ EquatableUtils.GetObjectHashCode(LinkEntity))*397 ^
         OwnerId.GetHashCode())*397 ^ SendNotification.GetHashCode();
    }

    #endregion Equals and comparison Members
  }
}
