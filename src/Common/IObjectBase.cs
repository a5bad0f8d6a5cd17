/*
 * Marker interface with no members; implementing it adds no obligations.
 */
namespace PELDEBEX.ServerCluster.Common
{
    public interface IObjectBase
    {
    }
}
