namespace ILScript.NetIntrface
{
    /// <summary>
    /// Books the script part's net events on every NetSystem.Connect. The script part handles no
    /// net event yet, so there is nothing to book.
    /// </summary>
    public class NetInterfaceInit
    {
        public static void BookNetEvents()
        {
            MapNetInterface.Book();
        }
    }
}
