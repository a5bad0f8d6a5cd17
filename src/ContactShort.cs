using System;
using System.Linq;
using System.Text;
using PELDEBEX.ServerCluster.Object;
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Property;

namespace PELDEBEX.ServerCluster.Entity
{
    /// <summary>
    /// Represents a contact, with only basic attributes exposed
    /// </summary>
    [Serializable()]
    [DataContract]
    [Item]
    public class ContactShort : NotifiableObject
    {
        #region Constructors
        /// <summary>
        /// Parameterless constructor leaves every field at its default, ContactSystemId empty, so
        /// UserEntityType is Normal until it is set.
        /// </summary>
        public ContactShort() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactShort"/> class.
        /// </summary>
        /// <param name="contact">The contact.</param>
        public ContactShort(Contact contact)
        {
            ContactId = contact.Id;
            FirstName = contact.FirstName;
            LastName = contact.LastName;
            IsDisabled = contact.IsDisabled;
        }
        #endregion

        #region Properties

        /// <summary>
        /// UniqueId.
        /// </summary>
        [DataMember]
        [Field("Id")]
        public Guid ContactId { get; set; }

        [DataMember]
        [Field("FirstName")]
        public string FirstName { get; set; }

        [DataMember]
        [Field("LastName")]
        public string LastName { get; set; }

        /// <summary>
        /// ContactSystemId and IsDisabled have no Field mapping, unlike the name and id fields.
        /// </summary>
        [DataMember]
        public Guid ContactSystemId { get; set; }

        [DataMember]
        public bool IsDisabled { get; set; }
        #endregion

        #region Methods


        /// <summary>
        /// Empty ContactSystemId means Normal, any other value System; not a DataMember here, so it
        /// is not serialised with the summary.
        /// </summary>
        public UserEntityType UserEntityType
        {
            get
            {
                if (ContactSystemId == System.Guid.Empty)
                    return UserEntityType.Normal;
                else
                    return UserEntityType.System;
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(FirstName))
                sb.Append(FirstName);

            if (!string.IsNullOrEmpty(LastName))
            {
                if (sb.Length != 0)
                    sb.Append(' ');

                sb.Append(LastName);
            }

            return sb.ToString();
        }
        #endregion
    }
}
