/*
 * Gathers the shared names of the entity layer: fixed role, company and category ids, table names,
 * and nested classes of column names. The table strings equal the ItemAttribute names on the
 * entities, for example "Contact" and "ClipadContactHeader". The nested constants equal the
 * FieldAttribute names on the matching properties, so callers can name a column without spelling
 * it out. The ids are static readonly Guids set in the static constructor, because a Guid cannot
 * be a compile-time constant.
 */
using System;

namespace PELDEBEX.ServerCluster.Entity
{
	public static class Constants
	{
		/// <summary>
		/// The role ids are fields, not constants, so callers read their values at run time instead
		/// of compiling copies of them in. Each one is assigned exactly once, in the static
		/// constructor.
		/// </summary>
		public static readonly Guid AdminRoleId;

		public static readonly Guid EditorRoleId;

		public static readonly Guid ContributorRoleId;

		public static readonly Guid ReaderRoleId;

		/// <summary>
		/// These fixed ids for the root company and the root and public categories follow the same
		/// rule as the role ids: readonly, assigned once and read at run time.
		/// </summary>
		public static readonly Guid RootCompanyId;

		public static readonly Guid RootCategoryId;

		public static readonly Guid PublicCategoryId;

		/// <summary>
		/// Table names are const, so every referencing assembly holds its own copy of each string.
		/// Changing one means rebuilding those assemblies too.
		/// </summary>
		public const string CategoryTable = "Category";

		public const string CompanyTable = "Company";

		public const string ContactTable = "Contact";

		/// <summary>
		/// Equals the item name on ClipadContactHeader, so the two must change together.
		/// </summary>
		public const string ClipadContactHeaderTable = "ClipadContactHeader";

		public const string ClipadProjectHeaderTable = "ClipadProjectHeader";

		public const string ProjectTable = "Project";

		public const string ProjectPropertyTable = "ProjectProperty";

		public const string RoleTable = "Role";

		/// <summary>
		/// The user table is "UserCV", not "User" like the nested class name.
		/// </summary>
		public const string UserTable = "UserCV";

		public const string SharedEntityTable = "SharedEntity";

		/// <summary>
		/// Runs once, before the first read of any readonly field above. Reading a const does not
		/// trigger it, because consts are inlined. Guid(string) accepts the mixed upper- and
		/// lower-case hex used here. A malformed string would throw FormatException, which reaches
		/// callers as TypeInitializationException on first use.
		/// </summary>
		static Constants()
		{
			AdminRoleId = new Guid("FA5509EA-9E86-4a25-9D2F-E89A354BA2EB");
			EditorRoleId = new Guid("AA36071B-1693-4e27-9626-BF527A12F45B");
			ContributorRoleId = new Guid("C5CCA58E-5C77-4626-BA71-2534EEB21435");
			ReaderRoleId = new Guid("60DBCDB8-485D-4108-A395-7D0E52B1D0EA");
			RootCompanyId = new Guid("D8A85130-F62B-4a11-B074-A0D216780B54");
			RootCategoryId = new Guid("4b1802e2-852d-458a-bf87-a0b67ca0fccb");
			PublicCategoryId = new Guid("0ab9c4f5-7caa-4f74-9110-f08cab57be29");
		}

		/// <summary>
		/// Category columns. IndexUpdate is the same column name used by Company, Contact and
		/// Project.
		/// </summary>
		public static class Category
		{
			public const string Path = "Path";

			public const string Name = "Name";

			public const string Comment = "Comment";

			public const string ParentId = "ParentId";

			public const string IndexUpdate = "IndexUpdate";
		}

		/// <summary>
		/// These strings equal the FieldAttribute names on ClipadContactHeader's properties.
		/// ClipadProjectHeader below repeats them, with ProjectId in place of ContactId.
		/// </summary>
		public static class ClipadContactHeader
		{
			public const string ContactId = "ContactId";

			public const string ClipadId = "ClipadId";

			public const string UserId = "UserId";

			public const string LastSyncExternal = "LastSyncExternal";

			public const string LastSync = "LastSync";

			public const string IsDeleted = "IsDeleted";
		}

		public static class ClipadProjectHeader
		{
			public const string ProjectId = "ProjectId";

