/*
 * Tags an object with a mesh index from 0 to 3, which ParticleAgent applies to the particle placed
 * at that object.
 */
using UnityEngine;

public class ParticleAgentMeshIndex : MonoBehaviour
{
    public enum MeshIndex : int
    {
        index0,
        index1,
        index2,
        index3
    }

    [SerializeField]
    private MeshIndex meshIndex;

    public int Index { get { return (int)meshIndex; } }
}
