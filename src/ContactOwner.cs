/*
 * Carries a contact as its owner sees it: identity, name, social handles, one postal address, a
 * list of email addresses, and flags such as disabled, purchased, prohibited and default. It can
 * be built empty or copied from a Contact, which fills ten properties and leaves the email,
 * social, address, birthday and activity fields at their defaults. WriteDataTo and SetDataFrom
 * form a hand-written binary format in which values are matched only by position, so both methods
 * must list the same properties in the same order and with matching types.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Property;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Entity
{
    /// <summary>
    /// Represents a owner contact
    /// </summary>
    [Serializable()]
    [DataContract()]
    [Item]
    [BinaryClass]
    public class ContactOwner : NotifiableObject, ICustomBinarySerializable
    {
        #region Properties

        /// <summary>
        /// ContactId is tagged with the field name Id, and several other properties here also use
        /// different field names, such as Region for Province, Zip for PostalCode and CreatedOn for
        /// DateAdded.
        /// </summary>
        [Field("Id")]
        [DataMember]
        public Guid ContactId { get; set; }

        [Field("ContactSystemId")]
        [DataMember]
        public Guid ContactSystemId { get; set; }
        [Field("IsDisabled")]
        [DataMember]
        public bool IsDisabled { get; set; }

        [Field("Email")]
        [DataMember]
        public string EmailAddress { get; set; }

        /// <summary>
        /// Unlike EmailAddress, this list has no Field tag; the parameterless constructor starts it
        /// as an empty list, and the binary format carries it right after EmailAddress.
        /// </summary>
        [DataMember]
        public IList<EmailAddress> EmailAddresses { get; set; }

        [DataMember]
        [Field("Facebook")]
        public string Facebook { get; set; }

        [Field("FirstName")]
        [DataMember]
        public string FirstName { get; set; }

        [Field("Website")]
        [DataMember]
        public string Website { get; set; }

        [Field("LastName")]
        [DataMember]
        public string LastName { get; set; }

        [Field("LinkedIn")]
        [DataMember]
        public string LinkedIn { get; set; }

        [Field("OwnerId")]
        [DataMember]
        public Guid OwnerId { get; set; }

        [DataMember]
        [Field("Skype")]
        public string Skype { get; set; }

        [DataMember]
        [Field("Twitter")]
        public string Twitter { get; set; }

        [DataMember]
        [Field("PostAddressId")]
        public Guid PostAddressId { get; set; }

        [Field("IsDefault")]
        [DataMember]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Computed rather than stored: a ContactSystemId of Guid.Empty gives Normal and any other
        /// value gives System, so a ContactOwner built from a Contact, which never sets
        /// ContactSystemId, reports Normal.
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
        /// Post Address
        /// </summary>
        [DataMember]
        [Field("Street1")]
        public string Street1 { get; set; }

        /// <summary>
        /// Post Address
        /// </summary>
        [DataMember]
        [Field("Street2")]
        public string Street2 { get; set; }

        /// <summary>
        /// Post Address
        /// </summary>
        [DataMember]
        [Field("Street3")]
        public string Street3 { get; set; }

        /// <summary>
        /// Post Address
        /// </summary>
        [DataMember]
        [Field("Street4")]
        public string Street4 { get; set; }

        /// <summary>
        /// Post Address
        /// </summary>
        [DataMember]
        [Field("City")]
        public string City { get; set; }

        /// <summary>
        /// Post Address
        /// </summary>
        [DataMember]
        [Field("Region")]
        public string Province { get; set; }

        /// <summary>
        /// Zip
        /// </summary>
        [DataMember]
        [Field("Zip")]
        public string PostalCode { get; set; }


        /// <summary>
        /// Country
        /// </summary>
        [DataMember]
        [Field("Country")]
        public string Country { get; set; }

        /// <summary>
        /// Post Address
        /// </summary>
        [DataMember]
        [Field("Label")]
        public string Label { get; set; }

        /// <summary>
        /// Formatted version(almost HTML) of user post address
        /// </summary>
        [DataMember]
        [Field("FullAddress")]
        public string FullAddress { get; set; }

        [DataMember]
        [Field("CreatedOn")]
        public DateTime DateAdded { get; set; }

        [DataMember]
        [Field("IsPurchased")]
        public bool IsPurchased { get; set; }
        /// <summary>
        /// GET OR SET THE PROHIBITED VALUE
        /// </summary>
        [DataMember]
        [Field("Prohibited")]
        public bool Prohibited { get; set; }


        [DataMember]
        [Field("Priority")]
        public decimal Priority { get; set; }

        /// <summary>
        /// Gets or sets the Bithsday.
        /// </summary>
        /// <value>
        /// The Bithsday
        /// </value>
        [DataMember]
        [Field("Birthday")]
        public DateTime Birthday { get; set; }

        [DataMember]
        [Field("LastActivityTime")]
        public DateTime LastActivityTime { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Only EmailAddresses gets a starting value here; strings stay null and DateTime
        /// properties hold DateTime.MinValue until they are set.
        /// </summary>
        public ContactOwner()
            : base()
        {
            EmailAddresses = new List<EmailAddress>();
        }

        /// <summary>
        /// Chains to the parameterless constructor so that EmailAddresses starts empty, and a null
        /// contact throws on the first property read.
        /// </summary>
        public ContactOwner(Contact contact)
            : this()
        {
            ContactId = contact.Id;
            FirstName = contact.FirstName;
            LastName = contact.LastName;
            IsDisabled = contact.IsDisabled;
            OwnerId = contact.OwnerId;
            // The contact's Homepage is stored as Website.
            Website = contact.Homepage;
            DateAdded = contact.CreatedOn;
            Priority = contact.Priority;
            IsPurchased = contact.IsPurchased;
            Prohibited = contact.Prohibited;
        }
        #endregion

        #region Other Methods

        /// <summary>
        /// Joins the non-empty first and last names with one space, so FirstName "Ann" with a null
        /// LastName gives "Ann", and two null or empty names give an empty string.
        /// </summary>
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

        #region ICustomBinarySerializable Members

        /// <summary>
        /// Writes 31 values in a fixed order that SetDataFrom reads back; adding, removing or
        /// moving a property here without the same change there shifts every later value and
        /// garbles the read.
        /// </summary>
        public void WriteDataTo(CustomBinaryWriter writer)
        {
            writer.Write(this.ContactId);
            writer.Write(this.ContactSystemId);
            writer.Write(this.IsDisabled);
            writer.Write(this.EmailAddress);
            // The whole list goes out as a single entry, which ReadList<EmailAddress> reads back
            // on the other side.
            writer.Write(this.EmailAddresses);
            writer.Write(this.Facebook);
            writer.Write(this.FirstName);
            writer.Write(this.LastName);
            writer.Write(this.LinkedIn);
            writer.Write(this.OwnerId);
            writer.Write(this.Skype);
            writer.Write(this.Twitter);
            writer.Write(this.PostAddressId);
            writer.Write(this.IsDefault);
            writer.Write(this.Street1);
            writer.Write(this.Street2);
            writer.Write(this.Street3);
            writer.Write(this.Street4);
            writer.Write(this.City);
            writer.Write(this.Province);
            writer.Write(this.PostalCode);
            writer.Write(this.Country);
            writer.Write(this.Label);
            writer.Write(this.FullAddress);
            writer.Write(this.Website);
            writer.Write(this.DateAdded);
            writer.Write(this.IsPurchased);
            writer.Write(this.Prohibited);
            writer.Write(this.Priority);
            // Birthday and LastActivityTime come after Priority at the end of the record, and
            // SetDataFrom reads them in the same trailing position.
            writer.Write(Birthday);
            writer.Write(LastActivityTime);

        }

        /// <summary>
        /// Reads the values back in exactly the order WriteDataTo wrote them and replaces every
        /// property, including the EmailAddresses list that the constructor created.
        /// </summary>
        public void SetDataFrom(CustomBinaryReader reader)
        {
            ContactId = reader.ReadGuid();
            ContactSystemId = reader.ReadGuid();
            IsDisabled = reader.ReadBoolean();
            EmailAddress = reader.ReadString();
            EmailAddresses = reader.ReadList<EmailAddress>();
            Facebook = reader.ReadString();
            FirstName = reader.ReadString();
            LastName = reader.ReadString();
            LinkedIn = reader.ReadString();
            OwnerId = reader.ReadGuid();
            Skype = reader.ReadString();
            Twitter = reader.ReadString();
            PostAddressId = reader.ReadGuid();
            IsDefault = reader.ReadBoolean();
            Street1 = reader.ReadString();
            Street2 = reader.ReadString();
            Street3 = reader.ReadString();
            Street4 = reader.ReadString();
            City = reader.ReadString();
            Province = reader.ReadString();
            PostalCode = reader.ReadString();
            Country = reader.ReadString();
            Label = reader.ReadString();
            FullAddress = reader.ReadString();
            Website = reader.ReadString();
            DateAdded = reader.ReadDateTime();
            IsPurchased = reader.ReadBoolean();
            Prohibited = reader.ReadBoolean();
            // Priority is a decimal, so it must be read with ReadDecimal to match the overload the
            // writer used.
            Priority = reader.ReadDecimal();
            Birthday = reader.ReadDateTime();
            LastActivityTime = reader.ReadDateTime();
        }
        #endregion
    }
}
