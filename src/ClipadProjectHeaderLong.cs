/*
 * Wraps a ClipadProjectHeader as a sync header for one project. It copies the project id into Id,
 * along with the user, clipad and sync fields, and adds a Name that serves as an extra key.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Common;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Entity {
  [Serializable]
  [Item]
  public class ClipadProjectHeaderLong : InfoFloClipadSyncHeader {
    public ClipadProjectHeaderLong() {}
    public ClipadProjectHeaderLong(ClipadProjectHeader projectHeader) {
      Id = projectHeader.ProjectId;
      UserId = projectHeader.UserId;
      ClipadId = projectHeader.ClipadId;
      LastSync = projectHeader.LastSync;
      LastSyncExternal = projectHeader.LastSyncExternal;
      IsDeleted = projectHeader.IsDeleted;
    }

    public Guid UserId { get; set; }

    [Field("Name")]
    public string Name { get; set; }

    /// <summary>
    /// Returns an empty list when Name is null or empty. Otherwise Name is cast through object to
    /// TKey, so any TKey that a string cannot be cast to throws InvalidCastException.
    /// </summary>
    public override IList<TKey> GetAdditionalKeys<TKey>() {
      var keys = new List<TKey>();
      if(!string.IsNullOrEmpty(Name))
        keys.Add((TKey)(object)Name);
      return keys;
    }
  }
}
