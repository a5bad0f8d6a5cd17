/*
 * Reads back CustomBinaryWriter's own forms for Guid, DateTime, nullable string and item lists, on
 * top of BinaryReader's primitives.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Reads the values that CustomBinaryWriter wrote, in the same order.
    /// </summary>
    public class CustomBinaryReader : BinaryReader
    {
        public CustomBinaryReader(Stream input)
            : base(input)
        {
        }

        public Guid ReadGuid()
        {
            // Guid.ToByteArray wrote exactly 16 bytes. A stream that ends early yields fewer
            // bytes, and the Guid constructor then throws.
            return new Guid(ReadBytes(16));
        }

        public DateTime ReadDateTime()
        {
            return DateTime.FromBinary(ReadInt64());
        }

        public override string ReadString()
        {
            // A false flag means the writer saw null. A true flag is followed by the normal
            // length-prefixed string, so an empty string stays empty.
            return ReadBoolean() ? base.ReadString() : null;
        }

        public IList<T> ReadList<T>() where T : ICustomBinarySerializable, new()
        {
            int count = ReadInt32();
            // The writer's -1 marks a null list, while a count of 0 yields an empty list that is
            // not null.
            if (count < 0)
            {
                return null;
            }

            List<T> list = new List<T>(count);
            for (int i = 0; i < count; i++)
            {
                // Each item fills itself from the same reader, so it must read exactly what its
                // WriteDataTo wrote.
                T item = new T();
                item.SetDataFrom(this);
                list.Add(item);
            }

            return list;
        }
    }
}
