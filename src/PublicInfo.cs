/*
 * Holds a user's contact and postal details plus one notification flag as a plain mutable object
 * with no validation or logic of its own. Each property reads and writes its own backing field
 * directly, so nothing is derived or checked, and each string stays null and the flag stays false
 * until a caller sets it.
 */
namespace PELDEBEX.ServerCluster.Entity
{
    /// <summary>
    /// General information about user for display in the Advisor section.
    /// </summary>
    public class PublicInfo
    {
        #region Fields

        private string m_name;
        private string m_position;
        private string m_company;
        private string m_email;
        private string m_phoneNumber;
        private string m_postAddress;
        private bool m_notify;

        #endregion

        #region Properties

        public string Name { get { return m_name; } set { m_name = value; } }

        public string Position { get { return m_position; } set { m_position = value; } }

        public string Company { get { return m_company; } set { m_company = value; } }

        public string Email { get { return m_email; } set { m_email = value; } }

        public string PhoneNumber { get { return m_phoneNumber; } set { m_phoneNumber = value; } }

        public string PostAddress { get { return m_postAddress; } set { m_postAddress = value; } }

        public bool Notify { get { return m_notify; } set { m_notify = value; } }

        #endregion
    }
}
