/*
 * Represents a company, its contact channels, one postal address and its status flags as a single
 * flat record. An instance is filled either from a Company through the second constructor, which
 * copies only some fields, or one field at a time through the setters. WriteDataTo and SetDataFrom
 * move every stored field to and from the custom binary stream in one fixed sequence, so a stream
 * can only be read back in exactly that sequence. Equality and hashing cover all stored fields
 * plus the derived UserEntityType. The overloaded == and != operators settle reference and null
 * cases first, then fall through to the same comparison.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Property;
using PELDEBEX.Utils.Common;

#endregion Using Directives

namespace PELDEBEX.ServerCluster.Entity
{
    [Serializable]
    [BinaryClass]
    [DataContract]
    [Item]
    public class CompanyOwner : NotifiableObject, ICustomBinarySerializable, IEquatable<CompanyOwner>
    {
        #region Variables

        private Guid _companyId;

        private string _companyName;

        private string _skype;

        private string _facebook;

        private string _twitter;

        private string _linkedIn;

        private string _website;

        private string _emailAddress;

        /// <summary>
        /// Starts as an empty list from the default constructor. SetDataFrom replaces it with the
        /// list read from the stream, and the setter accepts any list, including null.
        /// </summary>
        private IList<EmailAddress> _emailAddresses;

        /// <summary>
        /// An empty Guid here makes UserEntityType report Normal; any other value makes it report
        /// System.
        /// </summary>
        private Guid _companySystemId;

        private bool _isDisabled;

        private Guid _ownerId;

        private Guid _postAddressId;

        private string _street1;

        private string _street2;

        private string _street3;

        private string _street4;

        private string _city;

        private string _province;

        private string _postalCode;

        private string _country;

        private string _label;

        private bool _isDefault;

        private string _fullAddress;

        private bool _isPurchased;

        private decimal _priority;

        private DateTime _lastActivityTime;

        #endregion Variables

        #region Constructors

        public CompanyOwner()
        {
            // The Company constructor chains here, so both constructors start with a non-null,
            // empty list. Every other field keeps its language default: null strings, Guid.Empty,
            // false, zero and DateTime.MinValue.
            this._emailAddresses = new List<EmailAddress>();
        }

        /// <summary>
        /// Copies seven values from the company, taking Homepage as Website. The contact handles,
        /// the e-mail fields, the address fields, CompanySystemId and LastActivityTime keep their
        /// defaults, so UserEntityType of such an instance is Normal.
        /// </summary>
        public CompanyOwner(Company company)
            : this()
        {
            this._companyId = company.Id;
            this._companyName = company.CompanyName;
            this._website = company.Homepage;
            this._isDisabled = company.IsDisabled;
            this._ownerId = company.OwnerId;
            this._priority = company.Priority;
            this._isPurchased = company.IsPurchased;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// The Field names do not always match the property names: CompanyId carries "Id", and
        /// further down CompanyName is "Name", EmailAddress is "Email", Province is "Region" and
        /// PostalCode is "Zip".
        /// </summary>
        [DataMember]
        [Field("Id")]
        public Guid CompanyId
        {
            get { return _companyId; }
            set { _companyId = value; }
        }

        [Field("Name")]
        [DataMember]
        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        [Field("Skype")]
        [DataMember]
        public string Skype
        {
            get { return _skype; }
            set { _skype = value; }
        }

        [DataMember]
        [Field("Facebook")]
        public string Facebook
        {
            get { return _facebook; }
            set { _facebook = value; }
        }

        [Field("Twitter")]
        [DataMember]
        public string Twitter
        {
            get { return _twitter; }
            set { _twitter = value; }
        }

        [DataMember]
        [Field("LinkedIn")]
        public string LinkedIn
        {
            get { return _linkedIn; }
            set { _linkedIn = value; }
        }

        [Field("Website")]
        [DataMember]
        public string Website
        {
            get { return _website; }
            set { _website = value; }
        }

        [DataMember]
        [Field("Email")]
        public string EmailAddress
        {
            get { return _emailAddress; }
            set { _emailAddress = value; }
        }

        /// <summary>
        /// Carries DataMember but no Field attribute, unlike the scalar properties around it.
        /// </summary>
        [DataMember]
        public IList<EmailAddress> EmailAddresses
        {
            get { return _emailAddresses; }
            set { _emailAddresses = value; }
        }

        [DataMember]
        [Field("CompanySystemId")]
        public Guid CompanySystemId
        {
            get { return _companySystemId; }
            set { _companySystemId = value; }
        }

        [Field("IsDisabled")]
        [DataMember]
        public bool IsDisabled
        {
            get { return _isDisabled; }
            set { _isDisabled = value; }
        }

        [Field("OwnerId")]
        [DataMember]
        public Guid OwnerId
        {
            get { return _ownerId; }
            set { _ownerId = value; }
        }

        [Field("PostAddressId")]
        [DataMember]
        public Guid PostAddressId
        {
            get { return _postAddressId; }
            set { _postAddressId = value; }
        }

        [Field("Street1")]
        [DataMember]
        public string Street1
        {
            get { return _street1; }
            set { _street1 = value; }
        }

        [DataMember]
        [Field("Street2")]
        public string Street2
        {
            get { return _street2; }
            set { _street2 = value; }
        }

        [Field("Street3")]
        [DataMember]
        public string Street3
        {
            get { return _street3; }
            set { _street3 = value; }
        }

        [DataMember]
        [Field("Street4")]
        public string Street4
        {
            get { return _street4; }
            set { _street4 = value; }
        }

        [DataMember]
        [Field("City")]
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        [Field("Region")]
        [DataMember]
        public string Province
        {
            get { return _province; }
            set { _province = value; }
        }

        [DataMember]
        [Field("Zip")]
        public string PostalCode
        {
            get { return _postalCode; }
            set { _postalCode = value; }
        }

        [DataMember]
        [Field("Country")]
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        [Field("Label")]
        [DataMember]
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        [Field("IsDefault")]
        [DataMember]
        public bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }

        [Field("FullAddress")]
        [DataMember]
        public string FullAddress
        {
            get { return _fullAddress; }
            set { _fullAddress = value; }
        }

        [Field("IsPurchased")]
        [DataMember]
        public bool IsPurchased
        {
            get { return _isPurchased; }
            set { _isPurchased = value; }
        }

        [DataMember]
        [Field("Priority")]
        public decimal Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        [DataMember]
        [Field("LastActivityTime")]
        public DateTime LastActivityTime
        {
            get { return _lastActivityTime; }
            set { _lastActivityTime = value; }
        }

        /// <summary>
        /// Computed on each read rather than stored, so WriteDataTo does not write it and it has no
        /// DataMember; it changes as soon as CompanySystemId is set. Example: Guid.Empty gives
        /// Normal, and any other Guid gives System.
        /// </summary>
        public UserEntityType UserEntityType
        {
            get { return (CompanySystemId == Guid.Empty) ? UserEntityType.Normal : UserEntityType.System; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns the raw name, which is null for a default-constructed instance until CompanyName
        /// is set.
        /// </summary>
        public override string ToString()
        {
            return _companyName;
        }

        #endregion Methods

        #region ICustomBinarySerializable Members

        /// <summary>
        /// Writes the fields by position, with no names or markers, so SetDataFrom must read them
        /// back in exactly this order and with matching types. Swapping two string writes would
        /// silently swap their values on read, and a new field must be added at the same position
        /// in both methods. Here the e-mail list comes right after the single e-mail string, which
        /// differs from the order Equals and GetHashCode use.
        /// </summary>
        public void WriteDataTo(CustomBinaryWriter writer)
        {
            writer.Write(_companyId);
            writer.Write(_companyName);
            writer.Write(_skype);
            writer.Write(_facebook);
            writer.Write(_twitter);
            writer.Write(_linkedIn);
            writer.Write(_website);
            writer.Write(_emailAddress);

            // The list is written as one unit between the string fields and the Guid fields.
            // ReadList<EmailAddress> reads it back at the matching position.
            writer.Write(_emailAddresses);

            writer.Write(_companySystemId);
            writer.Write(_isDisabled);
            writer.Write(_ownerId);
            writer.Write(_postAddressId);
            writer.Write(_street1);
            writer.Write(_street2);
            writer.Write(_street3);
            writer.Write(_street4);
            writer.Write(_city);
            writer.Write(_province);
            writer.Write(_postalCode);
            writer.Write(_country);
            writer.Write(_label);
            writer.Write(_isDefault);
            writer.Write(_fullAddress);
            writer.Write(_isPurchased);
            writer.Write(_priority);
            writer.Write(_lastActivityTime);
        }

        /// <summary>
        /// Overwrites every stored field, including the e-mail list the constructor created, so a
        /// reused instance keeps nothing of its earlier state. A stream written in another order or
        /// with fewer fields throws off every read after the first mismatch.
        /// </summary>
        public void SetDataFrom(CustomBinaryReader reader)
        {
            this._companyId = reader.ReadGuid();
            this._companyName = reader.ReadString();
            this._skype = reader.ReadString();
            this._facebook = reader.ReadString();
            this._twitter = reader.ReadString();
            this._linkedIn = reader.ReadString();
            this._website = reader.ReadString();
            this._emailAddress = reader.ReadString();

            this._emailAddresses = reader.ReadList<EmailAddress>();

            this._companySystemId = reader.ReadGuid();
            this._isDisabled = reader.ReadBoolean();
            this._ownerId = reader.ReadGuid();
            this._postAddressId = reader.ReadGuid();
            this._street1 = reader.ReadString();
            this._street2 = reader.ReadString();
            this._street3 = reader.ReadString();
            this._street4 = reader.ReadString();
            this._city = reader.ReadString();
            this._province = reader.ReadString();
            this._postalCode = reader.ReadString();
            this._country = reader.ReadString();
            this._label = reader.ReadString();
            this._isDefault = reader.ReadBoolean();
            this._fullAddress = reader.ReadString();
            this._isPurchased = reader.ReadBoolean();
            this._priority = reader.ReadDecimal();
            this._lastActivityTime = reader.ReadDateTime();
        }

        #endregion ICustomBinarySerializable Members

        #region IEquatable<CompanyOwner> Members

        /// <summary>
        /// Compares the two instances field by field and stops at the first difference because of
        /// the &amp;&amp; chain. It does not check runtime type, so when called directly it
        /// compares a derived instance's fields like any other; Equals(object) adds the exact-type
        /// check.
        /// </summary>
        public bool Equals(CompanyOwner other)
        {
            if (object.ReferenceEquals(other, this))
            {
                return true;
            }

            // This binds the overloaded == operator. Its ReferenceEquals check returns true only
            // when other is null, so this cannot recurse back into Equals.
            if (other == null)
            {
                return false;
            }

            // UserEntityType depends only on _companySystemId, which is compared just above it.
            // The list and LastActivityTime come last, so comparing the list costs anything only
            // when every other field already matched.
            return
                EquatableUtils.EqualTo(_companyId, other._companyId) &&
                EquatableUtils.EqualTo(_companyName, other._companyName) &&
                EquatableUtils.EqualTo(_skype, other._skype) &&
                EquatableUtils.EqualTo(_facebook, other._facebook) &&
                EquatableUtils.EqualTo(_twitter, other._twitter) &&
                EquatableUtils.EqualTo(_linkedIn, other._linkedIn) &&
                EquatableUtils.EqualTo(_website, other._website) &&
                EquatableUtils.EqualTo(_emailAddress, other._emailAddress) &&
                EquatableUtils.EqualTo(_companySystemId, other._companySystemId) &&
                EquatableUtils.EqualTo(_isDisabled, other._isDisabled) &&
                EquatableUtils.EqualTo(_ownerId, other._ownerId) &&
                EquatableUtils.EqualTo(_postAddressId, other._postAddressId) &&
                EquatableUtils.EqualTo(_street1, other._street1) &&
                EquatableUtils.EqualTo(_street2, other._street2) &&
                EquatableUtils.EqualTo(_street3, other._street3) &&
                EquatableUtils.EqualTo(_street4, other._street4) &&
                EquatableUtils.EqualTo(_city, other._city) &&
                EquatableUtils.EqualTo(_province, other._province) &&
                EquatableUtils.EqualTo(_postalCode, other._postalCode) &&
                EquatableUtils.EqualTo(_country, other._country) &&
                EquatableUtils.EqualTo(_label, other._label) &&
                EquatableUtils.EqualTo(_isDefault, other._isDefault) &&
                EquatableUtils.EqualTo(_fullAddress, other._fullAddress) &&
                EquatableUtils.EqualTo(_isPurchased, other._isPurchased) &&
                EquatableUtils.EqualTo(_priority, other._priority) &&
                EquatableUtils.EqualTo(UserEntityType, other.UserEntityType) &&
                EquatableUtils.EqualTo(_emailAddresses, other._emailAddresses) &&
                EquatableUtils.EqualTo(_lastActivityTime, other._lastActivityTime);
        }

        #endregion IEquatable<CompanyOwner> Members

        #region Object overrides

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a type derived from CompanyOwner
        /// never equals a plain CompanyOwner through this path, even with identical fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(obj, this))
            {
                return true;
            }

            // obj is typed object here, so this is a plain reference test that does not reach the
            // CompanyOwner operators.
            if (obj == null)
            {
                return false;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((CompanyOwner)obj);
        }

        /// <summary>
        /// Returns true when both operands are the same reference or both are null, false when
        /// exactly one is null, and otherwise the field comparison of Equals(CompanyOwner). The
        /// casts to object make the null checks plain reference tests, so they do not call this
        /// operator again.
        /// </summary>
        public static bool operator ==(CompanyOwner obj1, CompanyOwner obj2)
        {
            if (object.ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if ((object)obj1 == null)
            {
                return false;
            }

            if ((object)obj2 == null)
            {
                return false;
            }

            return obj1.Equals(obj2);
        }

        /// <summary>
        /// Defined as the negation of ==, so the two always agree; the other two != overloads
        /// follow the same pattern.
        /// </summary>
        public static bool operator !=(CompanyOwner obj1, CompanyOwner obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Chosen when the right operand is typed object. It ends in ((object)obj1).Equals, which
        /// dispatches to the Equals(object) override, so a right operand of another type yields
        /// false. Example: comparing a CompanyOwner with a string holding its name gives false.
        /// </summary>
        public static bool operator ==(CompanyOwner obj1, object obj2)
        {
            if (object.ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if ((object)obj1 == null)
            {
                return false;
            }

            // obj2 is typed object, so this binds to the built-in reference comparison rather than
            // to a CompanyOwner operator.
            if (obj2 == null)
            {
                return false;
            }

            return ((object)obj1).Equals(obj2);
        }

        public static bool operator !=(CompanyOwner obj1, object obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Mirrors the previous operator for a left operand typed object. It calls Equals on obj2,
        /// the CompanyOwner side, so the type check and field comparison of Equals(object) decide
        /// the result here too.
        /// </summary>
        public static bool operator ==(object obj1, CompanyOwner obj2)
        {
            if (object.ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if (obj1 == null)
            {
                return false;
            }

            if ((object)obj2 == null)
            {
                return false;
            }

            return ((object)obj2).Equals(obj1);
        }

        public static bool operator !=(object obj1, CompanyOwner obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Folds the same fields as Equals, in the same order, feeding each step's result into the
        /// next. Instances that Equals reports equal therefore get equal hashes, provided
        /// EquatableUtils hashes consistently with EqualTo. The hash depends on mutable fields, so
        /// changing a property of an instance already used as a dictionary key or set member leaves
        /// it under a stale hash. Add any new field here and in Equals together.
        /// </summary>
        public override int GetHashCode()
        {
            // The first field seeds the chain, and each later call takes the running value as its
            // second argument.
            var hashCode = EquatableUtils.GetObjectHashCode(_companyId);

            hashCode = EquatableUtils.GetObjectHashCode(_companyName, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_skype, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_facebook, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_twitter, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_linkedIn, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_website, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_emailAddress, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_companySystemId, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_isDisabled, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_ownerId, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_postAddressId, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_street1, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_street2, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_street3, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_street4, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_city, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_province, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_postalCode, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_country, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_label, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_isDefault, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_fullAddress, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_isPurchased, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_priority, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(UserEntityType, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_emailAddresses, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(_lastActivityTime, hashCode);

            return hashCode;
        }

        #endregion Object overrides
    }
}
