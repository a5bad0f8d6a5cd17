/*
 * Represents a named signature with file content, owning user, stored binary file id and a default
 * flag, identified by Id. Constructors chain into the three-argument one, which assigns Id, name
 * and file, so the shorter ones leave Id as Guid.Empty. Equality, both operators and the hash code
 * all rest on Id alone, keeping them consistent for sets and dictionaries.
 */
using System;

using PELDEBEX.ServerCluster.Common;

namespace PELDEBEX.ServerCluster.Entity
{
	using Object = System.Object;

	[Serializable]
	[Item("UserSignature")]
    public partial class UserSignature : ObjectBase<UserSignature>
    {
        private string m_file;
        private bool m_isFileChanged;

        public UserSignature(Guid id, string name, string file)
        {
            Id = id;
            SignatureName = name;
            File = file;
        }

        /// <summary>
        /// Passes Guid.Empty as Id, then sets IsDefault, which the other constructors leave false.
        /// </summary>
        public UserSignature(string name, string file, bool isDefault)
            :this(Guid.Empty, name, file)
        {
            IsDefault = isDefault;
        }

        public UserSignature(string name, string file)
            : this(Guid.Empty, name, file)
        {
        }

        /// <summary>
        /// Default ctor
        /// </summary>
        public UserSignature()
        {
        }

        public string File { get { return m_file; } set { m_file = value; } }

        [Field("CVname")]
        public string SignatureName { get; set; }

        [Field("CVbinaryFileId")]
        public Guid BinaryFileId { get; set; }

		[Field("CVuserId")]
		public Guid UserId { get; set; }

        public bool IsDefault { get; set; }
        
        public bool IsFileChanged { get { return m_isFileChanged; } set { m_isFileChanged = value; } }

        public override bool Equals(object obj)
        {
            bool isEqual = false;
            if (obj != null)
            {
                // Exact type match, so a derived-type instance never equals a base instance even
                // with the same Id.
                if (this.GetType() == obj.GetType())
                {
                    UserSignature otherSignature = (UserSignature)obj;

                    // Two signatures both holding Guid.Empty compare equal here, whatever their
                    // names or files.
                    isEqual = this.Id == otherSignature.Id;
                }
            }

            return isEqual;
        }

        public static bool operator ==(UserSignature obj1, UserSignature obj2)
        {
            bool isNull = (Object.ReferenceEquals(obj1, null));
            bool isNull2 = (Object.ReferenceEquals(obj2, null));
            bool areEqual = false;

            // Reference checks avoid recursing into this operator; two nulls are equal, one null
            // is not.
            if (isNull || isNull2)
            {
                areEqual = (isNull && isNull2);
            }
            else
            {
                areEqual = obj1.Equals(obj2);
            }

            return areEqual;
        }

        public static bool operator !=(UserSignature obj1, UserSignature obj2)
        {
            return (!(obj1 == obj2));
        }

        public override int GetHashCode()
		{
			// Id alone, as in Equals.
			return Id.GetHashCode();
		}
    }
}
