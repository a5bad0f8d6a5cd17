using PELDEBEX.ServerCluster.Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace PELDEBEX.ServerCluster.Entity
{
    /// <summary>
    /// <para>Contains item values for GoogleContactHeaders Long</para>
    /// </summary>
    [Serializable]
    [Item]
    public class GoogleContactHeaderLong : InfoFloGoogleSyncHeader
    {
        /// <summary>
        /// <para>Gets or sets the user identifier for the object.</para>
        /// </summary>
        public Guid UserId { get; set; }

        /// <summary>
        /// <para>Gets or sets the first name for the object.</para>
        /// </summary>
        [Field("CVfirstName")]
        public string FirstName { get; set; }

        /// <summary>
        /// <para>Gets or sets the last name for the object.</para>
        /// </summary>
        [Field("CVlastName")]
        public string LastName { get; set; }

        /// <summary>
        /// <para>Gets or sets the middle name for the object.</para>
        /// </summary>
        [Field("CVmiddleName")]
        public string MiddleName { get; set; }

        /// <summary>
        /// <para>Gets or sets the email address for the object.</para>
        /// </summary>
        [Field("CVemailAddress")]
        public string EmailAddress { get; set; }

        /// <summary>
        /// <para>Gets or sets the email addresses for the object.</para>
        /// </summary>
        public IList<string> EmailAddresses { get; set; }

        /// <summary>
        /// <para>
        /// Initializes a new instance of the
        /// <see cref="GoogleContactHeaderLong"/> class.
        /// </para>
        /// </summary>
        public GoogleContactHeaderLong()
        {
        }

        /// <summary>
        /// <para>
        /// Initializes a new instance of the <see cref="GoogleContactHeaderLong"/> class.
        /// </para>
        /// </summary>
        /// <param name="contactHeader"><para>The contact header.</para></param>
        public GoogleContactHeaderLong(GoogleContactHeader contactHeader)
        {
            // Because a header holds no names or address list, a long header built here yields no
            // match keys from GetAdditionalKeys until those are set.
            Id = contactHeader.ContactId;
            UserId = contactHeader.UserId;
            EmailAddress = contactHeader.EmailAddress;
            GoogleId = contactHeader.GoogleId;
            LastSync = contactHeader.LastSync;
            LastSyncExternal = contactHeader.LastSyncExternal;
            IsDeleted = contactHeader.IsDeleted;
        }

        /// <summary>
        /// <para>Gets the additional keys.</para>
        /// </summary>
        /// <returns>
        /// <para>The additional keys.</para>
        /// </returns>
        protected override IList<string> GetAdditionalKeys()
        {
            var keys = new List<string>();

            // A name key is added when any of first, last or middle name is non-empty. Order is
            // first|last|middle and empty parts become empty segments, so " Ann " with no other
            // names gives "Ann||". Names are trimmed but keep their case.
            if (!(string.IsNullOrEmpty(FirstName) && string.IsNullOrEmpty(MiddleName)) || !string.IsNullOrEmpty(LastName))
                keys.Add(string.Format("{0}|{1}|{2}", string.IsNullOrEmpty(FirstName) ? null : FirstName.Trim(), string.IsNullOrEmpty(LastName) ? null : LastName.Trim(), string.IsNullOrEmpty(MiddleName) ? null : MiddleName.Trim()));

            // Only the EmailAddresses list feeds keys; the single EmailAddress property is not
            // used here. A null list adds nothing.
            if (EmailAddresses != null)
            {
                foreach (var address in EmailAddresses)
                {
                    if (!string.IsNullOrEmpty(address))
                        keys.Add(address.ToLowerInvariant().Trim());
                }
            }

            // May be empty when no name and no address is present.
            return keys;
        }

        /// <summary>
        /// <para>Clones this instance.</para>
        /// </summary>
        /// <returns>
        /// <para>The GoogleContactHeaderLong Clone.</para>
        /// </returns>
        public GoogleContactHeaderLong Clone()
        {
            // The cast throws InvalidCastException if the base clone is not of this type.
            return (GoogleContactHeaderLong)base.Clone();
        }
    }
}
