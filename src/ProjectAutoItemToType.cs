/*
 * Link record saved as item ProjectAutoItemToType, holding two Guid columns that pair an
 * AutoItemId with a TypeId.
 */
using PELDEBEX.ServerCluster.Common;

using System;


namespace PELDEBEX.ServerCluster.Entity
{
    [Serializable]
    [Item("ProjectAutoItemToType")]
    public class ProjectAutoItemToType : ObjectBase<ProjectAutoItemToType>
    {
        [FieldAttribute("CVautoItemId")]
        public Guid AutoItemId { get; set; }

        [FieldAttribute("CVtypeId")]
        public Guid TypeId { get; set; }
    }
}
