/*
 * Each frame, passes a clip plane to this object's renderer through a per-renderer property block:
 * the clipper transform's world position and up vector, plus its offset from this object.
 * Disabling resets the block to empty.
 */
using UnityEngine;

[ExecuteInEditMode]
public class Clipper : MonoBehaviour
{
    public Transform clipper;
    Renderer ren;
    Transform trans;
    MaterialPropertyBlock m_PropertyBlock;
    void OnEnable()
    {
        if (ren == null)
            ren = GetComponent<Renderer>();
        if (trans == null)
            trans = GetComponent<Transform>();

        if (m_PropertyBlock == null)
            m_PropertyBlock = new MaterialPropertyBlock();
    }
    void OnDisable()
    {
        if (ren)
            ren.SetPropertyBlock(new MaterialPropertyBlock());
    }
    void Update()
    {
        if (ren == null || clipper == null)
            return; //ren & target must none empty.

        // Reading the current block first keeps any other per-renderer properties already set on
        // it.
        ren.GetPropertyBlock(m_PropertyBlock);

        // World-space difference. For example, clipper at (0,2,0) and this object at (0,1,0) give
        // (0,1,0).
        Vector3 RelationPos = clipper.position - trans.position;

        m_PropertyBlock.SetVector("_ClipPoint", new Vector4(clipper.position.x, clipper.position.y, clipper.position.z));
        m_PropertyBlock.SetVector("_ClipNormal", new Vector4(clipper.up.x, clipper.up.y, clipper.up.z));
        m_PropertyBlock.SetVector("_ClipOffset", new Vector4(RelationPos.x, RelationPos.y, RelationPos.z));

        ren.SetPropertyBlock(m_PropertyBlock);
    }
}
