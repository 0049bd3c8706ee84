/*
 * Implements the gift code actions for the standalone Unity build. Redeeming and querying send a
 * command through MarsCmdCollect, using the server id, character id and name from the shared
 * PlayerCharactor singleton. Both OpenGiftCodePanel overloads only log a warning and return
 * PLATFORM_NOT_SUPPORT.
 */
using ZalroTro.Command;
using UnityEngine;

namespace ZalroTro.GiftCode
{
    class GiftCodeActionPC : IGiftCodeAction
    {
        public int RedeemGiftCode(string giftCode)
        {
            PlayerCharactor playerCharactor = MarsBrigeSingleton<PlayerCharactor>.Instance;
            // Without character data the command cannot be addressed, so nothing is sent and the
            // caller gets PLAYER_INFO_HASNT_SET.
            if (!playerCharactor.isSet())
            {
                return (int)ErrorCode.PLAYER_INFO_HASNT_SET;
            }
            MarsCmdCollect.SendGiftCodeActionCmd_RedeemGiftCode(
                giftCode,
                playerCharactor.serverId,
                playerCharactor.characterId,
                playerCharactor.characterName);
            // OK means only that the command was sent, not that the code was accepted.
            return (int)ErrorCode.OK;
        }

        public int QueryGifts()
        {
            PlayerCharactor playerCharactor = MarsBrigeSingleton<PlayerCharactor>.Instance;
            // Same guard as RedeemGiftCode: no command goes out until the player data is set.
            if (!playerCharactor.isSet())
            {
                return (int)ErrorCode.PLAYER_INFO_HASNT_SET;
            }
            MarsCmdCollect.SendGiftCodeActionCmd_CheckGift(
             playerCharactor.serverId,
             playerCharactor.characterId,
             playerCharactor.characterName);
            return (int)ErrorCode.OK;
        }

        public int OpenGiftCodePanel(string serverId, string characterId, string characterName)
        {
            Debug.LogWarning("Not Support [OpenGiftCodePanel] for UNITY/STANDALONE");
            return (int)ErrorCode.PLATFORM_NOT_SUPPORT;
        }

        public int OpenGiftCodePanel()
        {
            Debug.LogWarning("Not Support [OpenGiftCodePanel] for UNITY/STANDALONE");
            return (int)ErrorCode.PLATFORM_NOT_SUPPORT;
        }
    }
}
