/*
 * Checks the ToString display names of people and named records: person forms join their non-blank
 * name parts with single spaces, and named records return their single name field.
 */
using PELDEBEX.ServerCluster.Common;
using Xunit;

namespace PELDEBEX.ServerCluster.Entity.Tests
{
    public class DisplayNameTests
    {
        [Fact]
        public void PeopleJoinTheirNonBlankNames()
        {
            Assert.Equal("Ann Lee", new Contact { FirstName = "Ann", LastName = "Lee" }.ToString());
            // A whitespace-only first name is dropped along with its separator, leaving just
            // "Lee".
            Assert.Equal("Lee", new Contact { FirstName = " ", LastName = "Lee" }.ToString());
            // With no names set, the result is an empty string, not null.
            Assert.Equal("", new Contact().ToString());

            Assert.Equal("Ann Lee", new ContactOwner { FirstName = "Ann", LastName = "Lee" }.ToString());
            Assert.Equal("Lee", new ContactOwner { FirstName = "", LastName = "Lee" }.ToString());
            Assert.Equal("Ann", new ContactShort { FirstName = "Ann", LastName = "" }.ToString());
            Assert.Equal("Ann Lee", new ContactShort { FirstName = "Ann", LastName = "Lee" }.ToString());

            // UserShort also takes a middle name, placed between the first and last names. An
            // empty part is skipped without leaving a double space.
            Assert.Equal("Ann Mo Lee", new UserShort { FirstName = "Ann", MiddleName = "Mo", LastName = "Lee" }.ToString());
            Assert.Equal("Mo Lee", new UserShort { FirstName = "", MiddleName = "Mo", LastName = "Lee" }.ToString());
            Assert.Equal("Ann Lee", new UserShort { FirstName = "Ann", LastName = "Lee" }.ToString());
            Assert.Equal("", new UserShort().ToString());
        }

        [Fact]
        public void NamedRecordsShowTheirName()
        {
            Assert.Equal("Acme", new Company { CompanyName = "Acme" }.ToString());
            Assert.Equal("Work", new Category { Name = "Work" }.ToString());
            Assert.Equal("Build", new Project { Name = "Build" }.ToString());
            Assert.Equal("Admin", new Role { Name = "Admin" }.ToString());
            Assert.Equal("Sales", new Group { GroupName = "Sales" }.ToString());
            Assert.Equal("Ann", new UserMini { Name = "Ann" }.ToString());
            // Unlike the person forms, an unnamed Project gives null rather than an empty string.
            Assert.Null(new Project().ToString());
        }
    }
}
