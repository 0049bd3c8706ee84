/*
 * Holds prefab fields in a general list shared by all quality levels, plus one list per quality
 * level indexed by integer. GetObjListByQuility returns a new list with the general fields
 * followed by that level's fields. GetAllObjList returns the general fields followed by every
 * level's fields in index order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Utility;

[Serializable]
public class QuilityPrefabData
{
    [SerializeField]
    private PrefabObjectFieldList _generalPrefab;
    [SerializeField]
    private PrefabObjectFieldList[] _quilityToPrefab;

    public QuilityPrefabData()
    {
        _generalPrefab = new PrefabObjectFieldList();
        // One slot per name in the QuilityLevel enum. Slots stay null until AddWithQuility first
        // fills them.
        int quilityLength = Enum.GetNames(typeof(ConfigSystem.QuilityLevel)).Length;
        _quilityToPrefab = new PrefabObjectFieldList[quilityLength];
    }

    public void AddGeneral(PrefabObjectField obj)
    {
        if(_generalPrefab == null)
        {
            _generalPrefab = new PrefabObjectFieldList();
        }
        _generalPrefab.Add(obj);
    }

    public void AddWithQuility(int quility, PrefabObjectField obj)
    {
        // Negative levels are ignored, while a level at or past the slot count throws
        // IndexOutOfRangeException.
        if(quility < 0)
        {
            return;
        }
        if(_quilityToPrefab[quility] == null)
        {
            _quilityToPrefab[quility] = new PrefabObjectFieldList();
        }
        _quilityToPrefab[quility].Add(obj);
    }

    public List<PrefabObjectField> GetObjListByQuility(int quility)
    {
        List<PrefabObjectField> resultList = new List<PrefabObjectField>();
        if(_generalPrefab != null)
        {
            resultList.AddRange(_generalPrefab.ObjList);
        }
        // For example, with two general fields and one field at index 2, asking for 2 gives three
        // fields, and asking for an unused index gives the two general ones.
        if(_quilityToPrefab != null && _quilityToPrefab[quility] != null)
        {
            resultList.AddRange(_quilityToPrefab[quility].ObjList);
        }
        return resultList;
    }

    public List<PrefabObjectField> GetAllObjList()
    {
        List<PrefabObjectField> resultList = new List<PrefabObjectField>();
        if (_generalPrefab != null)
        {
            resultList.AddRange(_generalPrefab.ObjList);
        }
        // Null slots are skipped, so levels that were never added contribute nothing.
        if (_quilityToPrefab != null )
        {
            foreach (var quility in _quilityToPrefab)
            {
                if(quility != null)
                {
                    resultList.AddRange(quility.ObjList);
                }
            }
        }
        return resultList;
    }
}
