/*
 * Pairs a user's id with a name as a small cloneable item, its fields tagged by Field attributes;
 * ToString yields the name, null until set.
 */
using System;

using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Entity
{
    [Serializable]
    [Item]
    public class UserMini : CloneableItem<UserMini>
	{
        [Field("CVid")]
        private Guid m_userId;

        [Field("CVname")]
        private string m_name;

        public Guid UserId { get { return m_userId; } set { m_userId = value; } }

        public string Name { get { return m_name; } set { m_name = value; } }

        public override string ToString()
        {
        	return Name;
        }
    }
}
