/*
 * Loads emoji_sticker rows as EmojiSticker and adds nothing to TableBase.
 */
namespace GameEngine.Data.Client
{
    [FormTable("emoji_sticker")]
    public class EmojiStickerTable : TableBase<EmojiSticker>
    {
    }
}
