/*
 * Pairs a company GUID with a modification timestamp, putting the Field attributes on the private
 * backing fields.
 */
using System;

namespace PELDEBEX.ServerCluster.Entity
{
    /// <summary>
    /// Stores the last modification date for each company.
    /// </summary>
    [Serializable]
    [PELDEBEX.ServerCluster.Object.ItemAttribute]
    public class CompanyModificationDate
    {
        public CompanyModificationDate()
        {
        }

        /// <summary>
        /// The company GUID maps to the stored field "Id".
        /// </summary>
        [PELDEBEX.ServerCluster.Object.FieldAttribute("Id")]
        private Guid m_companyId;
        public Guid CompanyId
        {
            get
            {
                return m_companyId;
            }
            set
            {
                m_companyId = value;
            }
        }

        /// <summary>
        /// The timestamp maps to the stored field "ModifiedOn", not to a field named after the
        /// LastModifiedDate property.
        /// </summary>
        [PELDEBEX.ServerCluster.Object.FieldAttribute("ModifiedOn")]
        private DateTime m_lastModifiedTime;

        /// <summary>
        /// Gets or sets the last modified date.
        /// </summary>
        public DateTime LastModifiedDate
        {
            get
            {
                return m_lastModifiedTime;
            }
            set
            {
                m_lastModifiedTime = value;
            }
        }
    }
}
