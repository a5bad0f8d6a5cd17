/*
 * Holds a security role. It carries a name, four AccessRight levels split into owned versus shared
 * and entity versus item, and the two boolean flags RunAs and SystemConfig. Each property is
 * tagged with a Field attribute of the same name.
 */
using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity
{
	/// <summary>
	/// Represents a Project Central security role
	/// </summary>
	[Serializable]
	[Item("Role")]
	public class Role
		: ObjectBase
	{
		#region Fields

		private string m_name = null;

		/// <summary>
		/// All four access levels start at AccessRight.None and both flags start false, so a new
		/// Role carries no rights or flags until they are set.
		/// </summary>
		private AccessRight m_ownedEntity = AccessRight.None;

		private AccessRight m_ownedItem = AccessRight.None;

		private AccessRight m_sharedEntity = AccessRight.None;

		private AccessRight m_sharedItem = AccessRight.None;
		private bool m_runAs = false;
		private bool m_systemConfig = false;

		#endregion

		#region Properties

		[Field("Name")]
		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		[Field("OwnedEntity")]
		public AccessRight OwnedEntity
		{
			get { return m_ownedEntity; }
			set { m_ownedEntity = value; }
		}
		[Field("OwnedItem")]
		public AccessRight OwnedItem
		{
			get { return m_ownedItem; }
			set { m_ownedItem = value; }
		}
		[Field("SharedEntity")]
		public AccessRight SharedEntity
		{
			get { return m_sharedEntity; }
			set { m_sharedEntity = value; }
		}
		[Field("SharedItem")]
		public AccessRight SharedItem
		{
			get { return m_sharedItem; }
			set { m_sharedItem = value; }
		}
		[Field("RunAs")]
		public bool RunAs
		{
			get { return m_runAs; }
			set { m_runAs = value; }
		}
		[Field("SystemConfig")]
		public bool SystemConfig
		{
			get { return m_systemConfig; }
			set { m_systemConfig = value; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Returns Name unchanged, which is null for a Role whose Name was never assigned.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
		#endregion
	}
}
