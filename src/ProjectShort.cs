/*
 * Summary record of a project holding keys, progress, dates, name, owner, panel and edit
 * permissions, icon and type name. It is filled either by copying from a Project or by reading its
 * hand-written binary form. It is also exposed to data-contract serialization through its
 * DataMember properties. The binary form carries no field tags, so WriteDataTo and SetDataFrom
 * rely on an identical field order and must change together.
 */
using System;
using PELDEBEX.ServerCluster.Object;
using System.Runtime.Serialization;
using PELDEBEX.Utils.Common;


namespace PELDEBEX.ServerCluster.Entity
{
	/// <summary>
	/// Entity class that only contains the basic 
	/// info for a project, without specific 
	/// information about all the items
	/// </summary>
	[Serializable]
	[DataContract]
	[BinaryClass]
	[Item]
	public class ProjectShort
		: NotifiableObject, ICustomBinarySerializable, IOwnerEntity
	{
		#region Field declarations

		private Guid m_id = Guid.Empty;

		private Guid m_status = Guid.Empty;

		private Guid m_priority = Guid.Empty;

		private Guid m_typeId = Guid.Empty;

		private float m_percentComplete = 0;

		private DateTime m_startDate = DateTime.MinValue;

		private DateTime m_dueDate = DateTime.MinValue;

		private string m_name = null;

		private Guid m_ownerId = Guid.Empty;

		private bool m_isDisabled = false;

		private ItemPanel m_allowItemPanels = ItemPanel.Summary;

		private bool m_allowEditStatus = false;

		private bool m_allowEditPercentComplete = false;

		private bool m_allowEditAll = false;

		/// <summary>
		/// Starts at -1, and the Project constructor leaves it there because it copies neither
		/// IconIndex nor TypeName.
		/// </summary>
		private Int32 m_iconIndex = -1;

		private string m_typeName = null;

		#endregion

		public ProjectShort()
		{
		}

		/// <summary>
		/// Copies identity, ownership, permissions, status, priority, progress, dates, type and
		/// disabled state from the given project; a null project throws NullReferenceException on
		/// its first access.
		/// </summary>
		public ProjectShort(Project project)
		{
			Id = project.Id;
			Name = project.Name;
			OwnerId = project.OwnerId;
			this.AllowItemPanels = project.AllowItemPanels;
			this.AllowEditStatus = project.AllowEditStatus;
			this.AllowEditPercentComplete = project.AllowEditPercentComplete;
			this.AllowEditAll = project.AllowEditAll;
			this.Status = project.Status;
			this.Priority = project.Priority;
			this.PercentComplete = project.PercentComplete;
			this.StartDate = project.StartDate;
			this.DueDate = project.DueDate;
			this.TypeId = project.TypeId;
			IsDisabled = project.IsDisabled;
		}

		#region Properties

		[DataMember]
		[Field("Id")]
		public Guid Id
		{
			get { return m_id; }
			set { m_id = value; }
		}

		[Field("Status")]
		[DataMember]
		public Guid Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		[DataMember]
		[Field("Priority")]
		public Guid Priority
		{
			get { return m_priority; }
			set { m_priority = value; }
		}

		[DataMember]
		[Field("TypeId")]
		public Guid TypeId
		{
			get { return m_typeId; }
			set { m_typeId = value; }
		}

		[DataMember]
		[Field("PercentComplete")]
		public float PercentComplete
		{
			get { return m_percentComplete; }
			set { m_percentComplete = value; }
		}

		[Field("StartDate")]
		[DataMember]
		public DateTime StartDate
		{
			get { return m_startDate; }
			set { m_startDate = value; }
		}

		[Field("DueDate")]
		[DataMember]
		public DateTime DueDate
		{
			get { return m_dueDate; }
			set { m_dueDate = value; }
		}

		[Field("Name")]
		[DataMember]
		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		[Field("OwnerId")]
		[DataMember]
		public Guid OwnerId
		{
			get { return m_ownerId; }
			set { m_ownerId = value; }
		}

		[DataMember]
		[Field("IsDisabled")]
		public bool IsDisabled
		{
			get { return m_isDisabled; }
			set { m_isDisabled = value; }
		}
		[Field("AllowItemPanels")]
		[DataMember]
		public ItemPanel AllowItemPanels
		{
			get { return m_allowItemPanels; }
			set { m_allowItemPanels = value; }
		}
		[Field("AllowEditStatus")]
		[DataMember]
		public bool AllowEditStatus
		{
			get { return m_allowEditStatus; }
			set { m_allowEditStatus = value; }
		}
		[Field("AllowEditPercentComplete")]
		[DataMember]
		public bool AllowEditPercentComplete
		{
			get { return m_allowEditPercentComplete; }
			set { m_allowEditPercentComplete = value; }
		}

		[DataMember]
		[Field("AllowEditAll")]
		public bool AllowEditAll
		{
			get { return m_allowEditAll; }
			set { m_allowEditAll = value; }
		}

		[DataMember]
		[Field("IconIndex")]
		public Int32 IconIndex
		{
			get { return m_iconIndex; }
			set { m_iconIndex = value; }
		}
		[Field("TypeName")]
		[DataMember]
		public string TypeName
		{
			get { return m_typeName; }
			set { m_typeName = value; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Returns Name as is, so the text is null until Name has been set.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
		#endregion

		#region ICustomBinarySerializable Members

		/// <summary>
		/// Writes sixteen values in a fixed sequence without any field markers, so SetDataFrom must
		/// read them in exactly this order; inserting or moving a field here without the same
		/// change there misaligns every later value.
		/// </summary>
		public void WriteDataTo(CustomBinaryWriter writer)
		{
			writer.Write(Id);
			// The enum goes out as its Int32 value, and SetDataFrom casts the integer back, which
			// also accepts values that are not named ItemPanel members.
			writer.Write((Int32)AllowItemPanels);
			writer.Write(AllowEditStatus);
			writer.Write(AllowEditPercentComplete);
			writer.Write(AllowEditAll);
			writer.Write(Status);
			writer.Write(Priority);
			writer.Write(PercentComplete);
			writer.Write(StartDate);
			writer.Write(DueDate);
			writer.Write(Name);
			writer.Write(OwnerId);
			writer.Write(IconIndex);
			writer.Write(TypeName);
			writer.Write(TypeId);
			writer.Write(IsDisabled);
		}

		/// <summary>
		/// Mirrors WriteDataTo step for step; for example, Status and Priority are the second and
		/// third Guids read, after Id and the three permission flags.
		/// </summary>
		public void SetDataFrom(CustomBinaryReader reader)
		{
			Id = reader.ReadGuid();
			AllowItemPanels = (ItemPanel)reader.ReadInt32();
			AllowEditStatus = reader.ReadBoolean();
			AllowEditPercentComplete = reader.ReadBoolean();
			AllowEditAll = reader.ReadBoolean();
			Status = reader.ReadGuid();
			Priority = reader.ReadGuid();
			// PercentComplete is read as a single-precision float, matching the float it was
			// written from; reading another width here would misalign every value after it.
			PercentComplete = reader.ReadSingle();
			StartDate = reader.ReadDateTime();
			DueDate = reader.ReadDateTime();
			Name = reader.ReadString();
			OwnerId = reader.ReadGuid();
			IconIndex = reader.ReadInt32();
			TypeName = reader.ReadString();
			TypeId = reader.ReadGuid();
			IsDisabled = reader.ReadBoolean();
		}

		#endregion
	}
}
