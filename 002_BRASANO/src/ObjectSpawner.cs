using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
#if UNITY_EDITOR
using UnityEditor;
#endif


public class ObjectSpawner : MonoBehaviour
{
    // 要生成的预制体列表
    public List<GameObject> spawnList = new List<GameObject>();
    
    public void IncreaseObject(string name)
    {
        
    for (int i = 0; i < spawnList.Count; i++)
	{
        if (spawnList[i].name ==name)
        {
                GameObject objFab = GameObject.Instantiate(spawnList[i]);
                objFab.name = spawnList[i].name;
                objFab.transform.parent = transform;
                objFab.transform.position = transform.position;
                return;
        }
	}
    }
}
