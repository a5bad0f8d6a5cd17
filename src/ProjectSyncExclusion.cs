/*
 * Records one project synchronization exclusion keyed by Guid and linked to a user. It also
 * carries Version, Timestamp and IsRemoved, which are grouped under IObjectBase.
 */
using System;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Entity
{
	[Serializable]
	[Item("ProjectSyncExclusion")]
	public class ProjectSyncExclusion
		: ObjectSyncExclusion, IObjectBase, IObjectBase<Guid>
	{
		#region Fields

		private Guid m_id = Guid.Empty;

		private Guid m_userId = Guid.Empty;
		private Int32 m_version;

		private DateTime m_timestamp = DateTime.MinValue;
		private bool m_isRemoved = false;

		#endregion Fields
		#region Public Properties

		/// <summary>
		/// Id is the only member whose Field attribute sets IsPrimary and IsIdentity.
		/// </summary>
		[Field("Id", IsPrimary = true, IsIdentity = true)]
		public Guid Id
		{
			get { return m_id; }
			set { m_id = value; }
		}

		[Field("UserId")]
		public Guid UserId
		{
			get { return m_userId; }
			set { m_userId = value; }
		}
		#endregion Public Properties
		#region IObjectBase Members

		/// <summary>
		/// Version, Timestamp and IsRemoved are virtual, so subclasses can override them; the
		/// Version backing field starts at 0.
		/// </summary>
		[Field("Version")]
		public virtual Int32 Version
		{
			get { return m_version; }
			set { m_version = value; }
		}

		[Field("Timestamp")]
		public virtual DateTime Timestamp
		{
			get { return m_timestamp; }
			set { m_timestamp = value; }
		}

		[Field("IsRemoved")]
		public virtual bool IsRemoved
		{
			get { return m_isRemoved; }
			set { m_isRemoved = value; }
		}

		#endregion IObjectBase Members
	}
}
