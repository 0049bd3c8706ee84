/*
 * Each frame, in the editor too, copies the serialized sort order onto this object's Renderer.
 */
using UnityEngine;

[ExecuteInEditMode]
public class MeshSortSetting : MonoBehaviour {

    public int _sortOrder = 0;

    private Renderer _render;

    void Awake()
    {
        _render = GetComponent<Renderer>();
    }

    /* Update is called once per frame */
    void Update ()
    {
        // The Renderer is looked up only in Awake, so one added later is never picked up.
        if(_render == null)
        {

            return;
        }

        _render.sortingOrder = _sortOrder;

    }
}
