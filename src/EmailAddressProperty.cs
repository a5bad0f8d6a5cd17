/*
 * Extends EmailAddress with the Guid of the entity that owns the address, and can turn itself back
 * into a plain EmailAddress.
 */
using System;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Property;

namespace PELDEBEX.ServerCluster.Entity
{
    [Item]
    public class EmailAddressProperty  : EmailAddress
    {
        [Field("EntityId")]
        public Guid EntityId { get; set; }

        /// <summary>
        /// Converts the current instance to an instance of email address class.
        /// </summary>
        /// <returns></returns>
        public EmailAddress ToEmailAddress()
        {
            // Copies Email, Id, IsRemoved, IsDefault, Label, Timestamp and Version into a new
            // object, but not EntityId, so the result loses its owner.
            EmailAddress obj = new EmailAddress() { Email = base.Email };

            obj.Id = this.Id;
            obj.IsRemoved = this.IsRemoved;
            obj.IsDefault = this.IsDefault;
            obj.Label = this.Label;
            obj.Timestamp = this.Timestamp;
            obj.Version = this.Version;

            return obj;
        }
    }
}
