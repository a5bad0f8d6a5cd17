using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Maps a property or field to the stored column Name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class FieldAttribute : Attribute
    {
        private readonly string m_name;

        public FieldAttribute(string name)
        {
            m_name = name;
        }

        public string Name
        {
            get { return m_name; }
        }

        public bool IsPrimary { get; set; }

        public bool IsIdentity { get; set; }

        /// <summary>
        /// The type the column converts to and from, where it is not the member's own.
        /// </summary>
        public Type Type { get; set; }
    }
}
