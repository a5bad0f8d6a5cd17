/*
 * A serializable user record that holds ids, name parts, an enabled flag, a role id and a
 * username, each behind a property with a Field attribute. The one exception is Role, which holds
 * a Role object next to RoleId. ToString builds a display name from the name parts.
 */
using System;
using System.Text;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity {
    [Serializable][Item]
    public class UserShort : NotifiableObject {
        Guid id;
        Guid contactId;
        string firstName;
        string middleName;
        string lastName;
        bool isEnabled;
        Guid roleId;
        Role role;
        string username;
        [Field("Id")]
        public Guid Id {
            get { return id; }
            set { id = value; }
        }

        [Field("ContactId")]
        public Guid ContactId {
            get { return contactId; }
            set { contactId = value; }
        }

        [Field("FirstName")]
        public string FirstName {
            get { return firstName; }
            set { firstName = value; }
        }

        [Field("MiddleName")]
        public string MiddleName {
            get { return middleName; }
            set { middleName = value; }
        }

        [Field("LastName")]
        public string LastName {
            get { return lastName; }
            set { lastName = value; }
        }

        [Field("IsEnabled")]
        public bool IsEnabled {
            get { return isEnabled; }
            set { isEnabled = value; }
        }

        [Field("RoleId")]
        public Guid RoleId {
            get { return roleId; }
            set { roleId = value; }
        }

        /// <summary>
        /// Unlike the other properties, Role has no Field attribute, and nothing in this class
        /// keeps it in step with RoleId.
        /// </summary>
        public Role Role {
            get { return role; }
            set { role = value; }
        }

        [Field("Username")]
        public string Username {
            get { return username; }
            set { username = value; }
        }

        /// <summary>
        /// Skips null or empty name parts, so FirstName "Ann", MiddleName null and LastName "Lee"
        /// give "Ann Lee", and all three empty give "".
        /// </summary>
        public override string ToString() {
            StringBuilder builder = new StringBuilder();

            if (!string.IsNullOrEmpty(FirstName)) {
                builder.Append(FirstName);
            }
            if (!string.IsNullOrEmpty(MiddleName)) {
                if (builder.Length != 0) {
                    builder.Append(' ');
                }
                builder.Append(MiddleName);
            }
            if (!string.IsNullOrEmpty(LastName)) {
                // A space is added only after earlier text, so a lone LastName "Lee" gives "Lee"
                // with no leading space.
                if (builder.Length != 0) {
                    builder.Append(' ');
                }
                builder.Append(LastName);
            }

            return builder.ToString();
        }
    }
}
