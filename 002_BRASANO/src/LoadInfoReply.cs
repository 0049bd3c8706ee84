/*
 * Passes each load-info reply on to observers as an ON_LOAD_INFO_REPLY notification.
 */
using UnityEngine;
using CyroRo.Net;
using System.Collections;

/// <summary>
/// load info reply.
/// </summary>
public class LoadInfoReply : NetReplyBase
{
    public override void OnNetReply(LitJson.JsonData obj)
    {
        // The raw JSON is wrapped as the only element of an ArrayList.
        this.SubjectNotify(eSubjectKind.ON_LOAD_INFO_REPLY, new ArrayList { obj });
    }
}
