using Common;
using Game.UI;
using static Main.Game.Common.CommonDefine;
using Proto;
using ShortcutExtension;
using Game.RiverChannel;
using UnityEngine;
using Random = UnityEngine.Random;
using Common.Ai;
using Game.Map;
using Common.EventExtension;
using Main.Game.Common;
using Game.EventPoint;
using MyBox;
using Newtonsoft.Json;
using RedPoint;
using System;

namespace Game.Chat
{
    /// <summary>
    /// 聊天发送组装消息
    /// </summary>
    public class ChatShareData
    {
        /// <summary>
        /// 文本聊天
        /// </summary>
        public string msg;

        /// <summary>
        /// 联盟徽章ID
        /// </summary>
        public GuildDefine.MarkerType guildMarkerType;

        ///<summary>
        /// 位置信息
        /// </summary>
        public Vector3 shareCoordinate;
             
        
        /// <summary>
        /// Chat message type; the binding reads and writes it as an enum value type, so hot-update
        /// scripts pass it boxed as the enum.
        /// </summary>
        public ChatMsgType msgType;
        /// <summary>
        /// 《跟服务器保持一致》  用于IOS向android分享子窗口
        /// </summary>
        public string typeStr;
        
        /// <summary>
        /// 主标题
        /// </summary>
        public string mailMainTitle;
        
        /// <summary>
        /// 副标题
        /// </summary>
        public string mailSubTitle;
        
        /// <summary>
        /// Mail邮件ID
        /// </summary>
        public string Guid;
        
        ///<summary>
        /// 邮件时间
        /// </summary>
        public DateTime Time;

        /// <summary>
        /// Stored as uint, but the binding moves it through a 32-bit int stack slot; the cast back
        /// restores the same bits, so values above int.MaxValue survive.
        /// </summary>
        public uint shareMailPlayerUid;// 分享邮件uid
        
        /// <summary>
        /// 玩家ID
        /// </summary>
        public uint PlayerId;

        /// <summary>
        /// server详情ID
        /// </summary>
        public ulong pvpUid;

        /// <summary>
        /// server详情标题
        /// </summary>
        public string pvpTitle;

        /// <summary>
        /// server详情内容
        /// </summary>
        public string pvpContent;
        
    }
}
