/*
 * Declares the network requests used for login: asking for a hashed account id by device id, by
 * SNS platform and token, or by player id; logging in with that id; binding or unbinding a
 * platform; setting the connection session and passkey; and releasing an observer.
 */
using CyroRo.Common;
using CyroRo.Net;
using UnityEngine;

namespace CyroRo.Login {
    public interface ILoginManagerNetworkAgent {

        void RequestHashedAccountId(string deviceId, bool forceCreateAccount);
        void RequestHashedAccountIdV2(string deviceId, bool forceCreateAccount);
        void RequestHashedAccountIdBySns(string deviceId, PlatformDefinition platformId, string token);
        void RequestHashedAccountIdBySnsV2(string deviceId, PlatformDefinition platformId, string token);
        void LoginByHashedAccountId(string accountId, string playerId, string deviceId);
        /// <summary>
        /// Callers that leave out option pass LoginManager.BindOption.NO_REPLACE.
        /// </summary>
        void RequestBindPlatform(string deviceId, PlatformDefinition platformId, string token, LoginManager.BindOption option = LoginManager.BindOption.NO_REPLACE);
        void RequestUnBindPlatform(PlatformDefinition platformId, string token);
        void SetConnSession( string session);
        void SetConnPasskey (int passkey);
        void RequestHashedAccountIdByPlayerId(string playerId);
        void RequestExistedHashedAccountIdBySns(string deviceId, PlatformDefinition platformId, string token);
        void ReleaseObserver();
    }
}
