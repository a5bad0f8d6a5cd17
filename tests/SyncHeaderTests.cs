/*
 * Checks the sync header pairs, where a short header for an item and user is filled from its long
 * form. For Clipad and Google, a long form is also built back from the short one. The item id,
 * user id, both sync times and the deleted flag must survive every copy. Long forms also expose
 * additional keys built from names and email addresses.
 */
using System;
using System.Collections.Generic;

using PELDEBEX.ServerCluster.Common;
using Xunit;

namespace PELDEBEX.ServerCluster.Entity.Tests
{
    public class SyncHeaderTests
    {
        private static readonly Guid ItemId = Guid.NewGuid();
        private static readonly Guid UserId = Guid.NewGuid();
        private static readonly DateTime Synced = new DateTime(2024, 3, 4, 5, 6, 7, DateTimeKind.Utc);
        /// <summary>
        /// The two sync times differ by one second, so a copy that swaps LastSync and
        /// LastSyncExternal fails.
        /// </summary>
        private static readonly DateTime SyncedExternal = new DateTime(2024, 3, 4, 5, 6, 8, DateTimeKind.Utc);

        /// <summary>
        /// The item id, user id, both sync times and the deleted flag that every pair copies.
        /// </summary>
        private static readonly object[] Shared = { ItemId, UserId, Synced, SyncedExternal, true };

        /// <summary>
        /// Packs values into an object array so a group of header fields can be compared with
        /// Shared in a single Assert.Equal, element by element.
        /// </summary>
        private static object[] Values(params object[] values)
        {
            return values;
        }

        [Fact]
        public void OutlookHeadersCopyFromTheLongForm()
        {
            ContactHeaderLong contactLong = new ContactHeaderLong
            {
                Id = ItemId, UserId = UserId, OutlookEntryId = "entry", OutlookFolderId = "folder", OutlookStoreId = "store",
                LastSync = Synced, LastSyncExternal = SyncedExternal, IsDeleted = true, Type = SyncSourceType.Google
            };
            ContactHeader contact = new ContactHeader();
            // The long form's Id lands in the short form's ContactId.
            contact.SetContactHeader(contactLong);
            Assert.Equal(Shared, Values(contact.ContactId, contact.UserId, contact.LastSync, contact.LastSyncExternal, contact.IsDeleted));
            Assert.Equal(Values("entry", "folder", "store", SyncSourceType.Google),
                Values(contact.OutlookEntryId, contact.OutlookFolderId, contact.OutlookStoreId, contact.Type));

            CategoryHeaderLong categoryLong = new CategoryHeaderLong
            {
                Id = ItemId, UserId = UserId, OutlookEntryId = "entry", LastSync = Synced, LastSyncExternal = SyncedExternal, IsDeleted = true
            };
            CategoryHeader category = new CategoryHeader();
            category.SetCategoryHeader(categoryLong);
            Assert.Equal(Shared, Values(category.CategoryId, category.UserId, category.LastSync, category.LastSyncExternal, category.IsDeleted));
            Assert.Equal("entry", category.OutlookEntryId);

            // OutlookEntryId also accepts a number, but SetCategoryHeader needs a string and
            // throws InvalidCastException.
            categoryLong.OutlookEntryId = 42;
            Assert.Throws<InvalidCastException>(() => category.SetCategoryHeader(categoryLong));
        }

