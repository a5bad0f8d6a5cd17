/*
 * Defines a category entity that adds a path, name, comment, parent GUID and index-update mode to
 * the EntityBase members, each exposed through DataContract and Field attributed properties.
 * Alongside that attribute mapping, it writes a fixed binary layout by hand: WriteDataTo emits
 * inherited and own members in one sequence, and SetDataFrom reads them back in exactly that
 * sequence, so the two must change together. Equality first requires base equality and then
 * compares the five own members. GetHashCode folds those same five members, and every == and !=
 * overload for Category and Object operands ends in Equals.
 */
using System;
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;

// ReSharper disable once CheckNamespace
namespace PELDEBEX.ServerCluster.Entity {
    using Object = System.Object;

    [Serializable]
    [Item( "Category")]
    [DataContract]
    [BinaryClass]
    public class Category : EntityBase, ICustomBinarySerializable, IIndexItem, IOwnerEntity, IOwnerBase,
    IEquatable< Category>
    {
        #region Private fields
        
        /// <summary>
        /// The strings start null, so ToString returns null for a fresh instance and WriteDataTo
        /// passes null values to the writer unless they are set.
        /// </summary>
        private String path = null;
        
        
        private String name = null;
        private String comment = null;

        /// <summary>
        /// Stays Guid.Empty until assigned and takes part in equality and hashing like the other
        /// own members.
        /// </summary>
        private Guid m_parentId = Guid.Empty;
        /// <summary>
        /// PartialRelated is the starting mode; the binary form stores this value as a single byte.
        /// </summary>
        private DBIndexUpdateMethod m_indexUpdate = DBIndexUpdateMethod.PartialRelated;
        #endregion Private fields
        
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Category"/> class.
        /// </summary>
        public Category() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Category"/> class using the given category GUID.
        /// </summary>
        /// <param name="categoryId">The GUID of the category.</param>
        public Category( Guid categoryId) {
            // Only Id is assigned here; every other member keeps its field default.
            Id = categoryId;
        }

        #endregion Constructors
        #region Public properties
        /// <summary>
        /// Gets or sets the path of the category.
        /// </summary>
        [DataMember]
        [Field( "Path")]
        public String Path {
            get {
                return path;
            }

            set {
                path = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the category.
        /// </summary>
        [DataMember]
        [Field( "Name")]
        public String Name {
            get {
                return name;
            }

            set {
                name = value;
            }
        }

        /// <summary>
        /// [Optional] Gets or sets an optional comment for the category item.
        /// </summary>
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

        [DataMember]
        [Field( "ParentId")]
        public Guid ParentId {
            get {
                return m_parentId;
            }

            set {
                m_parentId = value;
            }
        }


        [DataMember]
        [Field( "IndexUpdate", Type = typeof( DBIndexUpdateMethod))]
        public DBIndexUpdateMethod IndexUpdate {
            get {
                return m_indexUpdate;
            }

            set {
                m_indexUpdate = value;
            }
        }

        #endregion Public properties
        #region Public methods
        public override String ToString() {
            return name;
        }
        #endregion Public methods
        /// <summary>
        /// Writes twelve values in a fixed order: Id, Version, Timestamp, IsRemoved, Path, Name,
        /// Comment, ParentId, ModifiedOn, IndexUpdate, OwnerId, CreatedOn; inserting, removing or
        /// reordering a value breaks reading of data written before the change.
        /// </summary>
        public void WriteDataTo( CustomBinaryWriter writer) {
            writer.Write( Id);
            writer.Write( Version);
            writer.Write( this.Timestamp);
            writer.Write( this.IsRemoved);
            writer.Write( Path);
            writer.Write( Name);
            writer.Write( Comment);
            writer.Write( ParentId);
            writer.Write( ModifiedOn);
            // The enum is narrowed to a Byte, so only values from 0 to 255 survive a round trip
            // unchanged.
            writer.Write( (Byte)IndexUpdate);
            writer.Write( OwnerId);
            writer.Write( CreatedOn);
        }

        /// <summary>
        /// Must read the same twelve values in the same order and with the same types that
        /// WriteDataTo writes, since the stream carries no field names to realign by.
        /// </summary>
        public void SetDataFrom( CustomBinaryReader reader) {
            Id = reader.ReadGuid();
            Version = reader.ReadInt32();
            this.Timestamp = reader.ReadDateTime();
            this.IsRemoved = reader.ReadBoolean();
            Path = reader.ReadString();
            Name = reader.ReadString();
            Comment = reader.ReadString();
            ParentId = reader.ReadGuid();
            ModifiedOn = reader.ReadDateTime();
            // The byte is cast straight back to the enum, so the result is whatever member that
            // number maps to.
            IndexUpdate = (DBIndexUpdateMethod)reader.ReadByte();
            OwnerId = reader.ReadGuid();
            CreatedOn = reader.ReadDateTime();


        }

        /// <summary>
        /// Base equality is checked first, and the strings are compared by value with the string ==
        /// operator.
        /// </summary>
        public bool Equals(Category other)
        {
            if ( !base.Equals( other))
            { return false; }

            return
            this.Path == other.Path &&
            this.Name == other.Name &&
            this.Comment == other.Comment &&
            this.ParentId == other.ParentId &&
            this.IndexUpdate == other.IndexUpdate;
        }

        #region Re-Sharper Overrides

        public override bool Equals( Object obj)
        {
            if ( obj == (object)this) { return true; }
            if ( obj == null) { return false; }
            // Requiring the exact runtime type means an instance of a derived class never equals a
            // plain Category, even with identical members.
            if ( obj.GetType() != GetType()) { return false; }

            Category o = (Category) obj;

            return Equals( o);
        }

        public static bool operator ==(Category obj1, Category obj2)
        {
            // The null checks cast to object so they use reference comparison instead of
            // re-entering this overloaded operator.
            if ( ReferenceEquals( obj1, obj2)) { return true; }
            if ( ((object)obj1 == null) || ((object)obj2 == null)) { return false; }

            return obj1.Equals( obj2);
        }

        public static bool operator !=(Category obj1, Category obj2)
        {
            return !( obj1 == obj2);
        }

        public static bool operator ==(Category obj1, Object obj2)
        {
            if ( ReferenceEquals( obj1, obj2)) { return true; }
            if ( ((object)obj1 == null) || (obj2 == null)) { return false; }

            return obj1.Equals( obj2);
        }

        public static bool operator !=(Category obj1, Object obj2)
        {
            return !( obj1 == obj2);
        }

        /// <summary>
        /// With Object on the left, the comparison is delegated to the Category operand so that a
        /// == b and b == a give the same answer.
        /// </summary>
        public static bool operator ==(Object obj1, Category obj2)
        {
            if ( ReferenceEquals( obj1, obj2)) { return true; }
            if ( (obj1 == null) || ((object)obj2 == null)) { return false; }

            return obj2.Equals( obj1);
        }

        public static bool operator !=(Object obj1, Category obj2)
        {
            return !( obj1 == obj2);
        }

        public override int GetHashCode()
        {
            // The unchecked block lets the multiplications wrap on overflow. For example, a base
            // hash of 1 and a Path hash of 2 give 1 * 397 ^ 2 = 399. The hash folds exactly the
            // members that Equals compares.
            unchecked
            {
                var hashCode = base.GetHashCode();
            
                hashCode = ( hashCode * 397) ^ EquatableUtils.GetObjectHashCode( this.Path);
                hashCode = ( hashCode * 397) ^ EquatableUtils.GetObjectHashCode( this.Name);
                hashCode = ( hashCode * 397) ^ EquatableUtils.GetObjectHashCode( this.Comment);
                
                hashCode = ( hashCode * 397) ^ this.ParentId.GetHashCode();
                hashCode = ( hashCode * 397) ^ this.IndexUpdate.GetHashCode();
            
                return hashCode;
            }
        }

        #endregion Re-Sharper Overrides

    }
}
