/*
 * Two enums for entity messages: the purpose of a target and the change a buff notification
 * reports. Each named value carries its protobuf name through OriginalName.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  #region Enums
  public enum TargetPurpose {
    [pbr::OriginalName("Recall")] Recall = 0,
    [pbr::OriginalName("Attack")] Attack = 1,
    [pbr::OriginalName("Move")] Move = 2,
    [pbr::OriginalName("CollectRes")] CollectRes = 3,
    [pbr::OriginalName("Reinforce")] Reinforce = 4,
    [pbr::OriginalName("FightBack")] FightBack = 5,
    [pbr::OriginalName("Scout")] Scout = 6,
    /// <summary>
    /// AttackBase and Back are aliases of Recall. All three equal 0, so a 0 read from a message
    /// compares equal to each of them.
    /// </summary>
    AttackBase = Recall,
    Back = Recall,
  }

  public enum NotifyBuffState {
    [pbr::OriginalName("None")] None = 0,
    [pbr::OriginalName("Add")] Add = 1,
    [pbr::OriginalName("Update")] Update = 2,
    [pbr::OriginalName("Remove")] Remove = 3,
  }

  #endregion
}

#endregion Designer generated code
