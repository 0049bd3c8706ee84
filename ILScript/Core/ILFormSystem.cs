using System.Collections.Generic;

namespace ILScript.Core
{
    /// <summary>
    /// The script side of FormSystem: the tables that TableSetting marks as script tables are
    /// handed over here by name (InitTable) after Init, and kept as their bytes.
    /// </summary>
    public class ILFormSystem
    {
        private readonly Dictionary<string, byte[]> _tables = new Dictionary<string, byte[]>();

        public void Init()
        {
            _tables.Clear();
        }

        public void InitTable(string tableName, byte[] bytes)
        {
            _tables[tableName] = bytes;
        }
    }
}
