/*
 * Holds one persistable sync record that ties a contact and a user to a Clipad identifier, with
 * two sync timestamps and a deletion flag. Its item name and its FieldAttribute column names equal
 * Constants.ClipadContactHeaderTable and the strings in Constants.ClipadContactHeader.
 * SetContactHeader here and the copying constructor of ClipadContactHeaderLong move the same six
 * values in opposite directions.
 */
using System;

using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity
{
	[Serializable]
	[ItemAttribute("ClipadContactHeader")]
	public class ClipadContactHeader : ObjectBase
	{
		private string m_clipadId;
		private Guid m_userId;
		private Guid m_contactId;
		private DateTime m_lastSync;
		private DateTime m_lastSyncExternal;
		private bool m_isDeleted;

		public ClipadContactHeader()
		{
		}

		/// <summary>
		/// ClipadId stays null, both dates stay DateTime.MinValue and IsDeleted stays false until
		/// set.
		/// </summary>
		public ClipadContactHeader (Guid contactId, Guid userId)
		{
			ContactId = contactId;
			UserId = userId;
		}

		/// <summary>
		/// Overwrites all six values from the long form, taking ContactId from its Id. A null
		/// argument throws NullReferenceException on the first read, before any field changes.
		/// </summary>
		public void SetContactHeader (ClipadContactHeaderLong contactHeaderLong)
		{
			ContactId = contactHeaderLong.Id;
			UserId = contactHeaderLong.UserId;
			ClipadId = contactHeaderLong.ClipadId;
			LastSync = contactHeaderLong.LastSync;
			LastSyncExternal = contactHeaderLong.LastSyncExternal;
			IsDeleted = contactHeaderLong.IsDeleted;
		}

		[FieldAttribute("ClipadId")]
		public string ClipadId
		{
			get { return m_clipadId; }
			set { m_clipadId = value; }
		}

		[FieldAttribute("UserId")]
		public Guid UserId
		{
			get { return m_userId; }
			set { m_userId = value; }
		}

		[FieldAttribute("ContactId")]
		public Guid ContactId
		{
			get { return m_contactId; }
			set { m_contactId = value; }
		}

		[FieldAttribute("LastSync")]
		public DateTime LastSync
		{
			get { return m_lastSync; }
			set { m_lastSync = value; }
		}

		[FieldAttribute("LastSyncExternal")]
		public DateTime LastSyncExternal
		{
			get { return m_lastSyncExternal; }
			set { m_lastSyncExternal = value; }
		}

		[FieldAttribute("IsDeleted")]
		public bool IsDeleted
		{
			get { return m_isDeleted; }
			set { m_isDeleted = value; }
		}

	}
}
