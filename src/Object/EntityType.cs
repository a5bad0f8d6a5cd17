/*
 * Kinds an Entity reference can point to; None is zero, so it is the default.
 */
namespace PELDEBEX.ServerCluster.Object
{
    public enum EntityType
    {
        None = 0,
        User,
        Category,
        Project
    }
}
