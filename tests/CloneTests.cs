/*
 * Checks that Clone gives a new object with the same values for two sync headers, an auto item
 * reached through ICloneable and a user record. It also checks that the copy is shallow.
 */
using System;
using System.Collections.Generic;

using PELDEBEX.ServerCluster.Common;
using Xunit;

namespace PELDEBEX.ServerCluster.Entity.Tests
{
    public class CloneTests
    {
        [Fact]
        public void ClonesAreSeparateObjectsWithTheSameValues()
        {
            ContactHeaderLong contact = new ContactHeaderLong { Id = Guid.NewGuid(), FirstName = "Ann", OutlookEntryId = "e", Type = SyncSourceType.Google };
            ContactHeaderLong contactClone = contact.Clone();
            Assert.NotSame(contact, contactClone);
            Assert.Equal(contact.Id, contactClone.Id);
            Assert.Equal("Ann", contactClone.FirstName);
            Assert.Equal("e", contactClone.OutlookEntryId);
            Assert.Equal(SyncSourceType.Google, contactClone.Type);
            // Reassigning a string on the clone must leave the original unchanged, since the clone
            // has its own fields.
            contactClone.FirstName = "Bo";
            Assert.Equal("Ann", contact.FirstName);

            GoogleContactHeaderLong google = new GoogleContactHeaderLong { Id = Guid.NewGuid(), GoogleId = "g", LastName = "Lee", IsDeleted = true };
            GoogleContactHeaderLong googleClone = google.Clone();
            Assert.NotSame(google, googleClone);
            Assert.Equal(google.Id, googleClone.Id);
            Assert.Equal("g", googleClone.GoogleId);
            Assert.Equal("Lee", googleClone.LastName);
            Assert.True(googleClone.IsDeleted);

            IEntityAutoItem item = new ProjectAutoItem { Id = Guid.NewGuid(), ItemName = "Mail", ItemType = ItemType.Email, ItemId = Guid.NewGuid() };
            // Going through the non-generic ICloneable must still return the item's concrete
            // runtime type.
            IEntityAutoItem itemClone = (IEntityAutoItem)((ICloneable)item).Clone();
            Assert.NotSame(item, itemClone);
            Assert.IsType<ProjectAutoItem>(itemClone);
            Assert.Equal(item.Id, itemClone.Id);
            Assert.Equal("Mail", itemClone.ItemName);
            Assert.Equal(ItemType.Email, itemClone.ItemType);
            Assert.Equal(item.ItemId, itemClone.ItemId);
            // The copy is shallow: MetaTypes must be the very same list object in both.
            Assert.Same(item.MetaTypes, itemClone.MetaTypes);

            UserMini user = new UserMini { UserId = Guid.NewGuid(), Name = "Ann" };
            UserMini userClone = user.Clone();
            Assert.NotSame(user, userClone);
            Assert.Equal(user.UserId, userClone.UserId);
            Assert.Equal("Ann", userClone.Name);
        }
    }
}
