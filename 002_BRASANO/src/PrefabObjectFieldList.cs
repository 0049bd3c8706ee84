/*
 * Serializable wrapper around a list of prefab fields, used as one slot in QuilityPrefabData.
 * ObjList returns the stored list itself, not a copy.
 */
using static Main.Game.Common.CommonDefine;
using System;
using System.Collections.Generic;
using UnityEngine;
using Utility;

[Serializable]
public class PrefabObjectFieldList
{
    [SerializeField]
    private List<PrefabObjectField> _objList;
    public List<PrefabObjectField> ObjList { get => _objList; }
    public PrefabObjectFieldList()
    {
        _objList = new List<PrefabObjectField>();
    }

    public void Add(PrefabObjectField obj)
    {
        if(_objList != null)
        {
            _objList.Add(obj);
        }
    }
}
