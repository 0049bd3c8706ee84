namespace ZalroTro
{
    /// <summary>
    /// The game character the SDK's character-bound calls (gift codes) are made for. It is set
    /// once a character is chosen and cleared with the login info.
    /// </summary>
    public class PlayerCharactor
    {
        public string serverId { get; private set; }
        public string characterId { get; private set; }
        public string characterName { get; private set; }

        public void setCharacterData(string serverId, string characterId, string characterName)
        {
            this.serverId = serverId;
            this.characterId = characterId;
            this.characterName = characterName;
        }

        public bool isSet()
        {
            return !string.IsNullOrEmpty(serverId) && !string.IsNullOrEmpty(characterId);
        }

        public void clearCharacterData()
        {
            serverId = null;
            characterId = null;
            characterName = null;
        }
    }
}
