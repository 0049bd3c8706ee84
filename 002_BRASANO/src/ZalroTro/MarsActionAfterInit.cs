/*
 * Sends two startup requests through the command collection: first for the telephone area codes,
 * then for the verification rules.
 */
namespace ZalroTro
{
	public class MarsActionAfterInit
	{

        //这个类：是建议玩家打开游戏时，要做的一些请求
        static public void Invoke()
        {
            //请求电话区号:
            ZalroTro.Command.MarsCmdCollect.SendRequestTelephoneBindActionCmd_RequestAreaCode();
            //请求验证规则:
            ZalroTro.Command.MarsCmdCollect.SendRequestTelephoneBindActionCmd_RequestVerifyRule();
        }
	}
}
