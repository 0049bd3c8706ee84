/*
 * Holds edit data for a scene object: an id, one of thirteen placement kinds and an open flag.
 */
using UnityEngine;

public class QuestEditData : MonoBehaviour
{
    public uint id;
    public QuestEditType type;
    public bool bOpen;

    public enum QuestEditType
    {
        Center,
        TopLeft,
        DownRight,
        Enemy_1,
        Enemy_2,
        Enemy_3,
        Enemy_4,
        Enemy_5,
        Player_1,
        Player_2,
        Player_3,
        Player_4,
        Player_5
    }
}
