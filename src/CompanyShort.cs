/*
 * Holds only a company's identifier and name, the same two values CompanyOwner maps as "Id" and
 * "Name".
 */
#region Using Directives

using System;
using System.Runtime.Serialization;

using PELDEBEX.ServerCluster.Object;

#endregion Using Directives

namespace PELDEBEX.ServerCluster.Entity
{
    [Serializable]
    [Item]
    [DataContract]
    public class CompanyShort : NotifiableObject
    {
        private Guid _companyId;

        private string _companyName;

        [DataMember]
        [Field("Id")]
        public Guid CompanyId
        {
            get { return _companyId; }
            set { _companyId = value; }
        }

        [DataMember]
        [Field("Name")]
        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        /// <summary>
        /// Returns CompanyName, which stays null until it is set, so a new instance prints as null.
        /// </summary>
        public override string ToString()
        {
            return CompanyName;
        }
    }
}
