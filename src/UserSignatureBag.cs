/*
 * Wraps a user's signatures in an update bag built from the given list and tags the bag with the
 * owning user's id.
 */
using System;
using System.Collections.Generic;

using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Entity
{
	[Serializable]
	public class UserSignatureBag : UpdateBag<UserSignatureBag, UserSignature>
	{
        public UserSignatureBag(IList<UserSignature> signatures)
			: base(signatures)
		{
		}

		private Guid m_userId;
		public Guid UserId { get { return m_userId; } set { m_userId = value; } }
	}
}
