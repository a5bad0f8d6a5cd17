/*
 * Class attribute whose constructors chain, each calling the shorter one and then setting its
 * extra field. An argument left out therefore leaves Name null, Flag false or Values null.
 */
using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Marks a class as a stored item; Name is the table it is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ItemAttribute : Attribute
    {
        private readonly string m_name;
        private readonly bool m_flag;
        private readonly string[] m_values;

        /// <summary>
        /// Leaves Name, Flag and Values all at their defaults.
        /// </summary>
        public ItemAttribute()
        {
        }

        public ItemAttribute(string name)
        {
            m_name = name;
        }

        public ItemAttribute(string name, bool flag)
            : this(name)
        {
            m_flag = flag;
        }

        public ItemAttribute(string name, bool flag, string[] values)
            : this(name, flag)
        {
            // The array is kept by reference, so later changes to the caller's array show through
            // Values.
            m_values = values;
        }

        public string Name
        {
            get { return m_name; }
        }

        public bool Flag
        {
            get { return m_flag; }
        }

        public string[] Values
        {
            get { return m_values; }
        }
    }
}
