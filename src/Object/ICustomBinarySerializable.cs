/*
 * Contract for items that write their fields and read them back in the same order.
 */
namespace PELDEBEX.ServerCluster.Object
{
    public interface ICustomBinarySerializable
    {
        void WriteDataTo(CustomBinaryWriter writer);

        void SetDataFrom(CustomBinaryReader reader);
    }
}
