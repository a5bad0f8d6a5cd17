/*
 * Carries the data of a ClipadContactHeader in the shape of InfoFloClipadSyncHeader. UserId is the
 * only member declared here, and the contact's id travels in the inherited Id.
 */
using System;

using PELDEBEX.ServerCluster.Common;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity
{
	[Serializable]
	[ItemAttribute()]
    public class ClipadContactHeaderLong : InfoFloClipadSyncHeader
    {
		private Guid m_userId;

		public ClipadContactHeaderLong()
			: base()
		{
		}

		/// <summary>
		/// Reverses ClipadContactHeader.SetContactHeader: ContactId goes into Id and the other five
		/// values copy across. A null header throws NullReferenceException.
		/// </summary>
		public ClipadContactHeaderLong (ClipadContactHeader contactHeader)
		{
			Id = contactHeader.ContactId;
			UserId = contactHeader.UserId;
			ClipadId = contactHeader.ClipadId;
			LastSync = contactHeader.LastSync;
			LastSyncExternal = contactHeader.LastSyncExternal;
			IsDeleted = contactHeader.IsDeleted;
		}

		public Guid UserId
		{
			get { return m_userId; }
			set { m_userId = value; }
		}

    }
}
