/*
 * Index update modes; None is zero, so it is the default value.
 */
namespace PELDEBEX.ServerCluster.Object
{
    public enum DBIndexUpdateMethod
    {
        None = 0,
        PartialRelated
    }
}
