using PELDEBEX.ServerCluster.Common;

using System;
using System.Collections.Generic;


namespace PELDEBEX.ServerCluster.Entity
{
    [Serializable]
    [Item("ProjectAutoItem")]
    public class ProjectAutoItem : ObjectBase<ProjectAutoItem>, IEntityAutoItem
    {
        public ProjectAutoItem()
        {
            // Starts empty so callers can add types without a null check.
            MetaTypes = new List<MetaType>();
        }

        [FieldAttribute("CVitemName")]
        public string ItemName { get; set; }

        /// <summary>
        /// The kind is persisted as its enum name text under CVitemType, not as a number.
        /// </summary>
        [FieldAttribute("CVitemType")]
        private string m_itemType;

        public ItemType ItemType 
        {
            get
            {
                // Empty text, as on a new item, reads as the first member. Enum.Parse throws when
                // the text names no ItemType member; renaming a member breaks rows already stored.
                if (string.IsNullOrEmpty(this.m_itemType))
                    return default(ItemType);
                return (ItemType)Enum.Parse(typeof(ItemType), this.m_itemType);
            }
            set
            {
                this.m_itemType = value.ToString();
            }
        }

        [FieldAttribute("CVitemId")]
        public Guid ItemId { get; set; }

        public IList<MetaType> MetaTypes { get; set; }

        public override string ToString() {
            return this.ItemName;
        }
    }
}
