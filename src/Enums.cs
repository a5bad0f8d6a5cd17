using System;
using System.ComponentModel;
namespace PELDEBEX.ServerCluster.Entity
{
	/// <summary>
	/// Each value is a distinct bit, so rights combine with bitwise OR; Read | Edit gives 5.
	/// </summary>
	[Flags]
	public enum AccessRight
	{
		None = 0,
		Read = 1,
		Create = 2,
		Edit = 4,
		Delete = 8,
		Share = 0x10
	}
	public enum CatalogType
	{
		LockedAppointment
	}
	[Flags]
	public enum ItemPanel
	{
		[Description("Summary")]
		Summary = 0,
		[Description("Emails")]
		Email = 1,
		[Description("Appointments")]
		Appointment = 2,
		[Description("Documents")]
		Document = 4,
		[Description("Notes")]
		Note = 8,
		[Description("Tasks")]
		Task = 0x10,
		[Description("Invoice")]
		Invoice = 0x20,
		[Description("Opportunities")]
		Opportunity = 0x40
	}
	[Serializable]
	public enum ProjectPropertyType
	{
		/// <summary>
		/// Numbering starts at 1, so Status is 2 and Type is 3, and a default of 0 matches no
		/// member.
		/// </summary>
		Priority = 1,
		Status,
		Type
	}
	public enum UserEntityType
	{
		System,
		Normal
	}
}
