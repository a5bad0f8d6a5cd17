namespace PELDEBEX.ServerCluster.Common
{
    /// <summary>
    /// The kinds of item that a project's panels show (ItemPanel).
    /// </summary>
    public enum ItemType
    {
        Email,
        Appointment,
        Document,
        Note,
        Task,
        Invoice,
        Opportunity
    }
}
