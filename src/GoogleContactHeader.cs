using PELDEBEX.ServerCluster.Common;
using System;
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace PELDEBEX.ServerCluster.Entity
{
    /// <summary>
    /// <para>Contains item values for GoogleContactHeaders</para>
    /// </summary>
    [Serializable]
    [Item("GoogleContactHeader")]
    public class GoogleContactHeader : ObjectBase<GoogleContactHeader>
    {
        /// <summary>
        /// <para>Gets or sets the google id for the object.</para>
        /// </summary>
        [Field("CVgoogleId")]
        public string GoogleId
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the email address for the object.</para>
        /// </summary>
        [Field("CVemailAddress")]
        public string EmailAddress
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the user identifier for the object.</para>
        /// </summary>
        [Field("CVuserId")]
        public Guid UserId
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the contact identifier for the object.</para>
        /// </summary>
        [Field("CVcontactId")]
        public Guid ContactId
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the last sync for the object.</para>
        /// </summary>
        [Field("CVlastSync")]
        public DateTime LastSync
        {
            // Unset dates stay at DateTime.MinValue; LastSync and LastSyncExternal are kept apart
            // so the local and Google sides each have their own time.
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the last sync external for the object.</para>
        /// </summary>
        [Field("CVlastSyncExternal")]
        public DateTime LastSyncExternal
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Gets or sets the removal status for the object.</para>
        /// </summary>
        [Field("CVisDeleted")]
        public bool IsDeleted
        {
            // Mapped to CVisDeleted, not the CVisRemoved column the exclusion rows use.
            get;
            set;
        }

        /// <summary>
        /// <para>Initializes a new instance of the <see cref="GoogleContactHeader">GoogleContactHeader</see> class.</para>
        /// </summary>
        public GoogleContactHeader()
        {
        }

        /// <summary>
        /// <para>
        /// Initializes a new instance of the <see cref="GoogleContactHeader"/> class.
        /// </para>
        /// </summary>
        /// <param name="contactId">
        /// <para>The contact id.</para>
        /// </param>
        /// <param name="userId">
        /// <para>The user id.</para>
        /// </param>
        public GoogleContactHeader(Guid contactId, Guid userId)
        {
            // Only the two keys are set; GoogleId and EmailAddress stay null and both sync times
            // stay DateTime.MinValue until SetContactHeader or the setters fill them.
            ContactId = contactId;
            UserId = userId;
        }

        /// <summary>
        /// <para>Sets the contact header.</para>
        /// </summary>
        /// <param name="contactHeaderLong">
        /// <para>The GoogleContactHeaderLong.</para>
        /// </param>
        public void SetContactHeader(GoogleContactHeaderLong contactHeaderLong)
        {
            // The long header's Id is the contact id; this is the reverse of the copying
            // constructor on GoogleContactHeaderLong, and both copy the same seven fields, so a
            // change to one must be made to the other. Names and EmailAddresses are not kept here.
            ContactId = contactHeaderLong.Id;
            UserId = contactHeaderLong.UserId;
            EmailAddress = contactHeaderLong.EmailAddress;
            GoogleId = contactHeaderLong.GoogleId;
            LastSync = contactHeaderLong.LastSync;
            LastSyncExternal = contactHeaderLong.LastSyncExternal;
            IsDeleted = contactHeaderLong.IsDeleted;
        }
    }
}
