/*
 * Holds a project record with status and priority ids, progress, dates, name and comment, edit
 * permissions, type, owner and audit fields, each bound to a field and marked for data-contract
 * serialization. The constructor sets starting values for the index update mode and both dates.
 * Value equality first compares the base state and then every property declared here. GetHashCode
 * folds the same properties into the base hash, so the two must change together. Three pairs of
 * operators let Project-to-Project, Project-to-object and object-to-Project comparisons all reach
 * Equals instead of comparing references.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Entity {
  [Serializable]
  [Item("Project", true, new string[] { })]
  [DataContract]
  public class Project : ObjectBase, IIndexItem, IOwnerEntity, IOwnerBase, IEquatable<Project> {
    public Project() {
      IndexUpdate = DBIndexUpdateMethod.None;
      // SqlDateTime.MinValue is used rather than DateTime.MinValue, which is earlier than the
      // smallest value SqlDateTime can hold.
      StartDate = SqlDateTime.MinValue.Value;
      DueDate = SqlDateTime.MinValue.Value;
    }

    #region Properties

    [DataMember, Field("Status")]
    public Guid Status { get; set; }

    [DataMember, Field("Priority")]
    public Guid Priority { get; set; }

    [DataMember, Field("PercentComplete")]
    public float PercentComplete { get; set; }
    [DataMember, Field("StartDate")]
    public DateTime StartDate { get; set; }

    [DataMember, Field("DueDate")]
    public DateTime DueDate { get; set; }

    [DataMember, Field("TicketId")]
    public string TicketId { get; set; }

    [DataMember, Field("Name")]
    public string Name { get; set; }

    [DataMember, Field("Comment")]
    public string Comment { get; set; }

    [DataMember, Field("IndexUpdate", Type = typeof (DBIndexUpdateMethod))]
    public DBIndexUpdateMethod IndexUpdate { get; set; }

    [DataMember, Field("AllowItemPanels")]
    public ItemPanel AllowItemPanels { get; set; }

    [DataMember, Field("AllowEditStatus")]
    public bool AllowEditStatus { get; set; }

    [DataMember, Field("AllowEditPercentComplete")]
    public bool AllowEditPercentComplete { get; set; }

    [DataMember, Field("AllowEditAll")]
    public bool AllowEditAll { get; set; }

    [DataMember, Field("TypeId")]
    public Guid TypeId { get; set; }

    [DataMember, Field("IsDisabled")]
    public bool IsDisabled { get; set; }

    [DataMember, Field("CreatedOn")]
    public DateTime CreatedOn { get; set; }

    [DataMember, Field("ModifiedOn")]
    public DateTime ModifiedOn { get; set; }

    [DataMember, Field("CreatedBy")]
    public Guid CreatedBy { get; set; }

    [DataMember, Field("ModifiedBy")]
    public Guid ModifiedBy { get; set; }

    [DataMember, Field("OwnerId")]
    public Guid OwnerId { get; set; }

    #endregion

    #region Equals and comparison Members

    // Returns Name unchanged, so the result is null when no name has been set.
    public override string ToString() {
      return Name;
    }

    // Stops at once if the state held by ObjectBase differs, then checks each property here
    // through EquatableUtils.EqualTo. A property added to the class must be added both here and in
    // GetHashCode, or equal Projects could hash differently.
    public bool Equals(Project other) {
      if(!base.Equals(other))
        return false;
      return EquatableUtils.EqualTo(Status, other.Status) && EquatableUtils.EqualTo(Priority, other.Priority)
             && EquatableUtils.EqualTo(PercentComplete, other.PercentComplete)
             && EquatableUtils.EqualTo(StartDate, other.StartDate) && EquatableUtils.EqualTo(DueDate, other.DueDate)
             && EquatableUtils.EqualTo(TicketId, other.TicketId) && EquatableUtils.EqualTo(Name, other.Name)
             && EquatableUtils.EqualTo(Comment, other.Comment)
             && EquatableUtils.EqualTo(IndexUpdate, other.IndexUpdate)
             && EquatableUtils.EqualTo(AllowItemPanels, other.AllowItemPanels)
             && EquatableUtils.EqualTo(AllowEditStatus, other.AllowEditStatus)
             && EquatableUtils.EqualTo(AllowEditPercentComplete, other.AllowEditPercentComplete)
             && EquatableUtils.EqualTo(AllowEditAll, other.AllowEditAll)
             && EquatableUtils.EqualTo(TypeId, other.TypeId) && EquatableUtils.EqualTo(CreatedOn, other.CreatedOn)
             && EquatableUtils.EqualTo(ModifiedOn, other.ModifiedOn)
             && EquatableUtils.EqualTo(CreatedBy, other.CreatedBy) && EquatableUtils.EqualTo(ModifiedBy, other.ModifiedBy)
             && EquatableUtils.EqualTo(OwnerId, other.OwnerId) && EquatableUtils.EqualTo(IsDisabled, other.IsDisabled);
    }

    // Requires the exact same runtime type, so a Project and an instance of a subclass are never
    // equal even with identical fields. Null and other types return false before the cast.
    public override bool Equals(object obj) {
      if(ReferenceEquals(obj, this))
        return true;
      if(obj == null)
        return false;
      if(obj.GetType() != GetType())
        return false;
      var other = (Project)obj;
      return Equals(other);
    }

    // Operators
    public static bool operator ==(Project obj1, Project obj2) {
      // The null checks use ReferenceEquals because writing obj1 == null here would call this same
      // operator again. The same reference, including both null, gives true; exactly one null
      // gives false.
      if(ReferenceEquals(obj1, obj2))
        return true;
      if(ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
        return false;
      return obj1.Equals(obj2);
    }

    // Each != overload negates its matching ==, so it handles null the same way.
    public static bool operator !=(Project obj1, Project obj2) {
      return !(obj1 == obj2);
    }

    // The call goes to Equals(object), so an object-typed argument that is not exactly a Project
    // compares unequal.
    public static bool operator ==(Project obj1, object obj2) {
      if(ReferenceEquals(obj1, obj2))
        return true;
      if(ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
        return false;
      return obj1.Equals(obj2);
    }

    public static bool operator !=(Project obj1, object obj2) {
      return !(obj1 == obj2);
    }

    // Mirrors the overload above with the Project on the right. Equals is called on obj2 because
    // it is the operand known to be a Project.
    public static bool operator ==(object obj1, Project obj2) {
      if(ReferenceEquals(obj1, obj2))
        return true;
      if(ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
        return false;
      return obj2.Equals(obj1);
    }

    public static bool operator !=(object obj1, Project obj2) {
      return !(obj1 == obj2);
    }

    // Starts from the base hash and threads the running value through
    // EquatableUtils.GetObjectHashCode once per property. It covers the same property set as
    // Equals, so equal Projects get equal hashes.
    public override int GetHashCode() {
      int hashCode = base.GetHashCode();
      hashCode = EquatableUtils.GetObjectHashCode(Status, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(Priority, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(PercentComplete, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(StartDate, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(DueDate, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(TicketId, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(Name, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(Comment, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(IndexUpdate, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(AllowItemPanels, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(AllowEditStatus, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(AllowEditPercentComplete, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(AllowEditAll, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(TypeId, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(IsDisabled, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(CreatedOn, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(ModifiedOn, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(CreatedBy, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(ModifiedBy, hashCode);
      hashCode = EquatableUtils.GetObjectHashCode(OwnerId, hashCode);
      return hashCode;
    }

    #endregion
  }
}
