/*
 * Account record with a password, an enabled flag, a role Guid, a username and name parts, each
 * property tagged with a Field attribute of the same name.
 */
using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity
{
	/// <summary>
	/// Reresents a Project Central user account
	/// </summary>
	[Serializable]
	[Item("UserCV")]
	public class User
		: ObjectBase
	{
		private string m_password = null;

		private bool m_isEnabled = false;

		private Guid m_roleId = Guid.Empty;

		private string m_username = null;

		private string m_firstName = null;

		private string m_middleName = null;

		private string m_lastName = null;

		private string m_fullName = null;

		/// <summary>
		/// The backing field defaults to false, but this constructor sets IsEnabled to true, so a
		/// User created with new starts enabled.
		/// </summary>
		public User()
		{
			IsEnabled = true;
		}

		#region Properties

		[Field("Password")]
		public string Password
		{
			get { return m_password; }
			set { m_password = value; }
		}
		[Field("IsEnabled")]
		public bool IsEnabled
		{
			get { return m_isEnabled; }
			set { m_isEnabled = value; }
		}

		[Field("RoleId")]
		public Guid RoleId
		{
			get { return m_roleId; }
			set { m_roleId = value; }
		}
		[Field("Username")]
		public string Username
		{
			get { return m_username; }
			set { m_username = value; }
		}
		[Field("FirstName")]
		public string FirstName
		{
			get { return m_firstName; }
			set { m_firstName = value; }
		}
		[Field("MiddleName")]
		public string MiddleName
		{
			get { return m_middleName; }
			set { m_middleName = value; }
		}
		[Field("LastName")]
		public string LastName
		{
			get { return m_lastName; }
			set { m_lastName = value; }
		}

		/// <summary>
		/// FullName is stored separately and is not built from FirstName, MiddleName and LastName
		/// here, so changing those parts leaves it as it was.
		/// </summary>
		[Field("FullName")]
		public string FullName
		{
			get { return m_fullName; }
			set { m_fullName = value; }
		}

		#endregion
	}
}