			public const string ClipadId = "ClipadId";

			public const string UserId = "UserId";

			public const string LastSyncExternal = "LastSyncExternal";

			public const string LastSync = "LastSync";

			public const string IsDeleted = "IsDeleted";
		}

		/// <summary>
		/// Company columns. IsDisabled, IsPurchased, Priority, LastActivityTime and ModifiedOn use
		/// the same strings as in Contact.
		/// </summary>
		public static class Company
		{
			public const string Name = "Name";

			public const string Comment = "Comment";

			public const string Homepage = "Homepage";

			public const string IndexUpdate = "IndexUpdate";

			public const string IsDisabled = "IsDisabled";

			public const string IsPurchased = "IsPurchased";

			public const string Priority = "Priority";

			public const string LastActivityTime = "LastActivityTime";

			public const string ModifiedOn = "ModifiedOn";
		}

		/// <summary>
		/// Here several constants differ from their member names: Province is the column "Region",
		/// PostalCode is "Zip" and Default is "IsDefault". Code must pass the constant, not the
		/// member name, as the column.
		/// </summary>
		public static class CompanyOwner
		{
			public const string CompanySystemId = "CompanySystemId";

			public const string Name = "Name";

			public const string Skype = "Skype";

			public const string Facebook = "Facebook";

			public const string Twitter = "Twitter";

			public const string LinkedIn = "LinkedIn";

			public const string Website = "Website";

			public const string Email = "Email";

			public const string IsDisabled = "IsDisabled";

			public const string OwnerId = "OwnerId";

			public const string FullAddress = "FullAddress";

			public const string PostAddressId = "PostAddressId";

			public const string Street1 = "Street1";

			public const string Street2 = "Street2";

			public const string Street3 = "Street3";

			public const string Street4 = "Street4";

			public const string City = "City";

			public const string Province = "Region";

			public const string PostalCode = "Zip";

			public const string Country = "Country";

			public const string Label = "Label";

			public const string Default = "IsDefault";

			public const string IsPurchased = "IsPurchased";

			public const string Priority = "Priority";

			public const string LastActivityTime = "LastActivityTime";
		}

		/// <summary>
		/// Contact columns. Each string equals the FieldAttribute name on the Contact property of
		/// the same name, for example Prohibited is "Prohibited".
		/// </summary>
		public static class Contact
		{
			public const string Prefix = "Prefix";

			public const string FirstName = "FirstName";

			public const string LastName = "LastName";

			public const string MiddleName = "MiddleName";

			public const string JobTitle = "JobTitle";

			public const string Comment = "Comment";

			public const string Homepage = "Homepage";

			public const string IndexUpdate = "IndexUpdate";

			public const string IsDisabled = "IsDisabled";

			public const string IsPurchased = "IsPurchased";

			public const string Prohibited = "Prohibited";

			public const string Priority = "Priority";

			public const string Birthday = "Birthday";

			public const string LastActivityTime = "LastActivityTime";

			public const string ModifiedOn = "ModifiedOn";
		}

		/// <summary>
		/// As in CompanyOwner, Province, PostalCode and Default map to "Region", "Zip" and
		/// "IsDefault". DateAdded maps to "CreatedOn".
		/// </summary>
		public static class ContactOwner
		{
			public const string ContactSystemId = "ContactSystemId";

			public const string FirstName = "FirstName";

			public const string LastName = "LastName";

			public const string Skype = "Skype";

			public const string Facebook = "Facebook";

			public const string Twitter = "Twitter";

			public const string LinkedIn = "LinkedIn";

			public const string Website = "Website";

			public const string Email = "Email";

			public const string IsDisabled = "IsDisabled";

			public const string OwnerId = "OwnerId";

			public const string FullAddress = "FullAddress";

			public const string PostAddressId = "PostAddressId";

			public const string Street1 = "Street1";

			public const string Street2 = "Street2";

			public const string Street3 = "Street3";

			public const string Street4 = "Street4";

			public const string City = "City";

			public const string Province = "Region";

			public const string PostalCode = "Zip";

			public const string Country = "Country";

			public const string Label = "Label";

			public const string Default = "IsDefault";

			public const string DateAdded = "CreatedOn";

