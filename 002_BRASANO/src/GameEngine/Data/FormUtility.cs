/*
 * Holds namespace strings as constants, so code can refer to the server, client, ILClient, shared
 * data and ILScript namespaces by one spelling.
 */
namespace GameEngine.Data
{
    public class FormUtility
    {
        public const string Namespace_Server = "GameEngine.Data.Server";

        public const string Namespace_Client = "GameEngine.Data.Client";

        public const string Namespace_ILClient = "ILScript.GameEngine.Data.Client";

        public const string Namespace_Game_Data = "GameEngine.Data";

        public const string Namespace_ILScript = "ILScript";
    }
}
