/// <summary>
/// Numeric IDs for the client's internal events, grouped by feature in blocks such as 1000s for
/// network, 1700s for camera, 4100s to 4200s for map units, 11000s for battle zones and 13000s for
/// battlefields. Every ID must be unique across the whole class, because a listener tells events
/// apart only by this number. A new constant should go into the block of its feature and take a
/// number no other constant uses. The IDs are compile-time constants, so any assembly that uses
/// them keeps the old number until it is rebuilt. Renumbering an existing event therefore needs
/// every sender and listener rebuilt together.
/// </summary>
public class EventNoteDefine
{ 
/// <summary>
/// 更新坐标
/// </summary>
public const int EVENT_UPDATE_COORD_AND_FIND_MY_CASTLE = 1000; 
/// <summary>
/// 游戏网络连接成功
/// </summary>
public const int EVENT_NETWORK_CONNECT_COMPLATE = 1001; 
/// <summary>
/// 断线重连
/// </summary>
public const int EVENT_NET_MODULE_RECONNECT = 1002; 
/// <summary>
/// 服务器断开连接
/// </summary>
public const int EVENT_NETWORK_DISCONNECT = 1003; 
/// <summary>
/// This ID sits in the 1100s range between the network and battle map groups. It has no summary of
/// its own, so its meaning comes only from its name.
/// </summary>
public const int EVENT_UI_LOBBY_EMIT_WINE_EFFECT = 1162; 
/// <summary>
/// 选中Map上的NPC
/// </summary>
public const int EVENT_BATTLE_MODULE_MAP_SELECT_NPC = 1204; 
/// <summary>
/// 查看Map上的实体信息
/// </summary>
public const int EVENT_BATTLE_MODULE_MAP_LOOK_ENTITY = 1205; 
/// <summary>
/// 选中实体
/// </summary>
public const int EVENT_BATTLE_MODULE_MAP_SELECT_ENTITY = 1206; 
/// <summary>
/// 战斗设置 是否允许输入
/// </summary>
public const int EVENT_BATTLE_INPUT_SET_ALLOW_INPUT = 1350; 
/// <summary>
/// 战斗设置 允许选中实体
/// </summary>
public const int EVENT_BATTLE_INPUT_SELECT_ENTITY = 1351; 
/// <summary>
/// 语言更改
/// </summary>
public const int EVENT_LANGUAGE_MODULE_ON_CHANGE_LANGUAGE = 1401; 
/// <summary>
/// 点击背包道具
/// </summary>
public const int EVENT_UI_BAG_ITEM_CLICK = 1551; 
/// <summary>
/// 添加物品
/// </summary>
public const int EVENT_UI_BAG_Add_CellView = 1552; 
/// <summary>
/// 移除物品
/// </summary>
public const int EVENT_UI_BAG_Remove_CellView = 1553; 
/// <summary>
/// 更新设置Camera
/// </summary>
public const int EVENT_CAMERA_MAIN_SET_POSITION_AND_ROTATION = 1700; 
/// <summary>
/// 改变Camera高度
/// </summary>
public const int EVENT_CAMERA_MAIN_CHANGE_HEIGHT = 1701; 
/// <summary>
/// 设置Camera位置
/// </summary>
public const int EVENT_CAMERA_MAIN_SET_POSITION = 1702; 
/// <summary>
/// 准备切换洲的镜头衔接
/// </summary>
public const int EVENT_CAMERA_PREPARE_SEAMLESS_TRANSITION = 1703;
//---------------------------------------------------------------------
/// <summary>
/// 更新英雄列表数据
/// </summary>
public const int EVENT_UI_HERO_LIST_MARK_DIRTY = 1800;
/// <summary>
/// 选择招募英雄
/// </summary>
public const int EVENT_UI_HERO_SELECT_RECRUIT_HERO = 1801;
/// <summary>
/// 选择查找英雄
/// </summary>
public const int EVENT_UI_HERO_SELECT_FIND_HERO = 1802;
/// <summary>
/// 选择已有英雄
/// </summary>
public const int EVENT_UI_HERO_SELECT_SELECT_HERO = 1803;
/// <summary>
/// 打开所有英雄面板
/// </summary>
public const int EVENT_UI_HERO_ACTIVE_ALL_HERO_DETAIL = 1805;
/// <summary>
/// 关闭英雄列表
/// </summary>
public const int EVENT_UI_HERO_CLOSE_ALL = 1806;
/// <summary> 
/// 更新新获得物品列表
/// </summary>
public const int EVENT_BAG_UPDATE_NEW_ID = 1850;
/// <summary> 
/// 道具升级
/// </summary>
public const int EVENT_BAG_UPGRADE = 1851;
/// <summary>
/// 打开资源界面
/// </summary>
public const int EVENT_RESOURCE_OPEN = 1900; 
/// <summary>
/// 关闭资源界面
/// </summary>
public const int EVENT_RESOURCE_CLOSE = 1901; 
/// <summary>
/// 默认关闭资源界面
/// </summary>
public const int EVENT_RESOURCE_OPENDEFAULT = 1902; 
/// <summary>
/// 公会信息变更
/// </summary>
public const int EVENT_GUILD_UPDATE = 1950; 
/// <summary>
/// 公会gui切换
/// </summary>
public const int EVENT_GUILD_CHANGE = 1951; 
/// <summary>
/// 公会管理邀请界面
/// </summary>
public const int EVENT_GUILD_MENAGE_CHANGE_PAGE_INVITE = 1952; 
/// <summary>
/// 公会管理记录界面
/// </summary>
public const int EVENT_GUILD_MENAGE_CHANGE_PAGE_RECORD = 1953; 
/// <summary>
/// 成员管理界面-选择成员
/// </summary>
public const int EVENT_GUILD_MEMBERS_SELECT = 1954; 
/// <summary>
/// 成员管理界面-成员信息
/// </summary>
public const int EVENT_GUILD_MEMBER_INFO = 1955; 
/// <summary>
/// 成员管理界面-成员邮件
/// </summary>
public const int EVENT_GUILD_MEMBER_MAIL = 1956; 
/// <summary>
/// 成员管理界面-成员支援
/// </summary>
public const int EVENT_GUILD_MEMBER_ASSIST = 1957; 
/// <summary>
/// 成员管理界面-成员赠送资源
/// </summary>
public const int EVENT_GUILD_MEMBER_GIFT = 1958; 
/// <summary>
/// 成员管理界面-成员权限变更
/// </summary>
public const int EVENT_GUILD_MEMBER_CHANGERANK = 1959; 
/// <summary>
/// 成员管理界面-成员踢出
/// </summary>
public const int EVENT_GUILD_MEMBER_KICK = 1960; 
/// <summary>
/// 公会UI
/// </summary>
public const int EVENT_GUILD_UI_Close = 1961; 
/// <summary>
/// 添加所有材料
/// </summary>
public const int EVENT_GM_ADD_ALL_NEED_ITEM = 2000; 
/// <summary>
/// 添加所有武将经验
/// </summary>
public const int EVENT_GM_ADD_ALL_HERO_EXP = 2001; 
/// <summary>
/// 添加所有武将经验
/// </summary>
public const int EVENT_GM_ADD_ALL_HERO_EXP_MAX = 2002;
/// <summary>
/// 战场士兵被创建  显示战场
/// </summary>
public const int EVENT_BATTLE_CREAT_TROOP = 3000;
/// <summary>
/// 战场需要被关闭
/// </summary>
public const int EVENT_BATTLE_DISABlE = 3001;
/// <summary>
/// 发送集结回调事件
/// </summary>
public const int EVENT_SEND_RALLY_CALLBACK = 3002;
/// <summary>
/// 发送集结
/// </summary>
public const int EVENT_SEND_RALLY = 3003;
/// <summary>
/// 快登
/// </summary>
public const int EVENT_FAST_LOGIN = 3100;

/// <summary>
/// 移动到建筑
/// </summary>
public const int EVENT_BUILDING_MOVETOBUILDING = 3072; 

/// <summary>
/// 重新加载世界
/// </summary>
public const int EVENT_WORLD_RELOAD = 4000; 
/// <summary>
/// 播放npc获得奖励特效
/// </summary>
public const int EVENT_EMIT_GET_NPC_REWARD_EFFECT = 4001; 
/// <summary>
/// 部队待机
/// </summary>
public const int EVENT_CONTROL_SYSTEM_C2M_TROOP_IDLE = 4100; 
/// <summary>
/// 部队移动
/// </summary>
public const int EVENT_CONTROL_SYSTEM_C2M_TROOP_MOVE = 4101; 
/// <summary>
/// 部队返回
/// </summary>
public const int EVENT_CONTROL_SYSTEM_C2M_TROOP_RETURN = 4102; 
/// <summary>
/// 部队跟随
/// </summary>
public const int EVENT_CONTROL_SYSTEM_C2M_TROOP_FOLLOW = 4103; 
/// <summary>
/// 部队攻击
/// </summary>
public const int EVENT_CONTROL_SYSTEM_C2M_TROOP_ATTACK = 4104; 
/// <summary>
/// 建筑聚集状态
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_ENTITY_SWARM = 4140; 
/// <summary>
/// 更新资源洞内容数量
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CAVE_UPDATE = 4141; 
/// <summary>
/// 创建资源洞
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CREATE_CAVE = 4142; 
/// <summary>
/// 创建集散地
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CREATE_BUNKER = 4143; 
/// <summary>
/// 创建公会建筑
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CREATE_GUILDBUILDING = 4144; 
/// <summary>
/// 战斗回合信息
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_BATTLE_ROUND_INFO = 4150; 
/// <summary>
/// 战斗回合伤害
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_BATTLE_ROUND_DAMAGE = 4151; 
/// <summary>
/// 更改昵称
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CHANGE_NAME = 4152; 
/// <summary>
/// 通知公会变更
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CHANGE_GUILD = 4153; 
/// <summary>
/// 创建实体
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_ENTITY_CREATE = 4154; 
/// <summary>
/// 实体更新
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_ENTITY_UPDATE = 4155; 
/// <summary>
/// 实体销毁
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_ENTITY_DESTROY = 4156; 
/// <summary>
/// 城堡重生
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CITY_REBORN = 4157; 
/// <summary>
/// 推送守卫者状态更新
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_UPDTATE_HELDER_STATE = 4158; 
/// <summary>
/// 创建城堡
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CREATE_CASTLE = 4159; 
/// <summary>
/// 创建部队
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CREATE_TROOP = 4160; 
/// <summary>
/// 创建城市
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CREATE_CITY = 4161; 
/// <summary>
/// 创建资源地
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CREATE_RESOURCE = 4162; 
/// <summary>
/// 创建斥候
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CREATE_SCOUT = 4163; 
/// <summary>
/// 创建采集
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CREATE_COLLECT = 4164; 
/// <summary>
/// 城堡重生推送
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CASTLE_REBORN = 4165; 
/// <summary>
/// 资源地状态变更
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_RESOURCE_UPDATE = 4166; 
/// <summary>
/// 创建集结
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CREATE_RALLY = 4167; 
/// <summary>
/// 服务器推送兵力数据
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_SOLIDERUPDATE = 4168; 
/// <summary>
/// 推送移动状态更新
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_UPDTATE_MOVING_STATE = 4169; 
/// <summary>
/// 推送移动进度更新
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_UPDTATE_MOVING_PROGRESS = 4170; 
/// <summary>
/// 推送目标信息更新
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_UPDTATE_TRAGET_STATE = 4171; 
/// <summary>
/// 推送兵数据更新
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_UPDTATE_SOLDIER_DATA = 4172; 
/// <summary>
/// 推送技能信息
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_ENTITY_CAST_SKILL = 4173; 
/// <summary>
/// 推送伤害信息
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_BATTLE_SKILL_DAMAGE = 4174; 
/// <summary>
/// 创建npc
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CREATE_NPC = 4175; 
/// <summary>
/// 推送集结守卫者状态更新
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_UPDTATE_HOLDER_STATE = 4176; 
/// <summary>
/// 推送集结状态更新
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_UPDTATE_RALLY_STATUS = 4177;
/// <summary>
/// 推送公会配置信息
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_UPDTATE_GUILD_CONFIG = 4178;
/// <summary>
/// 推送实体等级信息
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_ENTITY_LEVELDATA = 4179;
/// <summary>
/// 推送箭塔血量
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_ENTITY_TOWER_HP = 4180;
/// <summary>
/// 服务器推送城堡驻防数据
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_ENTITY_DEFEND_TROOP_HERO = 4181;
/// <summary>
/// 创建标记
/// </summary>
public const int EVENT_CONTROL_SYSTEM_MARK_CREATE = 4182;
/// <summary>
/// 移除标记
/// </summary>
public const int EVENT_CONTROL_SYSTEM_MARK_REMOVE = 4183;
/// <summary>
/// 创建公会标记
/// </summary>
public const int EVENT_CONTROL_SYSTEM_GUILDMARK_CREATE = 4184;
/// <summary>
/// 移除公会标记
/// </summary>
public const int EVENT_CONTROL_SYSTEM_GUILDMARK_REMOVE = 4185;
/// <summary>
/// 全量协议 创建公会标记
/// </summary>
public const int EVENT_CONTROL_SYSTEM_GUILDMARK_SETLIST = 4186;
/// <summary>
/// 清空标记
/// </summary>
public const int EVENT_CONTROL_SYSTEM_MARK_CLEAR = 4187;
/// <summary>
/// 服务器推送城堡攻略时间
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CHANGE_SIEGE_TIME = 4189;
/// <summary>
/// 推送状态buff
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_UPDTATE_BUFF_STATE_DATA = 4190;
/// <summary>
/// 通知国家变更
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CHANGE_COUNTRY = 4191;
/// <summary>
/// 推送实体同盟旗帜
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_GUILD_FLAG = 4192;
/// <summary>
/// 推送实体皮肤变化
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CHANGE_AVATAR = 4193;
/// <summary>
/// 主洲更新
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CHANGE_EMPIRE = 4194;
/// <summary>
/// 城池被首次攻占
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CITY_FIRST_OCCUPY = 4195;
/// <summary>
/// 创建关隘
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_CREATE_FORTRESS = 4196;
/// <summary>
/// 更新公会标记
/// </summary>
public const int EVENT_CONTROL_SYSTEM_GUILDMARK_UPDATE = 4197; 
/// <summary>
/// 采集状态更新
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_COLLECT_UPDATE = 4198; 
/// <summary>
/// 资源点被采集完毕
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_COLLECTED = 4199; 
/// <summary>
/// 受攻击
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_UNDER_ATTACK_DATA = 4200;
/// <summary>
/// 老城墙受攻击
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_WALL_DATA = 4201;
/// <summary>
/// 实体特效变化 （过渡到SOlDIER_ENTITY_SKIN）
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_ENTITY_SKIN_CHANGE = 4202;
/// <summary>
/// 战场城市恢复
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_BATTLEFIELDCITY_REBORN = 4203;
/// <summary>
/// 创建战场城市
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_BATTLEFIELDCITY_CREATE = 4204;
/// <summary>
/// 创建战场司令部
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_BATTLEFIELDHQ_CREATE = 4205;
/// <summary>
/// 公会建筑状态更新
/// </summary>
public const int EVENT_CONTROL_SYSTEM_M2C_GUILDBUILDING_STATE_UPDATE = 4206;
/// <summary>
/// 激活移动
/// </summary>
public const int EVENT_CASTLE_MOVE_SYSTEM_ACTIVE = 4400;
/// <summary>
/// 传送成功
/// </summary>
public const int EVENT_CASTLE_TELEPORT_SUCCESS = 4401;
/// <summary>
/// 取消移动
/// </summary>
public const int EVENT_CASTLE_MOVE_SYSTEM_CANCEL = 4402;
/// <summary>
/// 建设中实体变化 
/// </summary>
public const int EVENT_CASTLE_MOVE_ENTITY_CHANGE = 4406;
/// <summary>
/// 城堡升级情况变更
/// </summary>
public const int EVENT_CASTLE_MY_CITY_UPGRADE = 4407;
/// <summary>
/// 激活移动（带指定位置）
/// </summary>
public const int EVENT_CASTLE_MOVE_SYSTEM_ACTIVE_WITH_POS = 4408;
/// <summary>
/// 公会建筑建造结果
/// </summary>
public const int EVENT_GUILDBUILDING_BUILD = 4409;
/// <summary>
/// 相机看向地图目标
/// </summary>
public const int EVENT_CAMERA_LOOK_AT_POSITION_AT_Y = 4500;
/// <summary>
/// 相机看向地图某坐标
/// </summary>
public const int EVENT_CAMERA_LOOK_AT_POSITION = 4501;
/// <summary>
/// 相机看向自己城堡
/// </summary>
public const int EVENT_CAMERA_LOOK_AT_SELF_UNIT = 4502;
/// <summary>
/// 相机看着Unit与地图坐标
/// </summary>
public const int EVENT_CAMERA_SCALE_TO_TARGET_Y_AND_POSITION = 4503;
/// <summary>
/// 世界touch相机并指定unit为选中状态
/// </summary>
public const int EVENT_WORLD_TOUCH_CONTROLLER_LOOK_AT_AND_SELECT_UNIT = 4550;
/// <summary>
/// 世界UI指定unit为选中状态，UI监听此事件并转发
/// </summary>
public const int EVENT_WORLD_TOUCH_CONTROLLER_SELECT_SELF_TROOP_UNIT = 4551;
/// <summary>
/// UI跟随并选中自己的部队
/// </summary>
public const int EVENT_UI_CONTROLLER_FOLLOW_AND_SELECT_SELF_TROOP = 4600;
/// <summary>
/// UI跟随并选中自己的斥候
/// </summary>
public const int EVENT_UI_CONTROLLER_FOLLOW_AND_SELECT_SELF_SCOUT = 4601;
/// <summary>
/// 更换国家
/// </summary>
public const int EVENT_COUNTRY_CHANGE = 4650;
/// <summary>
/// 设置移动预览
/// </summary>
public const int EVENT_WORLD_TOUCH_UNIT_HINT_CONTROLLER_SET_MOVE_HINT = 4700;
/// <summary>
/// 隐藏移动预览
/// </summary>
public const int EVENT_WORLD_TOUCH_UNIT_HINT_CONTROLLER_HIDE_MOVE_HINT = 4701;
/// <summary>
/// 设置移动线
/// </summary>
public const int EVENT_WORLD_TOUCH_UNIT_HINT_CONTROLLER_SET_MOVE_LINE = 4702;
/// <summary>
/// 清除移动线
/// </summary>
public const int EVENT_WORLD_TOUCH_UNIT_HINT_CONTROLLER_CLEAR_MOVE_LINE = 4703;
/// <summary>
/// 关闭地图公会建筑的影响区域
/// </summary>
public const int EVENT_MAP_GUILD_BUILDING_AFFECT_AREA_CLOSE = 4750;
/// <summary>
/// 注册高清晰度地图的要素
/// </summary>
public const int EVENT_HLOD_REGISTER_ELEMENT = 5000;
/// <summary>
/// 反注册高清晰度地图
/// </summary>
public const int EVENT_HLOD_UNREGISTER_ELEMENT = 5001;
/// <summary>
/// 聊天主界面改变事件
/// </summary> 
public const int EVENT_CHAT_UPDATE_MAIN = 5100;
/// <summary>
/// 聊天提示消息
/// </summary>
public const int EVENT_CHAT_UPDATE_REMIND = 5101;
/// <summary>
/// 邮件战斗报告点击敌方部队
/// </summary> 
public const int EVENT_MAIL_BATTLEREPORT_CLICK_ENEMYTROOP = 10000;
/// <summary>
/// 邮件战斗报告点击战斗位置
/// </summary>
public const int EVENT_MAIL_BATTLEREPORT_CLICK_BATTLEPOSITION = 10001;
/// <summary>
/// This ID is 9999 and is declared after 10000 and 10001, so the order of declaration here does not
/// follow numeric order. A scan for free numbers has to look at the values themselves rather than
/// the position in the file.
/// </summary>
public const int EVENT_BLOCK_REUPDATE = 9999;
/// <summary>
/// 战区 服务器推送部队信息
/// </summary>
public const int EVENT_ZONE_BZ2C_ADD_OR_UPDATE_TROOP = 11000;
/// <summary>
/// 战区 服务器推送NPC信息
/// </summary>
public const int EVENT_ZONE_BZ2C_ADD_OR_UPDATE_NPC = 11001;
/// <summary>
/// 战区 服务器推送部队、NPC被销毁
/// </summary>
public const int EVENT_ZONE_BZ2C_ENTITY_DESTROY = 11002;
/// <summary>
/// 战区 服务器推送移动状态
/// </summary>
public const int EVENT_ZONE_BZ2C_UPDTATE_MOVING_STATE = 11003;
/// <summary>
/// 战区 服务器推送移动进度
/// </summary>
public const int EVENT_ZONE_BZ2C_UPDTATE_MOVING_PROGRESS = 11004;
/// <summary>
/// 战区 服务器推送目标状态
/// </summary>
public const int EVENT_ZONE_BZ2C_UPDTATE_TARGET_STATE = 11005;
/// <summary>
/// 战区 服务器推送士兵数据
/// </summary>
public const int EVENT_ZONE_BZ2C_UPDTATE_SOLDIER_DATA = 11006;
/// <summary>
/// 战区 服务器推送技能施放
/// </summary>
public const int EVENT_ZONE_BZ2C_ENTITY_CAST_SKILL = 11007;
/// <summary>
/// 战区 服务器推送技能伤害伤害
/// </summary>
public const int EVENT_ZONE_BZ2C_BATTLE_SKILL_DAMAGE = 11008;
/// <summary>
/// 战区 服务器推送回合伤害伤害
/// </summary>
public const int EVENT_ZONE_BZ2C_BATTLE_ROUND_DAMAGE = 11009;
/// <summary>
/// 战区 服务器推送战区状态 RUN
/// </summary>
public const int EVENT_ZONE_BZ2C_RUN = 11010;
/// <summary>
/// 战区 服务器推送活动据点状态
/// </summary>
public const int EVENT_ZONE_BZ2C_SET_LOCATION_MARKER_ACTIVE = 11011;
/// <summary>
/// 战区 服务器推送城堡和防守部队
/// </summary>
public const int EVENT_ZONE_BZ2C_ADD_OR_UPDATE_CASTLE = 11013;
/// <summary>
/// 战区 服务器推送战区状态 STAGEEND
/// </summary>
public const int EVENT_ZONE_BZ2C_STAGE_END = 11014;
/// <summary>
/// 战区 选择敌人并显示提示
/// </summary>
public const int EVENT_ZONE_UI_SELECT_ENEMY_AND_SHOW_TIP = 11015;
/// <summary>
/// 战斗播放
/// </summary>
public const int EVENT_PVP_PLAY = 12000;
/// <summary>
/// 战斗加速
/// </summary>
public const int EVENT_PVP_SPEED_UP = 12001;
/// <summary>
/// 部队摆放
/// </summary>
public const int EVENT_PVP_SET_TROOP = 12002;
/// <summary>
/// 战斗场景初始化
/// </summary>
public const int EVENT_PVP_SCENE_INIT = 12003;
/// <summary>
/// 跳过战斗
/// </summary>
public const int EVENT_PVP_SKIP_BATTLE = 12004;
/// <summary>
/// 交换部队位
/// </summary>
public const int EVENT_PVP_UI_CHANGE_TROOP_LOCATION = 12005;
/// <summary>
/// 选中部队
/// </summary>
public const int EVENT_PVP_SELECT_TROOP = 12006;
/// <summary>
/// 战场 服务器推送活动据点状态
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_SET_LOCATION_MARKER_ACTIVE = 13000;
/// <summary>
/// 战场 服务器推送部队信息
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_ADD_OR_UPDATE_TROOP = 13001;
/// <summary>
/// 战场 服务器推送城堡
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_ADD_OR_UPDATE_CASTLE = 13002;
/// <summary>
/// 战场 服务器推送移动状态
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_UPDTATE_MOVING_STATE = 13003;
/// <summary>
/// 战场 服务器推送移动进度
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_UPDTATE_MOVING_PROGRESS = 13004;
/// <summary>
/// 战场 服务器推送目标状态
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_UPDTATE_TARGET_STATE = 13005;
/// <summary>
/// 战场 服务器推送士兵数据
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_UPDTATE_SOLDIER_DATA = 13006;
/// <summary>
/// 战场 服务器推送回合伤害
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_BATTLE_ROUND_DAMAGE = 13007;
/// <summary>
/// 战场 服务器推送技能伤害伤害
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_BATTLE_SKILL_DAMAGE = 13008;
/// <summary>
/// 战场 服务器推送技能施放
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_ENTITY_CAST_SKILL = 13009;
/// <summary>
/// 战场 服务器推送部队被销毁
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_ENTITY_DESTROY = 13010;
/// <summary>
/// 战场 服务器推送战区状态 RUN
/// </summary>
public const int EVENT_BATTLEFIELD_ZONE_RUNNING = 13011;
/// <summary>
/// 战场 服务器推送城市公会信息
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_SYNC_CITY_GUILD = 13012;
/// <summary> 
/// 战场 服务器推送发送分数
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_SYNC_SCORE_SENT = 13013;
/// <summary>
/// 战场 服务器推送采集中的城市时间戳
/// </summary>
public const int EVENT_BATTLEFIELD_BF2C_PROTECT_TIME = 13014;
}
