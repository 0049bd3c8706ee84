/// <summary>
/// Pairs a character id with a map id in one plain value.
/// </summary>
public struct CharacterMapInfo
{
    public uint CharacterId;
    public int MapId;

    public CharacterMapInfo (uint characterId, int mapId)
    {
        CharacterId = characterId;
        MapId = mapId;
    }
}
