/// <summary>
/// Atlas manager that RenderSystem starts once every system is up (AllInitDone). Atlases are bound
/// on request by SpriteAtlasLoaderAdapt, so starting it only marks it ready, once.
/// </summary>
public class CAtlasMng
{
    private static CAtlasMng _instance;

    public static CAtlasMng instance => _instance ?? (_instance = new CAtlasMng());

    public bool Inited { get; private set; }

    public void AutoInit()
    {
        if (Inited)
        {
            return;
        }

        Inited = true;
    }
}
