using PELDEBEX.ServerCluster.Common;
using System;

namespace PELDEBEX.ServerCluster.Entity
{
    /// <summary>
    /// The Category header class - the shortform, which contain the keys for the category.
    /// </summary>
    [Serializable]
    [ItemAttribute("CategoryHeader")]
    public class CategoryHeader : ObjectBase<CategoryHeader>
    {        
        #region Fields

        /// <summary>
        /// Unlike ContactHeader, this class puts its FieldAttribute mappings on the properties, not
        /// on the fields.
        /// </summary>
        private string m_outlookEntryId;

        private Guid m_userId;

        private Guid m_categoryId;

        private DateTime m_lastSync;

        private bool m_isDeleted;

        private DateTime m_lastSyncExternal;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the outlook entry id.
        /// </summary>
        /// <value>The outlook entry id.</value>
        [FieldAttribute("CVoutlookEntryId")]
        public string OutlookEntryId
        {
            get { return m_outlookEntryId; }
            set { m_outlookEntryId = value; }
        }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>The user id.</value>
        [FieldAttribute("CVuserId")]
        public Guid UserId
        {
            get { return m_userId; }
            set { m_userId = value; }
        }

        /// <summary>
        /// Gets or sets the category id.
        /// </summary>
        /// <value>The category id.</value>
        [FieldAttribute("CVcategoryId")]
        public Guid CategoryId
        {
            get { return m_categoryId; }
            set { m_categoryId = value; }
        }

        /// <summary>
        /// Gets or sets the last sync date.
        /// </summary>
        /// <value>The last sync date.</value>
        [FieldAttribute("CVlastSync")]
        public DateTime LastSync
        {
            get { return m_lastSync; }
            set { m_lastSync = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deleted.
        /// </summary>
        /// <value><c>true</c> if this instance is deleted; otherwise, <c>false</c>.</value>
        [FieldAttribute("CVisDeleted")]
        public bool IsDeleted
        {
            get { return m_isDeleted; }
            set { m_isDeleted = value; }
        }

        /// <summary>
        /// Gets or sets the last external sync date.
        /// </summary>
        /// <value>The last external sync date.</value>
        [FieldAttribute("CVlastSyncExternal")]
        public DateTime LastSyncExternal
        {
            get { return m_lastSyncExternal; }
            set { m_lastSyncExternal = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the category header.
        /// </summary>
        /// <param name="categoryHeaderLong">The category header long.</param>
        public void SetCategoryHeader(CategoryHeaderLong categoryHeaderLong)
        {
            CategoryId = categoryHeaderLong.Id;
            UserId = categoryHeaderLong.UserId;
            // If the source value is not a string, this cast throws InvalidCastException, and only
            // CategoryId and UserId will have been assigned.
            OutlookEntryId = (string)categoryHeaderLong.OutlookEntryId;
            LastSync = categoryHeaderLong.LastSync;
            LastSyncExternal = categoryHeaderLong.LastSyncExternal;
            IsDeleted = categoryHeaderLong.IsDeleted;
        }

        #endregion
    }
    
    /// <summary>
    /// The Category long class - the full class which contain all the details of the category
    /// </summary>
    [Serializable]
    [ItemAttribute("CategoryHeader")]
    public class CategoryHeaderLong : JalneLixSyncHeader
    {
        #region Fields

        private Guid m_userId;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the user unique identifier.
        /// </summary>
        /// <value>The user unique identifier.</value>
        public Guid UserId
        {
            get { return m_userId; }
            set { m_userId = value; }
        }

        #endregion
    }
}
