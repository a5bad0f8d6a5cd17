/*
 * Marker interface with no members; implementing it adds no obligations.
 */
namespace PELDEBEX.ServerCluster.Object
{
    public interface IIndexItem
    {
    }
}
