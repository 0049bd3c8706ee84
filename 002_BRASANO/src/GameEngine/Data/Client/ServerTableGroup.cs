/*
 * Groups the tables the server sends, each created empty and filled later through its own methods.
 */
namespace GameEngine.Data.Client
{
    /// <summary>
    ///     由伺服器下發的表格
    /// </summary>
    public class ServerTableGroup
    {
        public GachaPoolTable GachaPoolTable = new GachaPoolTable();

        public ServerLanguageStringTable LanguageStringTable = new ServerLanguageStringTable();
    }
}
