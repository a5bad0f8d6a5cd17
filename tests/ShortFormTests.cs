/*
 * Checks the constructors that build owner and short forms from a full Company, Contact or
 * Project. They cover which fields are copied and under which names, which fields stay at
 * defaults, and how UserEntityType follows the system id set afterwards.
 */
using System;

using Xunit;

namespace PELDEBEX.ServerCluster.Entity.Tests
{
    public class ShortFormTests
    {
        [Fact]
        public void CompanyOwnerCopiesTheCompanysSummary()
        {
            // Comment and LastActivityTime are given values so the asserts can show they are not
            // carried over.
            Company company = new Company
            {
                Id = Guid.NewGuid(), CompanyName = "Acme", Homepage = "acme.org", IsDisabled = true, OwnerId = Guid.NewGuid(),
                Priority = 4m, IsPurchased = true, Comment = "not copied", LastActivityTime = DateTime.UtcNow
            };

            CompanyOwner owner = new CompanyOwner(company);

            Assert.Equal(company.Id, owner.CompanyId);
            Assert.Equal("Acme", owner.CompanyName);
            // The company's Homepage lands in the owner's Website.
            Assert.Equal("acme.org", owner.Website);
            Assert.True(owner.IsDisabled);
            Assert.Equal(company.OwnerId, owner.OwnerId);
            Assert.Equal(4m, owner.Priority);
            Assert.True(owner.IsPurchased);
            // LastActivityTime stays at its default even though the company has one.
            Assert.Equal(default(DateTime), owner.LastActivityTime);
            // EmailAddresses starts as an empty list, not null.
            Assert.Empty(owner.EmailAddresses);
            // UserEntityType is Normal while no company system id is set. Assigning one switches
            // it to System, so it follows that id after construction.
            Assert.Equal(UserEntityType.Normal, owner.UserEntityType);
            owner.CompanySystemId = Guid.NewGuid();
            Assert.Equal(UserEntityType.System, owner.UserEntityType);
        }

        [Fact]
        public void ContactFormsCopyTheContactsSummary()
        {
            Contact contact = new Contact
            {
                Id = Guid.NewGuid(), FirstName = "Ann", LastName = "Lee", IsDisabled = true, OwnerId = Guid.NewGuid(),
                Homepage = "ann.org", CreatedOn = new DateTime(2020, 1, 2), Priority = 2m, IsPurchased = true,
                Prohibited = true, Birthday = new DateTime(1990, 1, 1)
            };

            ContactOwner owner = new ContactOwner(contact);
            Assert.Equal(contact.Id, owner.ContactId);
            Assert.Equal("Ann", owner.FirstName);
            Assert.Equal("Lee", owner.LastName);
            Assert.True(owner.IsDisabled);
            Assert.Equal(contact.OwnerId, owner.OwnerId);
            Assert.Equal("ann.org", owner.Website);
            // The contact's CreatedOn is copied into DateAdded.
            Assert.Equal(contact.CreatedOn, owner.DateAdded);
            Assert.Equal(2m, owner.Priority);
            Assert.True(owner.IsPurchased);
            Assert.True(owner.Prohibited);
            // Birthday is not taken from the contact and stays at its default.
            Assert.Equal(default(DateTime), owner.Birthday);
            Assert.Empty(owner.EmailAddresses);
            Assert.Equal(UserEntityType.Normal, owner.UserEntityType);
            owner.ContactSystemId = Guid.NewGuid();
            Assert.Equal(UserEntityType.System, owner.UserEntityType);

            // ContactShort takes only the id, the names and the disabled flag from the contact,
            // with the same system-id rule for UserEntityType.
            ContactShort contactShort = new ContactShort(contact);
            Assert.Equal(contact.Id, contactShort.ContactId);
            Assert.Equal("Ann", contactShort.FirstName);
            Assert.Equal("Lee", contactShort.LastName);
            Assert.True(contactShort.IsDisabled);
            Assert.Equal(UserEntityType.Normal, contactShort.UserEntityType);
            contactShort.ContactSystemId = Guid.NewGuid();
            Assert.Equal(UserEntityType.System, contactShort.UserEntityType);
        }

        [Fact]
        public void ProjectShortCopiesTheProjectsSummary()
        {
            Project project = new Project
            {
                Id = Guid.NewGuid(), Name = "P", OwnerId = Guid.NewGuid(), AllowItemPanels = ItemPanel.Document,
                AllowEditStatus = true, AllowEditPercentComplete = true, AllowEditAll = true, Status = Guid.NewGuid(),
                Priority = Guid.NewGuid(), PercentComplete = 10f, StartDate = new DateTime(2025, 1, 1),
                DueDate = new DateTime(2025, 2, 1), TypeId = Guid.NewGuid(), IsDisabled = true
            };

            ProjectShort projectShort = new ProjectShort(project);

            Assert.Equal(project.Id, projectShort.Id);
            Assert.Equal("P", projectShort.Name);
            Assert.Equal(project.OwnerId, projectShort.OwnerId);
            Assert.Equal(ItemPanel.Document, projectShort.AllowItemPanels);
            Assert.True(projectShort.AllowEditStatus);
            Assert.True(projectShort.AllowEditPercentComplete);
            Assert.True(projectShort.AllowEditAll);
            Assert.Equal(project.Status, projectShort.Status);
            Assert.Equal(project.Priority, projectShort.Priority);
            Assert.Equal(10f, projectShort.PercentComplete);
            Assert.Equal(project.StartDate, projectShort.StartDate);
            Assert.Equal(project.DueDate, projectShort.DueDate);
            Assert.Equal(project.TypeId, projectShort.TypeId);
            Assert.True(projectShort.IsDisabled);
            // IconIndex and TypeName are not taken from the project: the icon index starts at -1
            // and the type name at null.
            Assert.Equal(-1, projectShort.IconIndex);
            Assert.Null(projectShort.TypeName);
            // A ProjectShort built without a project defaults its allowed panels to Summary.
            Assert.Equal(ItemPanel.Summary, new ProjectShort().AllowItemPanels);
        }
    }
}
