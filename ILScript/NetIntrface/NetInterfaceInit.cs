namespace ILScript.NetIntrface
{
    /// <summary>
    /// Books the script part's net events on every NetSystem.Connect: one Book() per part.
    /// </summary>
    public class NetInterfaceInit
    {
        public static void BookNetEvents()
        {
            LoginNetInterface.Book();
            SceneNetInterface.Book();
            MapNetInterface.Book();
            ChatNetInterface.Book();
            TeachNetInterface.Book();
            ZoneNetInterface.Book();
        }
    }
}
