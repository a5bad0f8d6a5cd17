/*
 * Adds a Name to the Guid-keyed GuidIdSyncHeader and gives the pair value equality. The typed
 * Equals first requires the base comparison to pass, then compares Name through
 * EquatableUtils.IsObjectEqual. Equals(object) and every == and != overload reach that typed
 * Equals after reference and null checks. GetHashCode folds the Name hash into the base hash so
 * equal headers hash alike.
 */
using System;
using PELDEBEX.Utils.Common;
using PELDEBEX.ServerCluster.Object;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.Entity
{
	/// <summary>
	/// Represents a detail of a project in the 
	/// local synchronization database
	/// </summary>
	[Serializable]
	[DataContract]
	public class ProjectPrioritySyncHeader : GuidIdSyncHeader
	{
		private string m_name = string.Empty;

		[DataMember]
		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		#region IEquatable<ProjectPrioritySyncHeader> Members

		public bool Equals(ProjectPrioritySyncHeader other)
		{
			if (!base.Equals(other))
			{
				return false;
			}

			if (!EquatableUtils.IsObjectEqual(Name, other.Name))
			{
				return false;
			}

			return true;
		}
		#endregion

		public override bool Equals(object obj)
		{
			// ReferenceEquals keeps these checks off the overloaded == operators, which themselves
			// call Equals.
			if (ReferenceEquals(obj, this))
			{
				return true;
			}
			else if (ReferenceEquals(obj, null))
			{
				return false;
			}
			else if (obj.GetType() != GetType())
			{
				return false;
			}

			ProjectPrioritySyncHeader o = (ProjectPrioritySyncHeader)obj;

			return Equals(o);
		}

		public static bool operator ==(ProjectPrioritySyncHeader obj1, ProjectPrioritySyncHeader obj2)
		{
			if (ReferenceEquals(obj1, obj2))
			{
				return true;
			}
			else if (ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
			{
				return false;
			}

			return obj1.Equals(obj2);
		}
		public static bool operator !=(ProjectPrioritySyncHeader obj1, ProjectPrioritySyncHeader obj2)
		{
			return !(obj1 == obj2);
		}
		public static bool operator ==(ProjectPrioritySyncHeader obj1, object obj2)
		{
			if (ReferenceEquals(obj1, obj2))
			{
				return true;
			}
			else if (ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
			{
				return false;
			}

			return obj1.Equals(obj2);
		}

		public static bool operator !=(ProjectPrioritySyncHeader obj1, object obj2)
		{
			return !(obj1 == obj2);
		}
		public static bool operator ==(object obj1, ProjectPrioritySyncHeader obj2)
		{
			if (ReferenceEquals(obj1, obj2))
			{
				return true;
			}
			else if (ReferenceEquals(obj1, null) || ReferenceEquals(obj2, null))
			{
				return false;
			}

			return obj2.Equals(obj1);
		}

		public static bool operator !=(object obj1, ProjectPrioritySyncHeader obj2)
		{
			return !(obj1 == obj2);
		}

		public override int GetHashCode()
		{
			// Multiply binds before XOR, so a base hash of 1 and a Name hash of 5 give (1 * 397) ^
			// 5 = 392.
			return base.GetHashCode() * 397 ^ EquatableUtils.GetObjectHashCode(Name);
		}
	}
}
