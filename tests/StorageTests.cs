/*
 * Checks table names, column names, key flags and column types against the shared Constants. Also
 * checks the private stored fields that hold enums as codes and convert back through the public
 * properties. Three small helpers locate the attribute or field for each assertion.
 */
using System;
using System.Linq;
using System.Reflection;

using PELDEBEX.ServerCluster.Common;
using PELDEBEX.ServerCluster.Object;
using Xunit;

namespace PELDEBEX.ServerCluster.Entity.Tests
{
    /// <summary>
    /// Reads the [Item] and [Field] mappings by reflection, as a storage layer does.
    /// </summary>
    public class StorageTests
    {
        /// <summary>
        /// Non-public members are included because mapped columns can sit on private fields such as
        /// m_userId.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static string Table(Type type)
        {
            // Throws when the type has no [Item] attribute, since GetCustomAttribute then returns
            // null. A type whose attribute has no table name gives null.
            return type.GetCustomAttribute<ItemAttribute>().Name;
        }

        private static FieldAttribute Column(Type type, string member)
        {
            // Single throws unless exactly one member has that name. The result is null when the
            // member carries no [Field].
            return type.GetMember(member, Members).Single().GetCustomAttribute<FieldAttribute>();
        }

        private static FieldInfo StoredField(Type type, string column)
        {
            // Finds the one field whose [Field] name is the given column. Fields without the
            // attribute give a null name through the null-conditional and never match.
            return type.GetFields(Members).Single(f => f.GetCustomAttribute<FieldAttribute>()?.Name == column);
        }

        [Fact]
        public void StoredCodesReadBackThroughTheirProperties()
        {
            ProjectAutoItem item = new ProjectAutoItem { ItemType = ItemType.Task };
            FieldInfo itemType = StoredField(typeof(ProjectAutoItem), "CVitemType");
            // The item type is stored as the enum member's name, and writing a name into the field
            // changes what ItemType reads.
            Assert.Equal("Task", itemType.GetValue(item));
            itemType.SetValue(item, "Note");
            Assert.Equal(ItemType.Note, item.ItemType);
            itemType.SetValue(item, "Unknown");
            // An unknown name is only caught when ItemType is read, which then throws
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => item.ItemType);

            ContactHeader header = new ContactHeader { Type = SyncSourceType.Clipad };
            FieldInfo headerType = StoredField(typeof(ContactHeader), "CVType");
            // The header type, by contrast, is stored as an int code.
            Assert.Equal((int)SyncSourceType.Clipad, headerType.GetValue(header));
            headerType.SetValue(header, (int)SyncSourceType.Google);
            Assert.Equal(SyncSourceType.Google, header.Type);
            headerType.SetValue(header, 9);
            // A code with no named member reads back as that raw value, with no check.
            Assert.Equal((SyncSourceType)9, header.Type);

            ContactHeaderLong headerLong = new ContactHeaderLong { Type = SyncSourceType.Google };
            FieldInfo headerLongType = StoredField(typeof(ContactHeaderLong), "CVType");
            Assert.Equal((int)SyncSourceType.Google, headerLongType.GetValue(headerLong));
            headerLongType.SetValue(headerLong, (int)SyncSourceType.Outlook);
            Assert.Equal(SyncSourceType.Outlook, headerLong.Type);

            ProjectProperty property = new ProjectProperty { PropertyType = ProjectPropertyType.Type };
            FieldInfo propertyType = StoredField(typeof(ProjectProperty), Constants.ProjectProperty.Type);
            // PropertyType is stored as an int: Type writes 3, and code 2 reads back as Status.
            Assert.Equal(3, propertyType.GetValue(property));
            propertyType.SetValue(property, 2);
            Assert.Equal(ProjectPropertyType.Status, property.PropertyType);
        }

        [Fact]
        public void MappingsAgreeWithConstants()
        {
            Assert.Equal("UserCV", Table(typeof(User)));
            Assert.Equal(
                new[] { Constants.CategoryTable, Constants.CompanyTable, Constants.ContactTable, Constants.ClipadContactHeaderTable,
                        Constants.ClipadProjectHeaderTable, Constants.ProjectTable, Constants.ProjectPropertyTable, Constants.RoleTable,
                        Constants.UserTable, Constants.SharedEntityTable },
                new[] { typeof(Category), typeof(Company), typeof(Contact), typeof(ClipadContactHeader), typeof(ClipadProjectHeader),
                        typeof(Project), typeof(ProjectProperty), typeof(Role), typeof(User), typeof(SharedEntity) }.Select(Table));
            // CompanyOwner carries [Item] but with no table name.
            Assert.Null(Table(typeof(CompanyOwner)));

            Assert.Equal(Constants.Company.Name, Column(typeof(Company), "CompanyName").Name);
            Assert.Equal(Constants.Company.ModifiedOn, Column(typeof(Company), "ModifiedOn").Name);
            Assert.Equal(Constants.CompanyOwner.Province, Column(typeof(CompanyOwner), "Province").Name);
            Assert.Equal(Constants.ContactOwner.DateAdded, Column(typeof(ContactOwner), "DateAdded").Name);
            Assert.Equal(Constants.ProjectShort.ProjectTypeId, Column(typeof(ProjectShort), "TypeId").Name);
            Assert.Equal(Constants.SharedEntity.EntityType, Column(typeof(SharedEntity), "EntityType").Name);
            // The attribute's Type records the enum type of the IndexUpdate column.
            Assert.Equal(typeof(DBIndexUpdateMethod), Column(typeof(Category), "IndexUpdate").Type);
            Assert.True(Column(typeof(Role), "Id").IsPrimary);

            FieldAttribute exclusionId = Column(typeof(ContactSyncExclusion), "Id");
            Assert.Equal("Id", exclusionId.Name);
            Assert.True(exclusionId.IsPrimary);
            Assert.True(exclusionId.IsIdentity);
            // EmailAddresses has no [Field], so it is not a stored column.
            Assert.Null(Column(typeof(ContactOwner), "EmailAddresses"));
            // On ContactHeader the user id field is part of the primary key, but the type field is
            // not.
            Assert.True(Column(typeof(ContactHeader), "m_userId").IsPrimary);
            Assert.False(Column(typeof(ContactHeader), "m_type").IsPrimary);
        }

        [Fact]
        public void WellKnownIdsAreFixed()
        {
            // Pins the fixed role, root company and category ids, so changing any of these
            // constants fails here.
            Assert.Equal(new Guid("FA5509EA-9E86-4a25-9D2F-E89A354BA2EB"), Constants.AdminRoleId);
            Assert.Equal(new Guid("AA36071B-1693-4e27-9626-BF527A12F45B"), Constants.EditorRoleId);
            Assert.Equal(new Guid("C5CCA58E-5C77-4626-BA71-2534EEB21435"), Constants.ContributorRoleId);
            Assert.Equal(new Guid("60DBCDB8-485D-4108-A395-7D0E52B1D0EA"), Constants.ReaderRoleId);
            Assert.Equal(new Guid("D8A85130-F62B-4a11-B074-A0D216780B54"), Constants.RootCompanyId);
            Assert.Equal(new Guid("4b1802e2-852d-458a-bf87-a0b67ca0fccb"), Constants.RootCategoryId);
            Assert.Equal(new Guid("0ab9c4f5-7caa-4f74-9110-f08cab57be29"), Constants.PublicCategoryId);
        }
    }
}