        [Fact]
        public void ClipadHeadersCopyBothWays()
        {
            // The constructor takes the item id and the user id; the other shared fields are set
            // afterwards.
            ClipadContactHeader contact = new ClipadContactHeader(ItemId, UserId)
            {
                ClipadId = "c1", LastSync = Synced, LastSyncExternal = SyncedExternal, IsDeleted = true
            };
            ClipadContactHeaderLong contactLong = new ClipadContactHeaderLong(contact);
            Assert.Equal(Shared, Values(contactLong.Id, contactLong.UserId, contactLong.LastSync, contactLong.LastSyncExternal, contactLong.IsDeleted));
            Assert.Equal("c1", contactLong.ClipadId);
            ClipadContactHeader contactBack = new ClipadContactHeader();
            contactBack.SetContactHeader(contactLong);
            Assert.Equal(Shared, Values(contactBack.ContactId, contactBack.UserId, contactBack.LastSync, contactBack.LastSyncExternal, contactBack.IsDeleted));
            Assert.Equal("c1", contactBack.ClipadId);

            ClipadProjectHeader project = new ClipadProjectHeader(ItemId, UserId)
            {
                ClipadId = "p1", LastSync = Synced, LastSyncExternal = SyncedExternal, IsDeleted = true
            };
            ClipadProjectHeaderLong projectLong = new ClipadProjectHeaderLong(project);
            Assert.Equal(Shared, Values(projectLong.Id, projectLong.UserId, projectLong.LastSync, projectLong.LastSyncExternal, projectLong.IsDeleted));
            Assert.Equal("p1", projectLong.ClipadId);
            // The short project header has no name to copy, so Name stays null.
            Assert.Null(projectLong.Name);
            ClipadProjectHeader projectBack = new ClipadProjectHeader();
            projectBack.SetProjectHeader(projectLong);
            Assert.Equal(Shared, Values(projectBack.ProjectId, projectBack.UserId, projectBack.LastSync, projectBack.LastSyncExternal, projectBack.IsDeleted));
            Assert.Equal("p1", projectBack.ClipadId);
        }

        [Fact]
        public void GoogleHeadersCopyBothWays()
        {
            GoogleContactHeader header = new GoogleContactHeader(ItemId, UserId)
            {
                GoogleId = "g1", EmailAddress = "ann@x.org", LastSync = Synced, LastSyncExternal = SyncedExternal, IsDeleted = true
            };

            GoogleContactHeaderLong headerLong = new GoogleContactHeaderLong(header);
            Assert.Equal(Shared, Values(headerLong.Id, headerLong.UserId, headerLong.LastSync, headerLong.LastSyncExternal, headerLong.IsDeleted));
            Assert.Equal(Values("g1", "ann@x.org"), Values(headerLong.GoogleId, headerLong.EmailAddress));
            // A long form built from a short header has no names or emails, so it yields no
            // additional keys.
            Assert.Empty(headerLong.AdditionalKeys);

            GoogleContactHeader back = new GoogleContactHeader();
            back.SetContactHeader(headerLong);
            Assert.Equal(Shared, Values(back.ContactId, back.UserId, back.LastSync, back.LastSyncExternal, back.IsDeleted));
            Assert.Equal(Values("g1", "ann@x.org"), Values(back.GoogleId, back.EmailAddress));
        }

        [Fact]
        public void LongHeadersGiveTheirNameAndEmailKeys()
        {
            // The padded, mixed-case address and the empty one show how email keys are cleaned:
            // trimmed, lower-cased, and blanks skipped.
            List<string> addresses = new List<string> { " Ann@X.org ", "" };

            SyncHeader contact = new ContactHeaderLong { FirstName = "Ann", LastName = "Lee", EmailAddresses = addresses };
            // ContactHeaderLong's name key is the first and last name followed by a space, as
            // spelled here, and the cleaned emails follow it.
            Assert.Equal(new[] { "Ann Lee ", "ann@x.org" }, contact.AdditionalKeys);
            SyncHeader google = new GoogleContactHeaderLong { FirstName = "Ann", LastName = "Lee", EmailAddresses = addresses };
            // Google's name key joins the first, last and middle names with '|', so a missing
            // middle name leaves a trailing bar.
            Assert.Equal(new[] { "Ann|Lee|", "ann@x.org" }, google.AdditionalKeys);
            // With only a middle name, the key still keeps both empty slots before it.
            Assert.Equal(new[] { "||Mo" }, new GoogleContactHeaderLong { MiddleName = "Mo" }.AdditionalKeys);

            // With no names, no name key is made, and empty or null emails add no keys either.
            Assert.Empty(new ContactHeaderLong { EmailAddresses = new List<string> { "", null } }.AdditionalKeys);
            Assert.Empty(new GoogleContactHeaderLong { FirstName = "", EmailAddresses = new List<string>() }.AdditionalKeys);

            InfoFloClipadSyncHeader project = new ClipadProjectHeaderLong { Name = "Build" };
            // ClipadProjectHeaderLong gives its name as its only key, and no key when the name is
            // empty.
            Assert.Equal(new[] { "Build" }, project.GetAdditionalKeys<string>());
            Assert.Empty(new ClipadProjectHeaderLong { Name = "" }.GetAdditionalKeys<string>());
        }
    }
}
