/*
 * Collects every child of the object named CastleSpawner into a list and builds a box style with a
 * half-transparent black background. CanDraw turns true only after ShowCastlesId has run, and the
 * list and style are then handed to a drawing caller.
 */
using System.Collections.Generic;
using UnityEngine;

public class CastleIdUI : MonoBehaviour
{
    List<GameObject> _castleList = new List<GameObject>();

    bool _canDraw;

    GUIStyle _style;
    public bool CanDraw()
    {
        return _style != null && _canDraw;
    }
    public void ShowCastlesId()
    {
        // Needs an active object named CastleSpawner; GameObject.Find returns null otherwise and
        // the transform access throws.
        Transform castleSpawnerTr = GameObject.Find("CastleSpawner").transform;
        for (int i = 0; i < castleSpawnerTr.childCount; i++)
        {
            GameObject castle = castleSpawnerTr.GetChild(i).gameObject;

            _castleList.Add(castle);
        }

        _style = new GUIStyle(GUI.skin.box);
        _style.normal.background = MakeTexture(1, 1, new Color(0, 0, 0, 0.5f));

        _canDraw = true;
    }
    public List<GameObject> GetCastleList()
    {
        return _castleList;
    }
    public GUIStyle GetStyle()
    {
        return _style;
    }

    private Texture2D MakeTexture(int width, int height, Color col)
    {
        Color[] pix = new Color[width * height];

        for (int i = 0; i < pix.Length; i++)
        {
            pix[i] = col;
        }

        Texture2D result = new Texture2D(width, height);
        result.SetPixels(pix);
        result.Apply();

        return result;
    }
}
