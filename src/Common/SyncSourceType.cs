/*
 * The sync sources a header can belong to; Outlook is zero, so it is the default.
 */
namespace PELDEBEX.ServerCluster.Common
{
    public enum SyncSourceType
    {
        Outlook,
        Google,
        Clipad
    }
}
