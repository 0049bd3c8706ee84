// Stand-in for the Mars account SDK's platform bridge (ZalroTro.Platform.MarsPlatform). On a device
// the native SDK answers through the MsgProcess* entry points; here only the game's own SDK layer
// (CyroRo, ZalroTro) calls them, and each hands its arguments to the delegate the game registered
// for that message (an unregistered one is dropped).
namespace ZalroTro.Platform
{
    public class MarsPlatform
    {
        public delegate void dMsgProcess(string[] args);

        public static dMsgProcess doMsgProcessDelegateSuccess;
        public static dMsgProcess doMsgProcessDelegateError;
        public static dMsgProcess doMsgProcessDelegateNetError;
        public static dMsgProcess doMsgProcessDelegateClearUserInfo;
        public static dMsgProcess doMsgProcessDelegateBindSuccess;
        public static dMsgProcess doMsgProcessDelegateUnBindSuccess;
        public static dMsgProcess doMsgProcessDelegateModifySuccess;
        public static dMsgProcess doMsgProcessDelegatePasswordHadBeenModified;
        public static dMsgProcess doMsgProcessDelegateNeedRelogin;
        public static dMsgProcess doMsgProcessAccountDeleted;
        public static dMsgProcess doMsgProcessLoginViewClose;
        public static dMsgProcess doMsgProcessShowMessage;
        public static dMsgProcess doMsgProcessInitMSDKCompleted;
        public static dMsgProcess doMsgProcessInitMSDKFailed;
        public static dMsgProcess doMsgProcessGetUJWebURL;
        public static dMsgProcess doMsgProcessReplyUserRuleInfo;
        public static dMsgProcess doMsgProcessRequestDeleteAccountSuccess;
        public static dMsgProcess doMsgProcessRequestDeleteAccountFailure;
        public static dMsgProcess doMsgProcessRequestRestoreAccountSuccess;
        public static dMsgProcess doMsgProcessRequestRestoreAccountFailure;
        public static dMsgProcess doMsgProcessAdditionalProtocol;
        public static dMsgProcess doMsgProcessImagePersonalUploadResult;
        public static dMsgProcess doMsgProcessImageMessageUploadResult;

        public static void MsgProcessSuccess(string[] args) => doMsgProcessDelegateSuccess?.Invoke(args);
        public static void MsgProcessError(string[] args) => doMsgProcessDelegateError?.Invoke(args);
        public static void MsgProcessNetError(string error) => doMsgProcessDelegateNetError?.Invoke(new[] { error });
        public static void MsgProcessClearUserInfo(string[] args) => doMsgProcessDelegateClearUserInfo?.Invoke(args);
        public static void MsgProcessDelegateBindSuccess(string[] args) => doMsgProcessDelegateBindSuccess?.Invoke(args);
        public static void MsgProcessDelegateUnBindSuccess(string[] args) => doMsgProcessDelegateUnBindSuccess?.Invoke(args);
        public static void MsgProcessDelegateModifySuccess(string[] args) => doMsgProcessDelegateModifySuccess?.Invoke(args);
        public static void MsgProcessLoginViewClose(string[] args) => doMsgProcessLoginViewClose?.Invoke(args);
        public static void MsgProcessShowMessage(string[] args) => doMsgProcessShowMessage?.Invoke(args);
        public static void MsgProcessInitMSDKCompleted(string[] args) => doMsgProcessInitMSDKCompleted?.Invoke(args);
        public static void MsgProcessInitMSDKFailed(string[] args) => doMsgProcessInitMSDKFailed?.Invoke(args);
        public static void MsgProcessGetUJWebURL(string[] args) => doMsgProcessGetUJWebURL?.Invoke(args);
        public static void MsgProcessReplyUserRuleInfo(string[] args) => doMsgProcessReplyUserRuleInfo?.Invoke(args);
        public static void MsgProcessRequestDeleteAccountSuccess(string[] args) => doMsgProcessRequestDeleteAccountSuccess?.Invoke(args);
        public static void MsgProcessRequestDeleteAccountFailure(string[] args) => doMsgProcessRequestDeleteAccountFailure?.Invoke(args);
        public static void MsgProcessRequestRestoreAccountSuccess(string[] args) => doMsgProcessRequestRestoreAccountSuccess?.Invoke(args);
        public static void MsgProcessRequestRestoreAccountFailure(string[] args) => doMsgProcessRequestRestoreAccountFailure?.Invoke(args);
        public static void MsgProcessAdditionalProtocol(string[] args) => doMsgProcessAdditionalProtocol?.Invoke(args);
        public static void MsgProcessImagePersonalUploadResult(string[] args) => doMsgProcessImagePersonalUploadResult?.Invoke(args);
        public static void MsgProcessImageMessageUploadResult(string[] args) => doMsgProcessImageMessageUploadResult?.Invoke(args);
    }
}
