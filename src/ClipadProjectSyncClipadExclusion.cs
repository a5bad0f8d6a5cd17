/*
 * Describes one persisted exclusion entry built on ClipadSyncExclusion. It adds a Guid key, the
 * owning user, a version number, a timestamp and a removal flag, each tied by its Field attribute
 * to a named field.
 */
using System;
using PELDEBEX.ServerCluster.Common;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity {
  [Serializable]
  [Item("ClipadProjectSyncClipadExclusion", true, new string[] { })]
  public class ClipadProjectSyncClipadExclusion : ClipadSyncExclusion, IObjectBase, IObjectBase<Guid> {
    #region IObjectBase Members

    [Field("Id", IsPrimary = true, IsIdentity = true)]
    public Guid Id { get; set; }

    #endregion

    #region Properties

    [Field("UserId")]
    public Guid UserId { get; set; }

    // Version, Timestamp and IsRemoved are virtual, so a subclass may override them while keeping
    // the same field names.
    [Field("Version")]
    public virtual int Version { get; set; }

    [Field("Timestamp")]
    public virtual DateTime Timestamp { get; set; }

    [Field("IsRemoved")]
    public virtual bool IsRemoved { get; set; }

    #endregion

    #region Constructor

    public ClipadProjectSyncClipadExclusion() { }

    #endregion
  }
}
