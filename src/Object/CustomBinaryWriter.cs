using System;
using System.Collections.Generic;
using System.IO;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Writes the values that CustomBinaryReader reads back in the same order. Strings may be null,
    /// and a list is written as its count followed by each item's own WriteDataTo.
    /// </summary>
    public class CustomBinaryWriter : BinaryWriter
    {
        public CustomBinaryWriter(Stream output)
            : base(output)
        {
        }

        public void Write(Guid value)
        {
            base.Write(value.ToByteArray());
        }

        /// <summary>
        /// ToBinary keeps the DateTime's Kind along with its ticks.
        /// </summary>
        public void Write(DateTime value)
        {
            Write(value.ToBinary());
        }

        /// <summary>
        /// A flag comes first, so that a null string reads back as null and not as an empty one.
        /// </summary>
        public override void Write(string value)
        {
            Write(value != null);
            if (value != null)
            {
                base.Write(value);
            }
        }

        /// <summary>
        /// A null list is written as the count -1.
        /// </summary>
        public void Write<T>(IList<T> list) where T : ICustomBinarySerializable, new()
        {
            if (list == null)
            {
                Write(-1);
                return;
            }

            Write(list.Count);
            foreach (T item in list)
            {
                item.WriteDataTo(this);
            }
        }
    }
}
