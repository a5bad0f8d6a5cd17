/*
 * Persists one contact sync exclusion on the ObjectSyncExclusion base, under the item name
 * ClipadContactSyncExclusion, and implements IObjectBase. It adds a primary identity Id, an owning
 * UserId, Version, Timestamp and IsRemoved, with the same members as
 * ClipadContactSyncClipadExclusion.
 */
using System;

using PELDEBEX.ServerCluster.Common;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity
{
	[Serializable]
	[ItemAttribute("ClipadContactSyncExclusion")]

	public class ClipadContactSyncExclusion : ObjectSyncExclusion, IObjectBase
	{
		private Guid m_id;
		private Guid m_userId;
		private int m_version;
		private DateTime m_timestamp;
		private bool m_removed;

		[FieldAttribute("Id", IsPrimary=true, IsIdentity=true)]
		public Guid Id
		{
			get { return m_id; }
			set { m_id = value; }
		}

		[FieldAttribute("UserId")]
		public Guid UserId
		{
			get { return m_userId; }
			set { m_userId = value; }
		}

		/// <summary>
		/// Version, Timestamp and IsRemoved are virtual and can be overridden by a subclass. Id and
		/// UserId are not virtual.
		/// </summary>
		[FieldAttribute("Version")]
		public virtual int Version
		{
			get { return m_version; }
			set { m_version = value; }
		}

		[FieldAttribute("Timestamp")]
		public virtual DateTime Timestamp
		{
			get { return m_timestamp; }
			set { m_timestamp = value; }
		}

		[FieldAttribute("IsRemoved")]
		public virtual bool IsRemoved
		{
			get { return m_removed; }
			set { m_removed = value; }
		}

		public ClipadContactSyncExclusion()
			: base()
		{
		}

    }
}
