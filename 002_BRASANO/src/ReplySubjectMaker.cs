/// <summary>
/// Returns a new DispatchReply for every command, without looking at cmd.
/// </summary>
public static class ReplySubjectMaker
{
    public static CyroRo.Net.NetReplyBase
    make(eNetCmd cmd)
    {
        return new ZalroTro.Command.Reply.DispatchReply();
    }
}
