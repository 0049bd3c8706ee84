/*
 * Holds, as an editor-created asset, a list of table entries, each mapping a sheet name to a table
 * name and an IL-script flag. Callers look entries up by sheet name or get all IL-script entries
 * keyed by sheet.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "TableSetting", menuName = "TableSetting/TableSetting")]
public class TableSetting : ScriptableObject
{
    [System.Serializable]
    public class TableInfo
    {
        public string TableSheetName;
        public string TableName;
        public bool IsILScript;

        public TableInfo(string tableSheetName, string tableName, bool isILScript)
        {
            TableSheetName = tableSheetName;
            TableName = tableName;
            IsILScript = isILScript;
        }
    }

    public List<TableInfo> TableInfos = new List<TableInfo>();

    public TableInfo GetTableInfo(string tableSheetName)
    {
        for (int i = 0; i < TableInfos.Count; i++)
        {
            // Linear scan: the first entry with this sheet name wins, and null means none matched.
            if (tableSheetName == TableInfos[i].TableSheetName)
            {
                return TableInfos[i];
            }
        }

        return null;
    }

    public Dictionary<string, TableInfo> GetILTableInfo()
    {
        Dictionary<string, TableInfo> info = new Dictionary<string, TableInfo>();
        for (int i = 0; i < TableInfos.Count; i++)
        {
            TableInfo each = TableInfos[i];
            if (!each.IsILScript)
            {
                continue;
            }

            // Only IL-script entries are kept, and for duplicate sheet names the first one stays.
            if (!info.ContainsKey(each.TableSheetName))
            {
                info.Add(each.TableSheetName, each);
            }
        }

        return info;
    }
}
