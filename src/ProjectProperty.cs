/*
 * Holds one project property: a type code, a name, an icon index and an integer Complete value
 * that starts at 0, all exposed to data-contract serialization.
 */
using System;
using PELDEBEX.ServerCluster.Object;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.Entity
{
	[Serializable]
	[DataContract]
	[Item("ProjectProperty")]
	public class ProjectProperty : ObjectBase
	{
		#region Field Declarations

		/// <summary>
		/// The raw Int32 carries the Field attribute, and PropertyType casts it to and from
		/// ProjectPropertyType without any range check.
		/// </summary>
		[Field("Type")]
		private Int32 m_propertyType;

		private string m_name;

		private int m_iconIndex;

		private int m_complete = 0;

		#endregion

		#region Properties

		[DataMember]
		public ProjectPropertyType PropertyType
		{
			get { return (ProjectPropertyType)m_propertyType; }
			set { m_propertyType = (int)value; }
		}

		[DataMember]
		[Field("Name")]
		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		[DataMember]
		[Field("IconIndex")]
		public int IconIndex
		{
			get { return m_iconIndex; }
			set { m_iconIndex = value; }
		}

		[DataMember]
		[Field("Complete")]
		public int Complete
		{
			get { return m_complete; }
			set { m_complete = value; }
		}
		#endregion
	}
}
