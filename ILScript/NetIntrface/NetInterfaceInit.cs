namespace ILScript.NetIntrface
{
    /// <summary>
    /// Books the script part's net events on every NetSystem.Connect: each part's Book().
    /// </summary>
    public class NetInterfaceInit
    {
        public static void BookNetEvents()
        {
            TeachNetInterface.Book();
        }
    }
}
