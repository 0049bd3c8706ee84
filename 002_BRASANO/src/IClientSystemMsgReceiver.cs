    /// <summary>
    /// Receives entries into client-system flow stages and messages implementing IClientSystemMsg.
    /// </summary>
    public interface IClientSystemMsgReceiver
    {
        void EnterFlow(ClientSystemFlow enterFlow);
        void ReceiveMsg(IClientSystemMsg msg);
    }
