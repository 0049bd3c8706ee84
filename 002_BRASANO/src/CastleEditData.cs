/*
 * Holds a placed object's database id and type code, and exposes its local position, sibling index
 * and label text, which is empty when no TextMesh is assigned.
 */
using UnityEngine;



public class CastleEditData : MonoBehaviour
{
    public uint id; //在数据库中的唯一索引

    public uint type; // 1 boss 2 盟友 3 npc 4 黑手党

    //策划拉下来的数据，用于表现
    public TextMesh textMesh;

    public Vector3 GetPosition()
    {
        return transform.localPosition;
    }
    public string GetTitle()
    {
        if (textMesh)
        {
            return textMesh.text;
        }
        return "";
    }

    public int GetSiblingIndex()
    {
        return transform.GetSiblingIndex();
    }

}
