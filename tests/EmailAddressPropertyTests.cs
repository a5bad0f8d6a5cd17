/*
 * Checks that converting an EmailAddressProperty to an EmailAddress carries over the record fields
 * and the address data.
 */
using System;

using PELDEBEX.ServerCluster.Property;
using Xunit;

namespace PELDEBEX.ServerCluster.Entity.Tests
{
    public class EmailAddressPropertyTests
    {
        [Fact]
        public void EmailAddressPropertyCopiesEveryFieldIntoAPlainAddress()
        {
            // Every copied field gets a non-default value, so a field left uncopied shows up as a
            // mismatch.
            EmailAddressProperty property = new EmailAddressProperty
            {
                Id = Guid.NewGuid(), Version = 5, Timestamp = DateTime.UtcNow, IsRemoved = true,
                Email = "ann@x.org", IsDefault = true, Label = "Work", EntityId = Guid.NewGuid()
            };

            EmailAddress address = property.ToEmailAddress();

            // IsType demands the exact type, so a derived instance would fail here.
            Assert.IsType<EmailAddress>(address);
            Assert.Equal(new EmailAddress
            {
                Id = property.Id, Version = 5, Timestamp = property.Timestamp, IsRemoved = true,
                Email = "ann@x.org", IsDefault = true, Label = "Work"
            }, address);
        }
    }
}
