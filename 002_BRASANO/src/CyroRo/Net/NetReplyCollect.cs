/*
 * Maps a command number to the one reply object that handles it. The cache starts with built-in
 * replies; any other command is built once by the ReplySubjectMakerCb registered at startup and
 * then reused. AddSubjectReply inserts replies for commands created at runtime. The typed
 * overloads cast their enum to int, so all lookups share one key space.
 */
using System.Collections.Generic;
using CyroRo.Reply;
using ZalroTro.Command.Extended;
using UnityEngine;

namespace CyroRo.Net
{
    // project 的 NetReplyCollect 只需要實作 ReplySubjectMakerCb()，並在遊戲啟動時將實作和 NetReplyCollect 註冊即可使用
    public static class NetReplyCollect
    {
        public delegate NetReplyBase aReplySubjectMakerCb(eNetCmd cmd);

        public static aReplySubjectMakerCb ReplySubjectMakerCb;

        public static NetReplyBase GetReplySubject(eNetCmd cmd)
        {
            return GetReplySubject((int) cmd);
        }

        public static NetReplyBase GetReplySubject(eNetCmd_Shared cmd)
        {
            return GetReplySubject((int)cmd);
        }

        public static NetReplyBase GetReplySubject(eNetCmd_Extended cmd)
        {
            return GetReplySubject((int)cmd);
        }

        /// <summary>
        /// A cache hit returns at once. On a miss the maker runs, and its result is cached only
        /// when not null. A command the maker cannot build is therefore asked for again on every
        /// later call, and each of those calls logs an error.
        /// </summary>
        public static NetReplyBase GetReplySubject(int cmd)
        {
            NetReplyBase value = null;
            if (ReplySubjectCache.TryGetValue(cmd, out value) == false)
            {
                if (ReplySubjectMakerCb != null)
                {
                    // The int is cast back to eNetCmd even when it came from eNetCmd_Shared or
                    // eNetCmd_Extended, so the maker must recognise those values by number.
                    value = ReplySubjectMakerCb((eNetCmd)cmd);
                }
                else
                {
                    Debug.LogWarning($"NetReplyCollect: 沒有實作 ReplySubjectMakerCb !");
                }
                if (value != null)
                {
                    ReplySubjectCache.Add(cmd, value);                    
                }
            }

            if (value == null)
            {
                Debug.LogError(string.Format("Unknown eNetCmd: \"{0}\"", cmd));
            }
            return value;
        }
        //用於動態建立的api需要enum轉int
        public static void AddSubjectReply(int subject, NetReplyBase reply)
        {
            // Dictionary.Add throws ArgumentException if the key is already cached, including a
            // seeded entry or one the maker has already built.
            ReplySubjectCache.Add(subject, reply);
        }


        /// <summary>
        /// Seeded entries are never passed to the maker. Their keys mix eNetCmd and eNetCmd_Shared
        /// values, which must not collide as ints, or the initializer throws when the class is
        /// first used.
        /// </summary>
        static private Dictionary<int, NetReplyBase> ReplySubjectCache = new Dictionary<int, NetReplyBase>
        {
            {(int)eNetCmd.RequestHashedAccountId, new RequestHashedAccountIdReply()},
            {(int)eNetCmd.SimulateToken, new SimulateTokenReply()},
            {(int)eNetCmd.Login, new LoginReply()},// 一般登入
            {(int)eNetCmd.BatchCommand, new BatchCommandReply()},
            {(int)eNetCmd.ServiceError,new ServiceErrorReply()},
            {(int)eNetCmd.SendLogToClient,new SendLogToClientReply()},
            {(int)eNetCmd.GmInstruction,new GmInstructionReply()},
            {(int)eNetCmd.RequestBindPlatform, new RequestBindPlatformReply()},           // 遊客帳號綁定第三方平台
            {(int)eNetCmd.RequestUnBindPlatform, new RequestUnBindPlatformReply()},     // 遊客帳號解除綁定第三方平台
            
            
            {(int)eNetCmd.RequestHashedAccountIdByPlayerId, new RequestHashedAccountIdByPlayerIdReply()},
            {(int)eNetCmd.ModifyPlayerIdPassword, new ModifyPlayerIdPasswordReply()},
            
            {(int)eNetCmd.Request_SetNickname, new RequestSetNicknameReply()},
            {(int)eNetCmd_Shared.RequestExistedHashedAccountIdBySns_reply, new ZalroTro.Command.Reply.RequestExistedHashedAccountIdBySns()},
        };
    }
}
