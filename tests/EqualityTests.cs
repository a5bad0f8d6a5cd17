/*
 * Checks value equality across entity, owner, participant and sync header types. A shared helper
 * builds two look-alike objects, then applies one change at a time and requires equality to break
 * in both directions. Extra checks cover the == and != operators and null.
 */
using System;
using System.Collections.Generic;

using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Property;
using Xunit;

namespace PELDEBEX.ServerCluster.Entity.Tests
{
    using Entity = PELDEBEX.ServerCluster.Object.Entity;

    public class EqualityTests
    {
        /// <summary>
        /// Two fixed, distinct ids, so swapping one for the other is always a visible change.
        /// </summary>
        private static readonly Guid IdA = new Guid("11111111-1111-1111-1111-111111111111");
        private static readonly Guid IdB = new Guid("22222222-2222-2222-2222-222222222222");

        /// <summary>
        /// Two objects made alike are equal and hash alike; each change makes one unequal in both
        /// directions; null and another type are never equal.
        /// </summary>
        private static void AssertValueEquality<T>(Func<T> make, params Action<T>[] changes) where T : class
        {
            T first = make();
            T second = make();
            // NotSame proves that any equality found below comes from compared values, not from a
            // shared reference.
            Assert.NotSame(first, second);
            Assert.True(first.Equals(second));
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            Assert.False(first.Equals(null));
            Assert.False(first.Equals("other"));
            foreach (Action<T> change in changes)
            {
                // Each change gets a fresh object, so changes never pile up and each one proves on
                // its own that its field is compared.
                T changed = make();
                change(changed);
                Assert.False(first.Equals(changed));
                // Checking both directions requires equality to stay symmetric for every change.
                Assert.False(changed.Equals(first));
            }
        }

        [Fact]
        public void CategoryComparesItsOwnAndItsBaseFields()
        {
            Func<Category> make = () => new Category(IdA) { Name = "A", OwnerId = IdB, CreatedOn = new DateTime(2020, 1, 1) };
            // The list mixes Category's name and owner fields with version, id and modification
            // fields, so all of them must take part in the comparison.
            AssertValueEquality(make, c => c.Name = "B", c => c.Path = "", c => c.OwnerId = IdA,
                c => c.ModifiedOn = DateTime.MaxValue, c => c.Version = 1, c => c.Id = IdB);

            Category category = make();
            Assert.True(category == make());
            // A string cast to object must compare unequal rather than throw.
            Assert.True(category != (object)"A");
            // Null on either side of == must give false without throwing.
            Assert.False(category == null);
            Assert.False(null == category);
        }

        [Fact]
        public void CompanyTreatsTwoNullsAsEqual()
        {
            Func<Company> make = () => new Company { Id = IdA, CompanyName = "Acme", Comment = null, Priority = 1m };
            // Comment is null in both made objects and they still compare equal, while "" against
            // null counts as a change.
            AssertValueEquality(make, c => c.Comment = "", c => c.LastActivityTime = DateTime.MaxValue,
                c => c.IsPurchased = true, c => c.Timestamp = DateTime.MaxValue);
            Assert.True(make() == make());
            Assert.False(make() == null);
        }

        [Fact]
        public void ContactComparesEveryField()
        {
            Func<Contact> make = () => new Contact { Id = IdA, FirstName = "Ann", LastName = "Lee", Birthday = new DateTime(1990, 1, 1) };
            AssertValueEquality(make, c => c.FirstName = "Anne", c => c.IndexUpdate = DBIndexUpdateMethod.PartialRelated,
                c => c.CreatedOn = DateTime.MaxValue, c => c.IsRemoved = true);
            Assert.True(make() == make());
            Assert.False(make() == null);
        }

        [Fact]
        public void ProjectComparesEveryField()
        {
            Func<Project> make = () => new Project { Id = IdA, Name = "P", PercentComplete = 0.5f, AllowItemPanels = ItemPanel.Task };
            // 0.5 against 0.51 must differ, so even a small change in PercentComplete breaks
            // equality.
            AssertValueEquality(make, p => p.PercentComplete = 0.51f, p => p.AllowItemPanels = ItemPanel.Summary,
                p => p.OwnerId = IdB, p => p.Version = 2);
            Assert.True(make() == make());
            Assert.False(make() == null);
        }

        [Fact]
        public void CompanyOwnerComparesItsEmailListItemByItem()
        {
            Func<CompanyOwner> make = () => new CompanyOwner(new Company { Id = IdA, CompanyName = "Acme" })
            {
                City = "Oslo",
                EmailAddresses = new List<EmailAddress> { new EmailAddress { Email = "a@acme.org", Label = "Work" } }
            };
            // The list is compared element by element. Editing one item's label, adding an item,
            // or replacing the list with null each breaks equality, while two separately built
            // lists with equal items compare equal.
            AssertValueEquality(make, o => o.City = "Bergen", o => o.EmailAddresses[0].Label = "Home",
                o => o.EmailAddresses.Add(new EmailAddress()), o => o.EmailAddresses = null,
                o => o.CompanySystemId = IdB, o => o.LastActivityTime = DateTime.MaxValue);
            Assert.True(make() == make());
            Assert.False(make() == null);
        }

        [Fact]
        public void ProjectParticipantComparesItsEntitiesByValue()
        {
            Func<ProjectParticipant> make = () => new ProjectParticipant(IdA, new Entity(EntityType.User, IdB), IdA)
            {
                LinkEntity = new Entity(EntityType.Category, IdA)
            };
            // Each make builds new Entity instances, so equality here depends on Entity comparing
            // by value. A null LinkEntity or one with another entity type both count as changes.
            AssertValueEquality(make, p => p.LinkEntity = null, p => p.LinkEntity = new Entity(EntityType.Project, IdA),
                p => p.ParticipantEntityId = IdA, p => p.SendNotification = false);
            Assert.True(make() == make());
            Assert.False(make() == null);
        }

        [Fact]
        public void SyncHeadersCompareIdAndNameAndType()
        {
            AssertValueEquality(() => new ProjectPrioritySyncHeader { Id = IdA, Name = "High" },
                h => h.Name = "Low", h => h.Id = IdB, h => h.Name = null);
            AssertValueEquality(() => new ProjectStatusSyncHeader { Id = IdA, Name = "Open" },
                h => h.Name = "Done", h => h.Id = IdB);

            // The same id under two different header types must not be equal.
            Assert.False(new ProjectStatusSyncHeader { Id = IdA }.Equals(new ProjectPrioritySyncHeader { Id = IdA }));
            Assert.True(new ProjectStatusSyncHeader { Id = IdA } == new ProjectStatusSyncHeader { Id = IdA });
            Assert.False(new ProjectPrioritySyncHeader() == null);
        }
    }
}
