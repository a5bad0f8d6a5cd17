/*
 * Defines the contact entity, persisted through FieldAttribute column names and serialized as a
 * data contract through DataMember, with value equality over every property. Equals(Contact) asks
 * EntityBase's equality first and then compares each field. Equals(object) goes there only when
 * the runtime types match exactly. The == and != overloads reach Equals after reference and null
 * checks. GetHashCode folds the base hash and every field in the same order that Equals compares
 * them, and ToString builds a display name.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity
{
	using Utils = PELDEBEX.Utils.Common;

	[Serializable]
	[DataContract]
	[ItemAttribute("Contact")]
	public class Contact : EntityBase, IIndexItem, IOwnerEntity, IEquatable<Contact>
	{
		private string m_prefix;
		private string m_firstName;
		private string m_lastName;
		private string m_middleName;
		private string m_jobTitle;
		private string m_comment;
		private string m_homepage;
		private bool m_isDisabled;
		private bool m_isPurchased;
		private bool m_prohibited;
		private decimal m_priority;
		private DateTime m_birthday;
		private DateTime m_lastActivityTime;
		private DBIndexUpdateMethod m_indexUpdate;

		public Contact()
			: base()
		{
			// Each new contact starts with IndexUpdate set to None.
			this.IndexUpdate = DBIndexUpdateMethod.None;
		}

		[FieldAttribute("Prefix")]
		[DataMember]
		public string Prefix
		{
			get { return m_prefix; }
			set { m_prefix = value; }
		}

		[FieldAttribute("FirstName")]
		[DataMember]
		public string FirstName
		{
			get { return m_firstName; }
			set { m_firstName = value; }
		}

		[FieldAttribute("LastName")]
		[DataMember]
		public string LastName
		{
			get { return m_lastName; }
			set { m_lastName = value; }
		}

		[FieldAttribute("MiddleName")]
		[DataMember]
		public string MiddleName
		{
			get { return m_middleName; }
			set { m_middleName = value; }
		}

		[FieldAttribute("JobTitle")]
		[DataMember]
		public string JobTitle
		{
			get { return m_jobTitle; }
			set { m_jobTitle = value; }
		}

		[FieldAttribute("Comment")]
		[DataMember]
		public string Comment
		{
			get { return m_comment; }
			set { m_comment = value; }
		}

		[FieldAttribute("Homepage")]
		[DataMember]
		public string Homepage
		{
			get { return m_homepage; }
			set { m_homepage = value; }
		}

		[FieldAttribute("IsDisabled")]
		[DataMember]
		public bool IsDisabled
		{
			get { return m_isDisabled; }
			set { m_isDisabled = value; }
		}

		[FieldAttribute("IsPurchased")]
		[DataMember]
		public bool IsPurchased
		{
			get { return m_isPurchased; }
			set { m_isPurchased = value; }
		}

		[FieldAttribute("Prohibited")]
		[DataMember]
		public bool Prohibited
		{
			get { return m_prohibited; }
			set { m_prohibited = value; }
		}

		[FieldAttribute("Priority")]
		[DataMember]
		public decimal Priority
		{
			get { return m_priority; }
			set { m_priority = value; }
		}

		[FieldAttribute("Birthday")]
		[DataMember]
		public DateTime Birthday
		{
			get { return m_birthday; }
			set { m_birthday = value; }
		}

		[FieldAttribute("LastActivityTime")]
		[DataMember]
		public DateTime LastActivityTime
		{
			get { return m_lastActivityTime; }
			set { m_lastActivityTime = value; }
		}

		[FieldAttribute("IndexUpdate", Type = typeof(DBIndexUpdateMethod))]
		[DataMember]
		public DBIndexUpdateMethod IndexUpdate
		{
			get { return m_indexUpdate; }
			set { m_indexUpdate = value; }
		}

		/// <summary>
		/// Joins the first and last name with a single space, skipping any part that is null, empty
		/// or whitespace only. For example, "Ann" and " " give "Ann", and two blank parts give an
		/// empty string. Prefix and MiddleName are never included.
		/// </summary>
		public override string ToString()
		{
			var sb = new StringBuilder();
			if (!string.IsNullOrWhiteSpace(FirstName))
			{
				sb.Append(FirstName);
			}
			if (!string.IsNullOrWhiteSpace(LastName))
			{
				if (sb.Length != 0)
					sb.Append(' ');
				sb.Append(LastName);
			}
			return sb.ToString();
		}

        /// <summary>
        /// If EntityBase's equality fails, the fields are not examined. Strings compare with ==
        /// (ordinal and case-sensitive), and DateTime == compares ticks only, ignoring Kind.
        /// </summary>
        public bool Equals(Contact other)
        {
            if (!base.Equals(other))
                return false;

            return 
            Prefix == other.Prefix &&
            FirstName == other.FirstName&&
            LastName == other.LastName &&
            MiddleName == other.MiddleName &&
            JobTitle == other.JobTitle &&
            Comment == other.Comment &&
            Homepage == other.Homepage &&
            IsDisabled == other.IsDisabled &&
            IsPurchased == other.IsPurchased &&
            Prohibited == other.Prohibited &&
            Priority == other.Priority &&
            Birthday == other.Birthday &&
            LastActivityTime == other.LastActivityTime&&
            IndexUpdate == other.IndexUpdate;
        }

        /// <summary>
        /// Both comparisons against this and null are typed as object, so they are reference checks
        /// and do not enter the overloaded operators below. An exact runtime type match is
        /// required, so a subclass instance never equals a plain Contact, which keeps equality
        /// symmetric.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == (object)this)
                return true;
            if (obj == null)
                return false;
            if (obj.GetType() != GetType())
                return false;
            Contact other = (Contact)obj;
            return Equals(other);
        }

        /// <summary>
        /// Casting to object turns the null checks into reference comparisons. Without the casts
        /// they would call this operator again and recurse.
        /// </summary>
        public static bool operator ==(Contact obj1, Contact obj2)
        {
            if (ReferenceEquals(obj1, obj2))
                return true;
            if (((object)obj1 == null) || ((object)obj2 == null))
                return false;
            return obj1.Equals(obj2);
        }

        public static bool operator !=(Contact obj1, Contact obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Lets a Contact be compared with any object through Equals(object), so an operand of a
        /// different runtime type compares unequal rather than failing.
        /// </summary>
        public static bool operator ==(Contact obj1, object obj2)
        {
            if (ReferenceEquals(obj1, obj2))
                return true;
            if (((object)obj1 == null) || (obj2 == null))
                return false;
            return obj1.Equals(obj2);
        }

        public static bool operator !=(Contact obj1, object obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Calls Equals on the Contact operand, because the object operand may not be a Contact.
        /// </summary>
        public static bool operator ==(object obj1, Contact obj2)
        {
            if (ReferenceEquals(obj1, obj2))
                return true;
            if ((obj1 == null) || ((object)obj2 == null))
                return false;
            return obj2.Equals(obj1);
        }

        public static bool operator !=(object obj1, Contact obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Starts from the base hash, then for each field computes hash = hash * 397 ^ fieldHash,
        /// in the same order as Equals. For example, a base hash of 1 and a Prefix hash of 5 give
        /// 397 ^ 5 = 392. The unchecked block lets the multiply wrap on overflow instead of
        /// throwing. The hash covers mutable properties, so changing one after the contact is
        /// stored in a hash-based collection changes its hash there.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = base.GetHashCode();
            unchecked
            {
                hash = hash * 397 ^ Utils.EquatableUtils.GetObjectHashCode(Prefix);
                hash = hash * 397 ^ Utils.EquatableUtils.GetObjectHashCode(FirstName);
                hash = hash * 397 ^ Utils.EquatableUtils.GetObjectHashCode(LastName);
                hash = hash * 397 ^ Utils.EquatableUtils.GetObjectHashCode(MiddleName);
                hash = hash * 397 ^ Utils.EquatableUtils.GetObjectHashCode(JobTitle);
                hash = hash * 397 ^ Utils.EquatableUtils.GetObjectHashCode(Comment);
                hash = hash * 397 ^ Utils.EquatableUtils.GetObjectHashCode(Homepage);
                hash = hash * 397 ^ IsDisabled.GetHashCode();
                hash = hash * 397 ^ IsPurchased.GetHashCode();
                hash = hash * 397 ^ Prohibited.GetHashCode();
                hash = hash * 397 ^ Priority.GetHashCode();
                hash = hash * 397 ^ Birthday.GetHashCode();
                hash = hash * 397 ^ LastActivityTime.GetHashCode();
                hash = hash * 397 ^ IndexUpdate.GetHashCode();
            }
            return hash;
        }

	}
}
