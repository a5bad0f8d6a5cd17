using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity
{
	/// <summary>
	/// Entity class that represents a user access bridge
	/// that specifies the projects and categories to which
	/// a user has access
	/// </summary>
	[Serializable]
	[Item("SharedEntity")]
	public class SharedEntity
		: ObjectBase
	{
		#region Fields

		/// <summary>
		/// Only the field that matches EntityType applies to a given record.
		/// </summary>
		private Guid m_categoryId = Guid.Empty;

		private EntityType m_entityType = EntityType.None;

		private Guid m_entityId = Guid.Empty;

		private Guid m_userId = Guid.Empty;

		#endregion

		#region Properties

		/// <summary>
		/// A GUID representing the ID of the category entity
		/// to which the shared entity is attached
		/// </summary>
		[Field("CategoryId")]
		public Guid CategoryId
		{
			get { return m_categoryId; }
			set { m_categoryId = value; }
		}

		/// <summary>
		/// A value specifying the type of entity to which 
		/// the shared entity is specified (category, project, etc.)
		/// </summary>
		[Field("EntityType", Type = typeof(EntityType))]
		public EntityType EntityType
		{
			get { return m_entityType; }
			set { m_entityType = value; }
		}

		/// <summary>
		/// The ID of the specific entity to which the shared
		/// entity is linked
		/// </summary>
		[Field("EntityId")]
		public Guid EntityId
		{
			get { return m_entityId; }
			set { m_entityId = value; }
		}

		/// <summary>
		/// The user this record grants access to.
		/// </summary>
		[Field("UserId")]
		public Guid UserId
		{
			get { return m_userId; }
			set { m_userId = value; }
		}
		#endregion
	}
}
