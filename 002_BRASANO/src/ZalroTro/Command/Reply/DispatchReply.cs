/*
 * Fallback reply handler. It accepts any reply code defined in eNetCmd_Extended, and when
 * MarsAdditionalProtocols has a registration for that code it hands the whole reply JSON to the
 * platform layer; otherwise it only logs errors.
 */
using CyroRo.Net;
using ZalroTro.Platform;
using System;
using UnityEngine;
using ZalroTro.Command.Extended;


namespace ZalroTro.Command.Reply
{
    public class DispatchReply : NetReplyBase
    {
        override public void OnNetReply( LitJson.JsonData obj )
        {
            Debug.Log(string.Format("DispatchReply::OnNetReply {0}", obj.ToJson()));
          
            int jdreply = (int)obj["reply"];

            //未知的指令
            if( !Enum.IsDefined( typeof( eNetCmd_Extended ), jdreply ) ) 
            {
                Debug.LogError( "Reply command " + jdreply.ToString() + " is not defined in eNetCmd_Extended");
                return;
            }            
                                   

            if (MarsAdditionalProtocols.HasAdditionReplyRegister((eNetCmd_Extended)jdreply)) 
            {
                
                // The array length follows the reply's member count, but only index 0 is filled,
                // with the full JSON, and the rest stay null. A reply with three members gives
                // json, null, null. Count is at least 1 because reply was read above.
                string[] paramArray = new string[obj.Count];
                paramArray[0] = obj.ToJson();

                MarsPlatform.MsgProcessAdditionalProtocol(paramArray);
            }
            else
            {                
                Debug.LogError("Reply command " + jdreply.ToString() + " is not registered any actions... ");
                Debug.LogError("If not additional protocal, please add Subject on MarsCmdManager _construct!");
            }            
        }
    }
}
