/*
 * Runs an in-app purchase flow and a persistent queue of pending order ids that are each verified
 * one at a time. InitBilling, RequestPurchase, VerifyOrder and QuerySteamOrder send commands out
 * through MarsCmdCollect. Replies, and errors detected locally, come back through OnServerReply,
 * which sends each action code to its own handler. The handlers feed order ids into
 * UJSteamOrderContainer. InnerProcessNextPurchase then pops one id, records it as in progress and
 * asks for verification. OnVerifyOrder clears that id and pops the next, so only one verification
 * is outstanding at a time. When the queue yields nothing, it requests the order list from
 * TelvezaPlatform instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using ZalroTro;
using ZalroTro.Command;
using ZalroTro.Platform;

namespace ZalroTro.Platform {
    /// <summary>
    /// Used as a process-wide singleton through Instance(). Its state (ids, in-progress order, init
    /// flag) lives across calls until a later InitBilling changes it.
    /// </summary>
    public class SteamPlatform {

        public enum ESteamStatus {
            SUCCESS = SteamReplyBase.Success,
            BILLING_ = 1,
        }

        private static SteamPlatform mInstance;

        /// <summary>
        /// These action codes are the keys OnServerReply switches on. Both server replies and local
        /// replyClient errors use them.
        /// </summary>
        public const int Action_InitBilling = 1;
        public const int Action_RequestPurchase = 2;
        public const int Action_VerifyOrder = 3;
        public const int Action_QuerySteamOrder = 4;

        public uint SteamAppId { get; private set; }
        public UInt64 PaySteamId { get; private set; }
        public string ServerId { get; private set; }
        public string CharacterId { get; private set; }
        public string CharacterName { get; private set; }
        /// <summary>
        /// A value of 0 means no verification is outstanding. Any other value is the order whose
        /// OnVerifyOrder reply is awaited, and isPurchaeQueueBusy derives from it.
        /// </summary>
        public UInt64 InProgressSteamUjOrderId { get; private set; }
        public bool isPurchaeQueueBusy { get { return (InProgressSteamUjOrderId != 0); } }

        public delegate void dEventProcess();
        public delegate void dEventProcessWithArgs(int status, string[] args);

        /// <summary>
        /// These are static hooks for the UI layer. When one is null, the matching handler logs a
        /// warning with the reply JSON instead of raising it.
        /// </summary>
        public static dEventProcess doEventInitBillingSucceeded;
        public static dEventProcessWithArgs doEventInitBillingFailed;
        public static dEventProcess doEventPurchaseSucceeded;
        public static dEventProcessWithArgs doEventPurchaseFailed;

        /// <summary>
        /// Only a successful OnReplyInitBilling sets this flag. RequestPurchase and QuerySteamOrder
        /// refuse to run until it is set.
        /// </summary>
        private bool _init = false;

        /// <summary>
        /// Holds the order id returned by the purchase the user just started. Purchase callbacks
        /// fire only when a verify reply matches this id; orders recovered from storage or queries
        /// verify silently. It is reset to an empty string once the matching reply arrives.
        /// </summary>
        private string mBillingFlowSteamUjOrder = "";


        public SteamPlatform() {
            UJSteamOrderContainer.Touch();
            InProgressSteamUjOrderId = 0;
            mBillingFlowSteamUjOrder = "";
        }

        public bool isSteamClientLoggedOn()
        {
            return false;
        }

        public bool isBillingSupported()
        {
            return false;
        }

        /// <summary>
        /// Local failures are reported through replyClient, so they reach OnReplyInitBilling and
        /// doEventInitBillingFailed just as a server reply would.
        /// </summary>
        public void InitBilling(UInt64 steamID, string serverID = "", string characterID = "", string characterName = "")
        {
            if( false == isBillingSupported()) {
                replyClient(Action_InitBilling, SteamStatusReply.ErrorBillingNoOverlay);
                Debug.LogWarning("Steam Overlay disabled. In-app purhcase are not available.");
                return;                
            }
            if (false == isSteamClientLoggedOn()) {
                replyClient(Action_InitBilling, SteamStatusReply.ErrorBillingLoggedOut);
                Debug.LogWarning("SteamClient disconnected. In-app purhcase are not available.");
                return; 
            }

            CharacterName = characterName;
            // This is captured before the ids are overwritten, so the check below still sees
            // whether the account differs from the previous call.
            bool steamIdChanged = steamID != PaySteamId;
            if( steamID != PaySteamId || serverID != ServerId || characterID != CharacterId) {
                PaySteamId = steamID;
                ServerId = serverID;
                CharacterId = characterID;
            }

            // Example: a first call sends the init command. A later call with the same steamID but
            // another serverID only updates ServerId and CharacterId and re-queries orders,
            // because _init is true and steamIdChanged is false.
            if (!_init || steamIdChanged)
            {
                string ticket = GetAuthTicketFromSteam();

                MarsCmdCollect.SendSteamActionCmd_InitBilling(steamID.ToString(), ticket, serverID, characterID, characterName);
            }
            else {
                QuerySteamOrder();
            }
        }

        public void LoginwithSteam(){
            string ticket = GetAuthTicketFromSteam();

            CyroRo.Login.LoginManager.LoginBySNS(CyroRo.Login.PlatformDefinition.Steam, true, ticket);
        }

        private string GetAuthTicketFromSteam()
        {
            string ticket = "";

            return ticket;
        }

        public void RequestPurchase(int designID, string extraInformation = "")
        {
            if (false == _init) {
                replyClient(Action_RequestPurchase, SteamStatusReply.ErrorBillingInit);
                Debug.LogWarning("MSDK-SteamBilling initialization has not been performed. Please execute the API-InitBilling first.");
                return;
            }
            if (false == isBillingSupported()) {
                replyClient(Action_RequestPurchase, SteamStatusReply.ErrorBillingNoOverlay);
                Debug.LogWarning("Steam Overlay disabled. In-app purhcase are not available.");
                return;                
            }
            if (false == isSteamClientLoggedOn()) {
                replyClient(Action_RequestPurchase, SteamStatusReply.ErrorBillingLoggedOut);
                Debug.LogWarning("SteamClient disconnected. In-app purhcase are not available.");
                return;                
            }

            MarsCmdCollect.SendSteamActionCmd_RequestPurchase(PaySteamId, designID, extraInformation, ServerId, CharacterId, CharacterName);
        }

        public void VerifyOrder(UInt64 orderID)
        {
            NotifyNewPurchase(orderID);
        }

        /// <summary>
        /// Resets every failure count, so orders that hit MAX_TRYING_VERIFY_ORDER_COUNT become
        /// eligible again. The in-progress order goes back into the queue, so its pending reply is
        /// no longer awaited, and then the next verification starts.
        /// </summary>
        private void ForceRecheckOrderRecord()
        {
            Debug.LogFormat("CheckUnfinishedOrder ...., c={0}", UJSteamOrderContainer.Instance.OrderCount);

            UJSteamOrderContainer.Instance.ResetOrderVerifyCount();

            if(0 < InProgressSteamUjOrderId) {
                UJSteamOrderContainer.Instance.PushNewOrder(InProgressSteamUjOrderId.ToString());
                InProgressSteamUjOrderId = 0;
            }

            InnerProcessNextPurchase();            
        }

        public void CheckUnfinishedOrder()
        {
            ForceRecheckOrderRecord();
        }

        /// <summary>
        /// The guard keeps at most one verify command outstanding. A result of 0 from PopOrder
        /// means no eligible order remains, whether the queue is empty, holds only exhausted ids or
        /// holds ids that don't parse. In that case the full order list is requested again.
        /// </summary>
        private void InnerProcessNextPurchase()
        {
            if ( isPurchaeQueueBusy)
            {
                Debug.LogWarningFormat("Attempting to verify the next order, but the existing order has not been processed. ");
                return;
            }

            InProgressSteamUjOrderId = UJSteamOrderContainer.Instance.PopOrder();
            if (0 < InProgressSteamUjOrderId) {
                Debug.LogFormat("Verify Order ...., d={0}", InProgressSteamUjOrderId);
                ZalroTro.Command.MarsCmdCollect.SendSteamActionCmd_VerifyOrder(InProgressSteamUjOrderId);
            } else {
                TelvezaPlatform.Instance().RequestUJOrderList(Instance().ServerId, Instance().CharacterId, Instance().CharacterName);
            }          
        }

        [IFix.Core.IDTag(1)]
        private void NotifyNewPurchase(UInt64 uOrderID)
        {
            NotifyNewPurchase(uOrderID.ToString());
        }

        /// <summary>
        /// Duplicates and empty ids are not queued, but processing is still kicked when idle, so an
        /// empty call just resumes the queue.
        /// </summary>
        [IFix.Core.IDTag(0)]
        private void NotifyNewPurchase(string orderID)
        {
            if(!string.IsNullOrEmpty(orderID))
            {
                UJSteamOrderContainer.Instance.PushNewOrder(orderID);
            }
            // If Purchase process has been started, opt for no interrupt
            if(false == isPurchaeQueueBusy)
            {
                InnerProcessNextPurchase();
            }
        }

        public void QuerySteamOrder()
        {
            if (false == _init) {
                replyClient(Action_QuerySteamOrder, SteamStatusReply.ErrorBillingInit);
                Debug.LogWarning("MSDK-SteamBilling initialization has not been performed. Please execute the API-InitBilling first.");
                return;
            }
            ZalroTro.Command.MarsCmdCollect.SendSteamActionCmd_QuerySteamOrder(PaySteamId, ServerId, CharacterId);
        }

        /// <summary>
        /// Pending orders are queried right after init succeeds, so purchases left unverified are
        /// picked up before the success callback runs.
        /// </summary>
        public void OnReplyInitBilling(int status, JsonData replyJson)
        {
            if (SteamReplyBase.Success == status) {
                _init = true;

                // Firstly, Query Steam Order
                QuerySteamOrder();

                if (null != doEventInitBillingSucceeded) {
                    doEventInitBillingSucceeded();
                } else {
                    Debug.LogWarning(string.Format("doEventInitSucceeded doesn't implement yet!, reply: {0}", replyJson.ToJson()));
                }
            } else {
                if (null != doEventInitBillingFailed) {
                    doEventInitBillingFailed(status, new string[0]);
                } else {
                    Debug.LogWarning(string.Format("doEventInitFailed doesn't implement yet!, reply: {0}", replyJson.ToJson()));
                }
            }
        }

        public void OnRequestPurchase(int status, JsonData replyJson)
        {
            if(SteamReplyBase.Success  != status) {
                if (null != doEventPurchaseFailed) {
                    doEventPurchaseFailed(status, new string[0]);
                } else {
                    Debug.LogWarning(string.Format("doEventPurchaseFailed doesn't implement yet!, reply: {0}", replyJson.ToJson()));
                }    
                return;             
            }

            // The purchase reply only records the order id. Verification happens later, when that
            // id reaches the queue and its OnVerifyOrder reply arrives.
            string ujOrderId = (string)replyJson["steamUjOrderId"];

            mBillingFlowSteamUjOrder = ujOrderId;
        }

        /// <summary>
        /// Replies without steamUjOrderId are dropped before InnerProcessNextPurchase runs, so the
        /// in-progress order stays set. Otherwise the queue advances at the end whatever the
        /// status.
        /// </summary>
        public void OnVerifyOrder(int status, JsonData replyJson)
        {
            if(false == replyJson.Contains("steamUjOrderId")) {
                Debug.LogWarning("Got Invaild reply from verify steam order.");
                return;
            }
            string ujOrderId = (string)replyJson["steamUjOrderId"];
            // The two ids are compared as decimal strings. A reply for a different order leaves
            // the in-progress id set, so the InnerProcessNextPurchase call below logs a warning
            // and returns.
            if(InProgressSteamUjOrderId.ToString() == ujOrderId) {
                InProgressSteamUjOrderId = 0;
            }

            // All three statuses finalise the order: it leaves the queue and its failure count is
            // cleared. For the active purchase they take the success callback path.
            switch(status) {
                case SteamReplyBase.Success:
                case SteamStatusReply.OrderAlreadyVerified:
                case SteamStatusReply.OverlayPurchaseCanceled: {
                    UJSteamOrderContainer.Instance.NotifyOrderSuccess(ujOrderId);
                    if(mBillingFlowSteamUjOrder == ujOrderId) {
                        if (null != doEventPurchaseSucceeded) {
                            doEventPurchaseSucceeded();
                        } else {
                            Debug.LogWarning(string.Format("doEventPurchaseSucceeded doesn't implement yet!, reply: {0}", replyJson.ToJson()));
                        }

                        mBillingFlowSteamUjOrder = "";
                    }
                } 
                break;

                default:{
                    // An unknown order is dropped without counting. Any other failure puts the id
                    // back at the tail and adds to its failure count. Example: a single order "77"
                    // failing four times is retried until its count hits 4, then PopOrder skips it
                    // and returns 0.
                    if (SteamWebApiReply.UnknownOrder == status) {
                        Debug.LogWarning("Got Unrecognized order...");
                        UJSteamOrderContainer.Instance.RemoveOrder(ujOrderId);
                    } else {
                        UJSteamOrderContainer.Instance.NotifyOrderFailed(ujOrderId);
                    }
                    if(mBillingFlowSteamUjOrder == ujOrderId) {
                        if (null != doEventPurchaseFailed) {
                            doEventPurchaseFailed(status, new string[0]);
                        } else {
                            Debug.LogWarning(string.Format("doEventPurchaseFailed doesn't implement yet!, reply: {0}", replyJson.ToJson()));
                        }
                        mBillingFlowSteamUjOrder = "";
                    }

                } 
                break;
            }

            // Process next One
            InnerProcessNextPurchase();
        }

        /// <summary>
        /// Each id in unc_list goes through NotifyNewPurchase. The first id starts verification
        /// when idle, and the rest only queue because isPurchaeQueueBusy is then true.
        /// </summary>
        public void OnQueryOrder(int status, JsonData replyJson)
        {
            if (SteamReplyBase.Success == status)
            {
                if(replyJson.Contains("unc_list"))
                {
                    JsonData lst = replyJson["unc_list"];
                    Debug.LogFormat("Query Order, c = {0}", lst.Count);
                    for(int i = 0; i < lst.Count; i++) {
                        string od = (string)lst[i];
                        NotifyNewPurchase(od);
                    }
                }
            }
            else {
                Debug.LogWarningFormat("Query Order failed, s={0}", status);
            }
        }

        /// <summary>
        /// Sends a locally detected result through the same dispatch as a server reply, with an
        /// empty JsonData body.
        /// </summary>
        [IFix.Core.IDTag(1)]
        private void replyClient(int action, int status)
        {
            replyClient(action, status, new JsonData());
        }

        [IFix.Core.IDTag(0)]
        private void replyClient(int action, int status, JsonData jd) {
            OnServerReply(action, status, jd);
        }

        /// <summary>
        /// Entry point for both server replies and local errors. An unknown action code is only
        /// logged.
        /// </summary>
        public void OnServerReply(int action, int status, JsonData jd) {
            switch (action) {
                case Action_InitBilling:
                OnReplyInitBilling(status, jd);
                break;

                case Action_RequestPurchase:
                OnRequestPurchase(status, jd);
                break;

                case Action_VerifyOrder: 
                OnVerifyOrder(status, jd);
                break;

                case Action_QuerySteamOrder:
                OnQueryOrder(status, jd);
                break;

                default:
                Debug.LogWarning("Unrecognized Action - SteamAction");
                break;
            }
        }

        /// <summary>
        /// The instance is created lazily on first call and reused afterwards.
        /// </summary>
        public static SteamPlatform Instance() {

            if(null == mInstance ) {
                mInstance = new SteamPlatform();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// Holds the pending order ids as strings in FIFO order, plus per-order counts of failed
    /// verifications. Only the id list is written to and read from player prefs, so failure counts
    /// restart at zero after a reload.
    /// </summary>
    class UJSteamOrderContainer : MarsSingletonBase<UJSteamOrderContainer> {
        /// <summary>
        /// An order with this many recorded failures is skipped by PopOrder until
        /// ResetOrderVerifyCount clears the counts.
        /// </summary>
        public const int MAX_TRYING_VERIFY_ORDER_COUNT = 4;
        public const string Prefs_Steam_PurchaseInfo = "SteamPurchaseInfo";

        private List<string> _orderQueue = new List<string>();
        private Dictionary<string, int> _orderVerifyFailedCount = new Dictionary<string, int>();
        public int OrderCount { get { return _orderQueue.Count; } }

        public UJSteamOrderContainer()
        {
            _orderVerifyFailedCount.Clear();
            _orderQueue.Clear();
        }

        public void Start()
        {
            LoadFromPrefs();
        }

        public void OnDestroy()
        {
            SavePrefs();
        }

        /// <summary>
        /// An empty stored string means nothing was saved. Otherwise the value is read as a JSON
        /// array whose elements are cast to strings.
        /// </summary>
        private void LoadFromPrefs()
        {
            _orderQueue.Clear();
            string jsOrders = CyroRo.Utils.UJMarsPlayerPrefs.Instance().GetString(Prefs_Steam_PurchaseInfo, "");
            if(false == jsOrders.Equals(""))
            {
                JsonData Orders = JsonMapper.ToObject(jsOrders);
                for(int i = 0; i < Orders.Count; i++) {
                    _orderQueue.Add((string)Orders[i]);
                }
            }
            Debug.LogFormat("SteamPlatform - load record count = {0}", _orderQueue.Count);
        }

        /// <summary>
        /// Serialises the queue as a JSON array of id strings under Prefs_Steam_PurchaseInfo.
        /// </summary>
        private void SavePrefs()
        {
            JsonData Orders = new JsonData();
            _orderQueue.ForEach((item) =>
            {
                Orders.Add(item);
            });
            CyroRo.Utils.UJMarsPlayerPrefs.Instance().SetMarsPrefsData(Prefs_Steam_PurchaseInfo, (Orders.ToJson()), true);
            Debug.LogFormat("SteamPlatform - save record count = {0}", _orderQueue.Count);
        }

        /// <summary>
        /// The loop walks a copy of the queue, so removing the chosen id does not disturb
        /// enumeration. Ids that fail to parse as UInt64 are skipped but stay queued. Example: for
        /// ["a12","77"] with no failures it removes and returns 77.
        /// </summary>
        public UInt64 PopOrder()
        {
            List<string> orders = new List<string>(_orderQueue);

            UInt64 orderID = 0;
            foreach (string id in orders) {
                UInt64 parsedID;
                if (MAX_TRYING_VERIFY_ORDER_COUNT > getOrderVerifyCount(id) && UInt64.TryParse(id, out parsedID)) { 
                    _orderQueue.Remove(id);
                    orderID = parsedID;
                    break;
                }
            }
            return orderID;

        }

        /// <summary>
        /// Returns false and changes nothing when the id is already queued.
        /// </summary>
        public bool PushNewOrder(string orderId)
        {
            if(false == _orderQueue.Contains(orderId)) {
                _orderQueue.Add(orderId);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true even when the id was not present.
        /// </summary>
        public bool RemoveOrder(string orderId)
        {
            _orderQueue.Remove(orderId);
            return true;
        }

        public void ResetOrderVerifyCount()
        {
            _orderVerifyFailedCount.Clear();
        }

        /// <summary>
        /// Ids with no recorded failure report 0.
        /// </summary>
        public int getOrderVerifyCount(string orderId)
        {
            int v = 0;
            if(_orderVerifyFailedCount.TryGetValue(orderId, out v)) {
                return v;
            }
            return 0;
        }

        public void NotifyOrderSuccess(string orderId)
        {
            _orderQueue.Remove(orderId);
            if(_orderVerifyFailedCount.ContainsKey(orderId)) {
                _orderVerifyFailedCount.Remove(orderId);
            }
        }

        /// <summary>
        /// A popped order is no longer in the queue, so a failure re-adds it at the tail behind
        /// every other pending id.
        /// </summary>
        public void NotifyOrderFailed(string orderId)
        {
            if(false == _orderQueue.Contains(orderId) ) {
                _orderQueue.Add(orderId);
            }

            if( false == _orderVerifyFailedCount.ContainsKey(orderId)) {
                _orderVerifyFailedCount.Add(orderId, 1);
            } else {
                _orderVerifyFailedCount[orderId] = _orderVerifyFailedCount[orderId]+1;
            }
        }


    }

}
