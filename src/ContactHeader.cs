using PELDEBEX.ServerCluster.Common;
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Entity
{
    /// <summary>
    /// The Contact class - the shortenform - the head
    /// </summary>
    [Serializable]
    [ItemAttribute("ContactHeader")]
    public class ContactHeader : ObjectBase<ContactHeader>
    {
        #region Fields

        [FieldAttribute("CVoutlookEntryId")]
        private string m_outlookEntryId;

        /// <summary>
        /// UserId and ContactId are both marked IsPrimary, so together they form a composite key.
        /// Neither one alone identifies a row.
        /// </summary>
        [FieldAttribute("CVuserId", IsPrimary = true)]
        private Guid m_userId;

        [FieldAttribute("CVcontactId", IsPrimary = true)]
        private Guid m_contactId;

        [FieldAttribute("CVlastSync")]
        private DateTime m_lastSync;

        [FieldAttribute("CVisDeleted")]
        private bool m_isDeleted;

        [FieldAttribute("CVoutlookFolderId")]
        private string m_outlookFolderId;

        [FieldAttribute("CVOutlookStoreId")]
        private string m_outlookStoreId;

        [FieldAttribute("CVlastSyncExternal")]
        private DateTime m_lastSyncExternal;

        [FieldAttribute("CVType")]
        private int m_type;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the outlook entry id.
        /// </summary>
        /// <value>The outlook entry id.</value>
        public string OutlookEntryId
        {
            get
            {
                return m_outlookEntryId;
            }
            set
            {
                m_outlookEntryId = value;
            }
        }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>The user id.</value>
        public Guid UserId
        {
            get
            {
                return m_userId;
            }
            set
            {
                m_userId = value;
            }
        }

        /// <summary>
        /// Gets or sets the contact id.
        /// </summary>
        /// <value>The contact id.</value>
        public Guid ContactId
        {
            get
            {
                return m_contactId;
            }
            set
            {
                m_contactId = value;
            }
        }

        /// <summary>
        /// Gets or sets the last sync date.
        /// </summary>
        /// <value>The last sync date.</value>
        public DateTime LastSync
        {
            get
            {
                return m_lastSync;
            }
            set
            {
                m_lastSync = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this isDeleted.
        /// </summary>
        /// <value><c>true</c> if this isDeleted; otherwise, <c>false</c>.</value>
        public bool IsDeleted
        {
            get
            {
                return m_isDeleted;
            }
            set
            {
                m_isDeleted = value;
            }
        }

        /// <summary>
        /// Gets or sets the outlook folder id.
        /// </summary>
        /// <value>The outlook folder id.</value>
        public string OutlookFolderId
        {
            get
            {
                return m_outlookFolderId;
            }
            set
            {
                m_outlookFolderId = value;
            }
        }

        /// <summary>
        /// Gets or sets the outlook store id.
        /// </summary>
        /// <value>The outlook store id.</value>
        public string OutlookStoreId
        {
            get
            {
                return m_outlookStoreId;
            }
            set
            {
                m_outlookStoreId = value;
            }
        }

        /// <summary>
        /// Gets or sets the last external sync date.
        /// </summary>
        /// <value>The last external sync date.</value>
        public DateTime LastSyncExternal
        {
            get
            {
                return m_lastSyncExternal;
            }
            set
            {
                m_lastSyncExternal = value;
            }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public SyncSourceType Type
        {
            // A plain cast, so numbers that no SyncSourceType member defines come through as they
            // are. For example, m_type 0, the default, yields the member whose value is 0.
            get { return (SyncSourceType)m_type; }
            set { m_type = (int)value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the contact header.
        /// </summary>
        /// <param name="contactHeaderLong">The contact header long.</param>
        public void SetContactHeader(ContactHeaderLong contactHeaderLong)
        {
            ContactId = contactHeaderLong.Id;
            UserId = contactHeaderLong.UserId;
            // These casts throw InvalidCastException if a source value is not a string, leaving
            // the header partly updated.
            OutlookEntryId = (string)contactHeaderLong.OutlookEntryId;
            OutlookFolderId = (string)contactHeaderLong.OutlookFolderId;
            OutlookStoreId = (string)contactHeaderLong.OutlookStoreId;
            LastSync = contactHeaderLong.LastSync;
            LastSyncExternal = contactHeaderLong.LastSyncExternal;
            IsDeleted = contactHeaderLong.IsDeleted;
            Type = contactHeaderLong.Type;
        }
        #endregion
    }

    /// <summary>
    /// The Contact long form
    /// </summary>
    [Serializable]
    [ItemAttribute]
    public class ContactHeaderLong : JalneLixSyncHeader
    {
        #region fields

        /// <summary>
        /// This field has no FieldAttribute, unlike the name and type fields below.
        /// </summary>
        private Guid m_userId;

        [FieldAttribute("CVfirstName")]
        private string m_firstName;

        [FieldAttribute("CVlastName")]
        private string m_lastName;

        [FieldAttribute("CVmiddleName")]
        private string m_middleName;

        [FieldAttribute("CVType")]
        private int m_type;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>The user id.</value>
        public Guid UserId
        {
            get
            {
                return m_userId;
            }
            set
            {
                m_userId = value;
            }
        }

        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        /// <value>The first name.</value>
        public string FirstName
        {
            get
            {
                return m_firstName;
            }
            set
            {
                m_firstName = value;
            }
        }

        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>The last name.</value>
        public string LastName
        {
            get
            {
                return m_lastName;
            }
            set
            {
                m_lastName = value;
            }
        }

        /// <summary>
        /// Gets or sets the middle name.
        /// </summary>
        /// <value>The middle name.</value>
        public string MiddleName
        {
            get
            {
                return m_middleName;
            }
            set
            {
                m_middleName = value;
            }
        }

        /// <summary>
        /// Gets or sets the email addresses.
        /// </summary>
        /// <value>The email addresses.</value>
        public IList<string> EmailAddresses { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public SyncSourceType Type
        {
            // A plain cast that never throws. Any stored integer is returned, even one with no
            // named member.
            get { return (SyncSourceType)m_type; }
            set { m_type = (int)value; }
        }

        #endregion

        #region Overrides


        /// <summary>
        /// Gets the additional keys e.g. first name, last name and email addresses.
        /// </summary>
        /// <value>The additional keys.</value>
        protected override IList<string> GetAdditionalKeys()
        {
            List<string> keys = new List<string>();

            // add the concatenated first name, last name and middle name
            if (!string.IsNullOrEmpty(this.FirstName) || !string.IsNullOrEmpty(this.MiddleName) || !string.IsNullOrEmpty(this.LastName))
                keys.Add(string.Format("{0} {1} {2}", string.IsNullOrEmpty(this.FirstName) ? null : this.FirstName.Trim(), 
                                        string.IsNullOrEmpty(this.LastName) ? null : this.LastName.Trim(), 
                                        string.IsNullOrEmpty(this.MiddleName) ? null : this.MiddleName.Trim()));

            // add the email addresses
            if (this.EmailAddresses != null)
            {
                foreach (string address in this.EmailAddresses)
                {
                    // A whitespace-only address passes this check but trims to an empty key.
                    if (!string.IsNullOrEmpty(address))
                        keys.Add(address.ToLower().Trim());
                }
            }

            return keys;
        }


        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>Cloned item</returns>
        public new ContactHeaderLong Clone()
        {
            return (ContactHeaderLong)base.Clone();
        }

        #endregion
    }

}
