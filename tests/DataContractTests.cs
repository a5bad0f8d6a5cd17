/*
 * Sends entities, an owner with its e-mail list, and short forms through DataContractSerializer
 * and back. The first group is compared as whole objects and the second by chosen fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Property;
using Xunit;

namespace PELDEBEX.ServerCluster.Entity.Tests
{
    using Entity = PELDEBEX.ServerCluster.Object.Entity;

    public class DataContractTests
    {
        /// <summary>
        /// Serializes with a serializer built for the declared type T, then deserializes into a new
        /// instance.
        /// </summary>
        private static T Travel<T>(T item)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, item);
            // Rewinding is needed because WriteObject leaves the stream at its end.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void EntitiesWithEqualsComeBackEqual()
        {
            Contact contact = new Contact { Id = Guid.NewGuid(), Version = 2, FirstName = "Ann", OwnerId = Guid.NewGuid(), CreatedOn = DateTime.UtcNow };
            Company company = new Company { Id = Guid.NewGuid(), CompanyName = "Acme", Priority = 3m, ModifiedOn = DateTime.Now };
            Project project = new Project { Id = Guid.NewGuid(), Name = "P", AllowItemPanels = ItemPanel.Note, Timestamp = DateTime.UtcNow };
            Category category = new Category(Guid.NewGuid()) { Name = "C", IsRemoved = true };
            // Entity has no parameterless constructor. As a Serializable type, the serializer
            // writes and restores its private fields directly.
            ProjectParticipant participant = new ProjectParticipant(Guid.NewGuid(), new Entity(EntityType.User, Guid.NewGuid()), Guid.NewGuid())
            {
                LinkEntity = new Entity(EntityType.Category, Guid.NewGuid()), SendNotification = false
            };
            CompanyOwner owner = new CompanyOwner(company)
            {
                EmailAddresses = new List<EmailAddress> { new EmailAddress { Id = Guid.NewGuid(), Email = "a@acme.org", IsDefault = true } }
            };

            // Assert.Equal goes through each type's Equals. Where that compares DateTime values it
            // ignores Kind, so these checks do not show that Kind survives.
            Assert.Equal(contact, Travel(contact));
            Assert.Equal(company, Travel(company));
            Assert.Equal(project, Travel(project));
            Assert.Equal(category, Travel(category));
            Assert.Equal(participant, Travel(participant));
            Assert.Equal(owner, Travel(owner));
        }

        [Fact]
        public void OwnerAndShortFormsComeBackWithTheirFields()
        {
            ContactOwner contactOwner = new ContactOwner
            {
                ContactId = Guid.NewGuid(), ContactSystemId = Guid.NewGuid(), LastName = "Lee",
                EmailAddresses = new List<EmailAddress> { new EmailAddress { Email = "lee@x.org" } }
            };
            ProjectShort projectShort = new ProjectShort { Id = Guid.NewGuid(), Name = "P", IconIndex = 3 };
            CompanyShort companyShort = new CompanyShort { CompanyId = Guid.NewGuid(), CompanyName = "Acme" };
            ContactShort contactShort = new ContactShort { ContactId = Guid.NewGuid(), FirstName = "Ann", IsDisabled = true };

            ContactOwner contactOwnerCopy = Travel(contactOwner);
            Assert.Equal(contactOwner.ContactId, contactOwnerCopy.ContactId);
            // UserEntityType is never set on the original, yet the copy must report System.
            Assert.Equal(UserEntityType.System, contactOwnerCopy.UserEntityType);
            Assert.Equal("Lee", contactOwnerCopy.LastName);
            // The lists are compared item by item with EmailAddress.Equals, so Id, version, time
            // stamp and the three address fields must all survive.
            Assert.Equal(contactOwner.EmailAddresses, contactOwnerCopy.EmailAddresses);

            // The short forms are checked member by member, for the values that were set.
            ProjectShort projectShortCopy = Travel(projectShort);
            Assert.Equal(projectShort.Id, projectShortCopy.Id);
            Assert.Equal("P", projectShortCopy.Name);
            Assert.Equal(3, projectShortCopy.IconIndex);

            CompanyShort companyShortCopy = Travel(companyShort);
            Assert.Equal(companyShort.CompanyId, companyShortCopy.CompanyId);
            Assert.Equal("Acme", companyShortCopy.CompanyName);

            ContactShort contactShortCopy = Travel(contactShort);
            Assert.Equal(contactShort.ContactId, contactShortCopy.ContactId);
            Assert.Equal("Ann", contactShortCopy.FirstName);
            // IsDisabled was set to true and must survive; a dropped member would read back false.
            Assert.True(contactShortCopy.IsDisabled);
        }
    }
}
