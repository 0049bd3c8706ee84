/*
 * Defines the enums and contracts for client start-up. ClientSystemInitOrder ranks the subsystems
 * in start-up order. ClientSystemFlow names the successive stages of the start-up flow.
 * ClientLoadType picks where assets come from. A plugin implementing IClientSystemProcessPlugin
 * returns a coroutine for a given flow stage. That coroutine receives the client system and a
 * ClientSystemInitData, which carries the target flow, the texture-readable flag and the load
 * type.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;


/// <summary>
/// 客户端执行顺序
/// </summary>
public enum ClientSystemInitOrder
{
    ASSET_LOAD_SCENE,
    PATCH_SYSTEM,
    GAME_CONFIG,
    BGM_MANAGER,
    SE_MANAGER,
    TRANSFORM_COLLECTOR,
    UI_SYSTEM,
    NET_SYSTEM,
    SCENE_SYSTEM,
	FORM_SYSTEM,
    RENDER_SYSTEM,
    LOGIN_SYSTEM,
    TEACH_SYSTEM,
    HOTFIX_SYSTEM
}

/// <summary>
/// 客户端System的流程
/// </summary>
public enum ClientSystemFlow
{
    /// <summary>
    /// Members take implicit values counting up from 0 in listed order, so inserting or moving a
    /// stage renumbers every stage after it.
    /// </summary>
    None,
    InitFirstTable,
    InitGUIRoot,
    InitAddressables,
    AddressablesInitDone,
    PatchStart,
    PatchDone,
    InitGameConfig,
    InitGameConfigDone,
    HotFixSystemDone,
    InitPatchedTable,
    InitPatchedTableDone,
    InitNetSystemDone,
    InitSceneSystem,
    EnterLoginStart,
    EnterLoginDone,
    AllInitDone,
}

/// <summary>
/// Client构建时的配置枚举
/// </summary>
public enum ClientLoadType
{
	/// <summary>
	/// 使用资源服务器上的资源进行掉线编辑测试
	/// </summary>
	AssetDatabase,
	/// <summary>
	/// 使用本地资源，修改资源服务器上的资源
	/// </summary>
	PureLocalBundle,
	Bundle,
}

public interface IClientSystemProcessPlugin
{
    System.Collections.IEnumerator ProcessPluginFlow(ClientSystemFlow nowFlow, ClientSystemBase clientSystem, ClientSystemInitData data);
}

public partial class ClientSystemInitData
{
    /// <summary>
    /// 目标的流程
    /// </summary>
    public ClientSystemFlow targetFlow;

    public bool textureReadable;
    public ClientLoadType loadType;
}
