namespace Game.Module
{
    public static class PlayerIdExtension
    {
        /// <summary>
        /// Whether a player id read from the server is the logged-in character's.
        /// </summary>
        public static bool IsMine(this uint playerId)
        {
            return playerId == ModuleQueryAdapter.CharacterID();
        }
    }
}
