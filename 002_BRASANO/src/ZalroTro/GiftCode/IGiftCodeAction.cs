/*
 * Gift code operations returning int results; the panel opens with or without server and character
 * details.
 */
namespace ZalroTro.GiftCode
{ 
    internal interface IGiftCodeAction
    {
        int RedeemGiftCode(string giftCode);
        int QueryGifts();
        int OpenGiftCodePanel(string serverId,string characterId,string characterName);
        int OpenGiftCodePanel();
    }
}
