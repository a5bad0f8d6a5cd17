/*
 * Checks that owner, category, short-project and participant items survive a write to and a read
 * from the custom binary form. The cases include null strings, null and empty lists, empty strings
 * and DateTime Kind.
 */
using System;
using System.Collections.Generic;
using System.IO;

using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Property;
using Xunit;

namespace PELDEBEX.ServerCluster.Entity.Tests
{
    using Entity = PELDEBEX.ServerCluster.Object.Entity;

    public class BinaryFormTests
    {
        /// <summary>
        /// Writes the item, rewinds, reads into a new T and asserts that the reader stopped exactly
        /// at the stream's end. A field that is written but never read therefore fails the test.
        /// </summary>
        private static T RoundTrip<T>(T item) where T : ICustomBinarySerializable, new()
        {
            MemoryStream stream = new MemoryStream();
            item.WriteDataTo(new CustomBinaryWriter(stream));
            stream.Position = 0;
            T copy = new T();
            copy.SetDataFrom(new CustomBinaryReader(stream));
            Assert.Equal(stream.Length, stream.Position);
            return copy;
        }

        [Fact]
        public void CompanyOwnerComesBackWithItsEmailList()
        {
            // Only some fields are set, so the rest travel at their defaults. The second address
            // keeps an empty Guid Id and a null Label.
            CompanyOwner owner = new CompanyOwner(new Company { Id = Guid.NewGuid(), CompanyName = "Acme", Priority = 2.5m })
            {
                City = "Oslo",
                CompanySystemId = Guid.NewGuid(),
                LastActivityTime = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc),
                EmailAddresses = new List<EmailAddress>
                {
                    new EmailAddress { Id = Guid.NewGuid(), Email = "a@acme.org", IsDefault = true, Label = "Work", Version = 3 },
                    new EmailAddress { Email = "b@acme.org", Timestamp = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Local) }
                }
            };

            CompanyOwner copy = RoundTrip(owner);

            // xUnit compares with the item's Equals here, not by reference.
            Assert.Equal(owner, copy);
            // Skype was never set, so null must come back as null rather than as an empty string.
            Assert.Null(copy.Skype);
            // CustomBinaryWriter stores DateTime with ToBinary, which keeps Kind. Equality alone
            // cannot show this, because DateTime == ignores Kind.
            Assert.Equal(DateTimeKind.Utc, copy.LastActivityTime.Kind);
            // xUnit compares the two lists item by item using EmailAddress.Equals.
            Assert.Equal(owner.EmailAddresses, copy.EmailAddresses);
            Assert.Equal(DateTimeKind.Local, copy.EmailAddresses[1].Timestamp.Kind);
        }

        [Fact]
        public void CategoryComesBackWithEveryField()
        {
            Category category = new Category(Guid.NewGuid())
            {
                Version = 4, IsRemoved = true, Path = "/a/b", Name = "B", ParentId = Guid.NewGuid(),
                OwnerId = Guid.NewGuid(), CreatedOn = new DateTime(2021, 1, 1), ModifiedOn = DateTime.UtcNow,
                Timestamp = DateTime.Now, IndexUpdate = DBIndexUpdateMethod.None
            };

            Category copy = RoundTrip(category);

            Assert.Equal(category, copy);
            // Comment was never set, so the test expects null back, not an empty string.
            Assert.Null(copy.Comment);
        }

        [Fact]
        public void ContactOwnerKeepsNullStringsAndANullEmailList()
        {
            ContactOwner owner = new ContactOwner
            {
                ContactId = Guid.NewGuid(), ContactSystemId = Guid.NewGuid(), FirstName = "Ann", LastName = "",
                EmailAddresses = null, Priority = 1.25m, Prohibited = true, Birthday = new DateTime(1990, 2, 3),
                LastActivityTime = DateTime.UtcNow, Country = "NO"
            };

            ContactOwner copy = RoundTrip(owner);

            // A null list is written as count -1, and ReadList turns that back into null.
            Assert.Null(copy.EmailAddresses);
            Assert.Null(copy.Skype);
            // An empty string is written with a true flag and zero length, so it stays empty
            // instead of becoming null.
            Assert.Equal("", copy.LastName);
            Assert.Equal(owner.ContactId, copy.ContactId);
            // The test never sets UserEntityType, yet it expects System on the copy.
            Assert.Equal(UserEntityType.System, copy.UserEntityType);
            Assert.Equal(owner.Priority, copy.Priority);
            Assert.True(copy.Prohibited);
            Assert.Equal(owner.Birthday, copy.Birthday);
            Assert.Equal(owner.LastActivityTime, copy.LastActivityTime);
            Assert.Equal("NO", copy.Country);

            owner.EmailAddresses = new List<EmailAddress>();
            // An empty list is written as count 0 and reads back empty, not null.
            Assert.Empty(RoundTrip(owner).EmailAddresses);
        }

        [Fact]
        public void ProjectShortComesBackWithEveryField()
        {
            ProjectShort project = new ProjectShort
            {
                Id = Guid.NewGuid(), AllowItemPanels = ItemPanel.Email | ItemPanel.Opportunity, AllowEditAll = true,
                Status = Guid.NewGuid(), PercentComplete = 42.5f, DueDate = new DateTime(2030, 1, 1), Name = null,
                IconIndex = 7, TypeName = "Build", TypeId = Guid.NewGuid(), IsDisabled = true
            };

            ProjectShort copy = RoundTrip(project);

            Assert.Equal(project.Id, copy.Id);
            // Both the Email and the Opportunity bits must survive, not just one of them.
            Assert.Equal(project.AllowItemPanels, copy.AllowItemPanels);
            Assert.True(copy.AllowEditAll);
            // AllowEditStatus was never set and must stay false.
            Assert.False(copy.AllowEditStatus);
            Assert.Equal(project.Status, copy.Status);
            // 42.5 is exact in binary floating point, so an exact comparison is sound.
            Assert.Equal(42.5f, copy.PercentComplete);
            Assert.Equal(project.DueDate, copy.DueDate);
            Assert.Null(copy.Name);
            Assert.Equal(7, copy.IconIndex);
            Assert.Equal("Build", copy.TypeName);
            Assert.Equal(project.TypeId, copy.TypeId);
            Assert.True(copy.IsDisabled);
        }

        [Fact]
        public void ProjectParticipantComesBackWithItsFourStoredFields()
        {
            ProjectParticipant participant = new ProjectParticipant(Guid.NewGuid(), new Entity(EntityType.Project, Guid.NewGuid()), Guid.NewGuid());

            ProjectParticipant copy = RoundTrip(participant);

            Assert.Equal(participant, copy);
            // The copy must keep the Project type of the Entity given to the constructor.
            Assert.Equal(EntityType.Project, copy.ParticipantEntityType);
        }
    }
}
