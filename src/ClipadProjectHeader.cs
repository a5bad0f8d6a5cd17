/*
 * Holds a short header record that ties a project to a user and carries its ClipadId, two sync
 * timestamps and a deleted flag. It is filled either by the constructor, from a project id and a
 * user id, or by SetProjectHeader, which copies the matching values from a
 * ClipadProjectHeaderLong.
 */
using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity
{
    [Serializable()]
    [Item("ClipadProjectHeader", true)]
    public class ClipadProjectHeader : ObjectBase
    {
        #region Constructors

        public ClipadProjectHeader()
        {
        }

        public ClipadProjectHeader(Guid projectId, Guid userId)
        {
            ProjectId = projectId;
            UserId = userId;
        }

        #endregion

        /// <summary>
        /// Sets the values to the project header.
        /// </summary>
        /// <param name="projectHeaderLong"></param>
        public void SetProjectHeader(ClipadProjectHeaderLong projectHeaderLong)
        {
            // The long header's Id becomes ProjectId here, and every field is overwritten, so
            // values set by the constructor do not survive; a null argument throws
            // NullReferenceException.
            ProjectId = projectHeaderLong.Id;
            UserId = projectHeaderLong.UserId;
            ClipadId = projectHeaderLong.ClipadId;
            LastSync = projectHeaderLong.LastSync;
            LastSyncExternal = projectHeaderLong.LastSyncExternal;
            IsDeleted = projectHeaderLong.IsDeleted;
        }

        [Field("ClipadId")]
        public string ClipadId { get; set; }

        [Field("UserId")]
        public Guid UserId { get; set; }

        [Field("ProjectId")]
        public Guid ProjectId { get; set; }

        [Field("LastSync")]
        public DateTime LastSync { get; set; }

        [Field("LastSyncExternal")]
        public DateTime LastSyncExternal { get; set; }

        [Field("IsDeleted")]
        public bool IsDeleted { get; set; }
    }
}
