/*
 * E-mail address entry that writes and reads itself in the custom binary form. ObjectBase's four
 * fields go first and its own three follow, and equality and hashing cover all seven.
 */
using System;

using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Property
{
    /// <summary>
    /// One e-mail address of a contact or company, with its label and whether it is the default.
    /// </summary>
    [Serializable]
    public class EmailAddress : ObjectBase, ICustomBinarySerializable, IEquatable<EmailAddress>
    {
        private string m_email;
        private bool m_isDefault;
        private string m_label;

        /// <summary>
        /// A public parameterless constructor satisfies the new() constraint, which lets ReadList
        /// create each item before filling it.
        /// </summary>
        public EmailAddress()
        {
        }

        public string Email
        {
            get { return m_email; }
            set { m_email = value; }
        }

        public bool IsDefault
        {
            get { return m_isDefault; }
            set { m_isDefault = value; }
        }

        public string Label
        {
            get { return m_label; }
            set { m_label = value; }
        }

        /// <summary>
        /// SetDataFrom reads these fields back in the same order.
        /// </summary>
        public void WriteDataTo(CustomBinaryWriter writer)
        {
            // Each write must sit in the same position as its read in SetDataFrom. A mismatch
            // shifts every later field.
            writer.Write(Id);
            writer.Write(Version);
            writer.Write(Timestamp);
            writer.Write(IsRemoved);
            // A null Email or Label is written as the writer's false flag and reads back as null,
            // not as an empty string.
            writer.Write(m_email);
            writer.Write(m_isDefault);
            writer.Write(m_label);
        }

        public void SetDataFrom(CustomBinaryReader reader)
        {
            Id = reader.ReadGuid();
            Version = reader.ReadInt32();
            Timestamp = reader.ReadDateTime();
            IsRemoved = reader.ReadBoolean();
            m_email = reader.ReadString();
            m_isDefault = reader.ReadBoolean();
            m_label = reader.ReadString();
        }

        public bool Equals(EmailAddress other)
        {
            // base.Equals returns false for null or a different runtime type before other's fields
            // are read. String == compares by value and treats two nulls as equal.
            return base.Equals(other) && m_email == other.m_email && m_isDefault == other.m_isDefault &&
                   m_label == other.m_label;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as EmailAddress);
        }

        public override int GetHashCode()
        {
            // Folds Email, IsDefault and Label into ObjectBase's hash in that order; a null string
            // contributes 0.
            int hashCode = EquatableUtils.GetObjectHashCode(m_email, base.GetHashCode());
            hashCode = EquatableUtils.GetObjectHashCode(m_isDefault, hashCode);
            return EquatableUtils.GetObjectHashCode(m_label, hashCode);
        }
    }
}
