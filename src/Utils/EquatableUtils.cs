using System.Collections;

namespace PELDEBEX.Utils.Common
{
    /// <summary>
    /// Null-safe equality and hashing for the entities' Equals and GetHashCode. Lists compare and
    /// hash by their items, other values by their own Equals and GetHashCode.
    /// </summary>
    public static class EquatableUtils
    {
        /// <summary>
        /// Two nulls are equal; null and a value are not.
        /// </summary>
        public static bool EqualTo(object first, object second)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }

            if (first == null || second == null)
            {
                return false;
            }

            IList firstList = first as IList;
            IList secondList = second as IList;
            if (firstList == null || secondList == null)
            {
                return first.Equals(second);
            }

            if (firstList.Count != secondList.Count)
            {
                return false;
            }

            for (int i = 0; i < firstList.Count; i++)
            {
                if (!EqualTo(firstList[i], secondList[i]))
                {
                    return false;
                }
            }

            return true;
        }

        public static bool IsObjectEqual(object first, object second)
        {
            return EqualTo(first, second);
        }

        /// <summary>
        /// 0 for null; a list hashes as its items folded in order.
        /// </summary>
        public static int GetObjectHashCode(object value)
        {
            if (value == null)
            {
                return 0;
            }

            IList list = value as IList;
            if (list == null)
            {
                return value.GetHashCode();
            }

            int hashCode = 0;
            foreach (object item in list)
            {
                hashCode = GetObjectHashCode(item, hashCode);
            }

            return hashCode;
        }

        /// <summary>
        /// Folds value's hash into hashCode as (hashCode * 397) ^ hash, letting it wrap on overflow.
        /// </summary>
        public static int GetObjectHashCode(object value, int hashCode)
        {
            return unchecked(hashCode * 397) ^ GetObjectHashCode(value);
        }
    }
}
