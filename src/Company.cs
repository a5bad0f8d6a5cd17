/*
 * Defines a company entity with a name, comment, homepage, disabled and purchased flags, a
 * priority, a last-activity time and an index-update mode, all mapped through DataContract and
 * Field attributes. Equality requires base equality and then compares all eight own members
 * through EquatableUtils.EqualTo. GetHashCode chains those same eight members through
 * EquatableUtils.GetObjectHashCode. The == and != overloads for Company and Object operands all
 * end in Equals.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Security.AccessControl;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;

// ReSharper disable once CheckNamespace
namespace PELDEBEX.ServerCluster.Entity {
    using Object = System.Object;

    [Serializable]
    [Item( "Company")]
    [DataContract]
    public class Company : EntityBase, IIndexItem, IOwnerEntity, IOwnerBase, IEquatable<Company>
    {
        #region Private fields
        private String companyName = null;
        private String comment = null;

        private String homepage = null;
        private DBIndexUpdateMethod m_indexUpdate = DBIndexUpdateMethod.PartialRelated;

        /// <summary>
        /// Both flags start false and the priority starts at 0.
        /// </summary>
        private Boolean isDisabled = false;
        private Boolean isPurchased = false;

        private Decimal priority = 0;

        /// <summary>
        /// A parameterless DateTime is DateTime.MinValue, so a company with no recorded activity
        /// holds that value.
        /// </summary>
        private DateTime lastActivityTime = new DateTime();

        #endregion Private fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Company"/> class.
        /// </summary>
        public Company() {
            this.IndexUpdate = DBIndexUpdateMethod.PartialRelated;
        }

        #endregion Constructors

        #region Public fields and properties
        /// <summary>
        /// The stored field is named "Name", not "CompanyName", so changing this attribute changes
        /// which stored field the property maps to.
        /// </summary>
        [Field( "Name")]
        [DataMember]
        public String CompanyName {
            get {
                return companyName;
            }

            set {
                companyName = value;
            }
        }
        [DataMember]
        [Field( "Comment")]
        public String Comment {
            get {
                return comment;
            }

            set {
                comment = value;
            }
        }

        [Field( "Homepage")]
        [DataMember]
        public String Homepage {
            get {
                return homepage;
            }

            set {
                homepage = value;
            }
        }

        [DataMember]
        [Field("IndexUpdate",
Type = typeof(DBIndexUpdateMethod))]
        public DBIndexUpdateMethod IndexUpdate {
            get {
                return m_indexUpdate;
            }

            set {
                m_indexUpdate = value;
            }
        }
        /// <summary>
        /// Gets or sets the flag indicating whether the company is disabled.
        /// </summary>
        [DataMember]
        [Field( "IsDisabled")]
        public Boolean IsDisabled {
            get {
                return isDisabled;
            }

            set {
                isDisabled = value;
            }
        }
        [Field( "IsPurchased")]
        [DataMember]
        public Boolean IsPurchased {
            get {
                return isPurchased;
            }

            set {
                isPurchased = value;
            }
        }

        [Field( "Priority")]
        [DataMember]
        public Decimal Priority {
            get {
                return priority;
            }

            set {
                priority = value;
            }
        }

        [DataMember]
        [Field( "LastActivityTime")]
        public DateTime LastActivityTime {
            get {
                return lastActivityTime;
            }

            set {
                lastActivityTime = value;
            }
        }

        #endregion Public fields and properties

        #region Public methods
        public override String ToString() {
            return CompanyName;
        }
        #endregion Public methods
        /// <summary>
        /// All eight own members must match through EquatableUtils.EqualTo after base equality
        /// succeeds.
        /// </summary>
        public bool Equals(Company other)
        {
            if ( !base.Equals( other))
            { return false; }

            return
            EquatableUtils.EqualTo(this.CompanyName, other.CompanyName) &&
            EquatableUtils.EqualTo(this.Comment, other.Comment) &&

            EquatableUtils.EqualTo(this.Homepage, other.Homepage) &&
            EquatableUtils.EqualTo(this.IsDisabled, other.IsDisabled) &&
            EquatableUtils.EqualTo(this.IsPurchased, other.IsPurchased) &&
            EquatableUtils.EqualTo(this.Priority, other.Priority) &&

            EquatableUtils.EqualTo(this.LastActivityTime, other.LastActivityTime) &&

            EquatableUtils.EqualTo(this.IndexUpdate, other.IndexUpdate);
        }

        #region Re-Sharper Overrides

        public override bool Equals(Object obj)
        {
            if ( obj == (object)this) { return true; }
            if ( obj == null) { return false; }
            // Requiring the exact runtime type means an instance of a derived class never equals a
            // plain Company.
            if ( obj.GetType() != GetType()) { return false; }

            Company o = (Company) obj;

            return Equals( o);
        }

        public static bool operator ==(Company obj1, Company obj2)
        {
            // The null checks cast to object so they use reference comparison instead of
            // re-entering this overloaded operator.
            if ( ReferenceEquals( obj1, obj2)) { return true; }
            if ( ((object)obj1 == null) || ((object)obj2 == null)) { return false; }

            return obj1.Equals( obj2);
        }

        public static bool operator !=(Company obj1, Company obj2)
        {
            return !( obj1 == obj2);
        }

        public static bool operator ==(Company obj1, Object obj2)
        {
            if ( ReferenceEquals( obj1, obj2)) { return true; }
            if ( ((object)obj1 == null) || (obj2 == null)) { return false; }

            return obj1.Equals( obj2);
        }

        public static bool operator !=(Company obj1, Object obj2)
        {
            return !( obj1 == obj2);
        }

        /// <summary>
        /// With Object on the left, the comparison is delegated to the Company operand, which keeps
        /// a == b and b == a consistent.
        /// </summary>
        public static bool operator ==(Object obj1, Company obj2)
        {
            if ( ReferenceEquals( obj1, obj2)) { return true; }
            if ( (obj1 == null) || ((object)obj2 == null)) { return false; }

            return obj2.Equals( obj1);
        }

        public static bool operator !=(Object obj1, Company obj2)
        {
            return !( obj1 == obj2);
        }

        public override int GetHashCode()
        {
            // Each call passes the running hash in as its seed, so the result depends on the order
            // of the calls. The calls cover the same eight members that Equals compares, which
            // keeps equal companies hashing alike as long as the base hash is consistent too.
            var hashCode = base.GetHashCode(); 
            hashCode = EquatableUtils.GetObjectHashCode(this.CompanyName, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.Comment, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.Homepage, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.IsDisabled, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.IsPurchased, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.Priority, hashCode);
            hashCode = EquatableUtils.GetObjectHashCode(this.LastActivityTime, hashCode);

            hashCode = EquatableUtils.GetObjectHashCode(this.IndexUpdate, hashCode);
            return hashCode;
        }
        #endregion Re-Sharper Overrides

    }
}
