// Stand-in for the DMM GAME PLAYER launcher SDK's launch arguments. The game is not started by that
// launcher here, so there are no arguments to load: Load gives null, as when reading them fails.
public class NetGameApiSdkArgsModel
{
    public string AccessToken { get; private set; }
    public string ViewerId { get; private set; }
    public string OnetimeToken { get; private set; }

    public static NetGameApiSdkArgsModel Load()
    {
        return null;
    }
}