			public const string IsPurchased = "IsPurchased";

			public const string Prohibited = "Prohibited";

			public const string Priority = "Priority";

			public const string Birthday = "Birthday";

			public const string LastActivityTime = "LastActivityTime";
		}

		/// <summary>
		/// Project columns. ProjectTypeId is the column "TypeId", not "ProjectTypeId".
		/// </summary>
		public static class Project
		{
			public const string AllowItemPanels = "AllowItemPanels";

			public const string AllowEditStatus = "AllowEditStatus";

			public const string AllowEditPercentComplete = "AllowEditPercentComplete";

			public const string AllowEditAll = "AllowEditAll";

			public const string TicketId = "TicketId";

			public const string Name = "Name";

			public const string ProjectTypeId = "TypeId";

			public const string Comment = "Comment";

			public const string IndexUpdate = "IndexUpdate";

			public const string IsDisabled = "IsDisabled";

			public const string CreatedOn = "CreatedOn";

			public const string ModifiedOn = "ModifiedOn";

			public const string CreatedBy = "CreatedBy";

			public const string ModifiedBy = "ModifiedBy";

			public const string OwnerId = "OwnerId";

			public const string Status = "Status";

			public const string Priority = "Priority";

			public const string StartDate = "StartDate";

			public const string DueDate = "DueDate";

			public const string PercentComplete = "PercentComplete";
		}

		/// <summary>
		/// ProjectProperty columns. IconIndex appears again in ProjectShort.
		/// </summary>
		public static class ProjectProperty
		{
			public const string Type = "Type";

			public const string Name = "Name";

			public const string IconIndex = "IconIndex";
		}

		/// <summary>
		/// Short project form: a subset of the Project columns plus TypeName and IconIndex.
		/// ProjectTypeId again maps to "TypeId".
		/// </summary>
		public static class ProjectShort
		{
			public const string AllowItemPanels = "AllowItemPanels";

			public const string AllowEditStatus = "AllowEditStatus";

			public const string AllowEditPercentComplete = "AllowEditPercentComplete";

			public const string AllowEditAll = "AllowEditAll";

			public const string Name = "Name";

			public const string TypeName = "TypeName";

			public const string OwnerId = "OwnerId";

			public const string IconIndex = "IconIndex";

			public const string Status = "Status";

			public const string Priority = "Priority";

			public const string StartDate = "StartDate";

			public const string DueDate = "DueDate";

			public const string PercentComplete = "PercentComplete";

			public const string ProjectTypeId = "TypeId";

			public const string IsDisabled = "IsDisabled";
		}

		/// <summary>
		/// Role column names. They are strings, unrelated to the role id Guids at the top.
		/// </summary>
		public static class Role
		{
			public const string Name = "Name";

			public const string OwnedEntity = "OwnedEntity";

			public const string OwnedItem = "OwnedItem";

			public const string SharedItem = "SharedItem";

			public const string RunAs = "RunAs";

			public const string SystemConfig = "SystemConfig";
		}

		/// <summary>
		/// SharedEntity columns: a category, an EntityType and EntityId pair naming the shared
		/// item, and a user.
		/// </summary>
		public static class SharedEntity
		{
			public const string CategoryId = "CategoryId";

			public const string EntityType = "EntityType";

			public const string EntityId = "EntityId";

			public const string UserId = "UserId";
		}

		/// <summary>
		/// Columns of the table named by UserTable, which is "UserCV".
		/// </summary>
		public static class User
		{
			public const string Password = "Password";

			public const string IsEnabled = "IsEnabled";

			public const string RoleId = "RoleId";

			public const string Username = "Username";

			public const string FirstName = "FirstName";

			public const string MiddleName = "MiddleName";

			public const string LastName = "LastName";

			public const string FullName = "FullName";
		}

		/// <summary>
		/// Short user form: ContactId plus the name parts and IsEnabled. It has no Password,
		/// RoleId, Username or FullName.
		/// </summary>
		public static class UserShort
		{
			public const string ContactId = "ContactId";

			public const string FirstName = "FirstName";

			public const string MiddleName = "MiddleName";

			public const string LastName = "LastName";

			public const string IsEnabled = "IsEnabled";
		}
	}
}
