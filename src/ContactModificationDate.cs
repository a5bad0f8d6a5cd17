/*
 * Reads a contact's Id and ModifiedOn columns into ContactId and LastModifiedDate. Unlike the
 * other entities, its Field attributes are on the private fields, not on the properties.
 */
using System;

using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity
{
	[Serializable]
	[Item()]
	public class ContactModificationDate
	{
		[Field("Id", IsPrimary=true, IsIdentity=true)]
		private Guid m_contactId;

		[Field("ModifiedOn")]
		private DateTime m_lastModifiedTime;

		public Guid ContactId
		{
			get { return m_contactId; }
			set { m_contactId = value; }
		}

		public DateTime LastModifiedDate
		{
			get { return m_lastModifiedTime; }
			set { m_lastModifiedTime = value; }
		}
	}
}
