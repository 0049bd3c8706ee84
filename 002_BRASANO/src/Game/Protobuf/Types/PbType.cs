/*
 * Enums giving why an entity is added or removed, and which kind of site a reinforcement targets.
 * Each named value carries its protobuf name through OriginalName.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  #region Enums
  public enum EntityAddReason {
    [pbr::OriginalName("Born")] Born = 0,
    [pbr::OriginalName("Appear")] Appear = 1,
    [pbr::OriginalName("Teleport")] Teleport = 2,
    /// <summary>
    /// Wander is an alias of Born. It shares value 0 and has no OriginalName of its own, so it adds
    /// no separate protobuf name.
    /// </summary>
    Wander = Born,
  }

  public enum EntityRemoveReason {
    [pbr::OriginalName("Dead")] Dead = 0,
    [pbr::OriginalName("Disappear")] Disappear = 1,
    [pbr::OriginalName("Teleport")] Teleport = 2,
    [pbr::OriginalName("Deactivate")] Deactivate = 3,
    [pbr::OriginalName("MissTarget")] MissTarget = 4,
  }

  public enum ReinforceType {
    [pbr::OriginalName("City")] City = 0,
    [pbr::OriginalName("Bunker")] Bunker = 1,
    [pbr::OriginalName("Castle")] Castle = 2,
  }

  #endregion
}

#endregion Designer generated code
