/*
 * Holds the local player's id and name, and stores the encrypted access token in PlayerPrefs. The
 * token is kept under a key that includes the selected map id when server info exists, and under a
 * plain key otherwise.
 */
using UnityEngine;

//紀錄client自己玩家的資訊
public class ClientPlayerData : IModuleNotifyData
{
    public ulong Id { get; set; } = 0;
    public string Name { get; set; }

    public static string PrefEncryptToken
    {
        get
        {
            // This key choice must match the one in RecordLogin; a missing key reads back as an
            // empty string.
            if (ClientSystem.GameConfig.ServerInfo == null)
                return PlayerPrefs.GetString("EncryptedAccessToken", string.Empty);
            return PlayerPrefs.GetString($"EncryptedAccessToken_{ClientSystem.GameConfig.ServerInfo.NowSelectMapId}", string.Empty);
        }
    }

    public void ClearCharacter()
    {
        Id = 0;
        Name = string.Empty;
    }

    /// <summary>
    /// Sets up in-app purchase for the character first, then writes the token under the same key
    /// that PrefEncryptToken reads.
    /// </summary>
    public static void RecordLogin(int serverId, ulong characterId, string name, string encryptedAccessToken, string reconnectToken)
    {
        //For IAP sdk build
        MarsSystem.InitInAppPurchase(serverId, characterId, name);
        //玩家EncryptedToken是依照每個伺服器建立不同的Encrypted
        if (ClientSystem.GameConfig.ServerInfo == null)
            PlayerPrefs.SetString("EncryptedAccessToken", encryptedAccessToken);
        else
            PlayerPrefs.SetString($"EncryptedAccessToken_{ClientSystem.GameConfig.ServerInfo.NowSelectMapId}", encryptedAccessToken);
    }

}
