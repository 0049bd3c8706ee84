/*
 * Test harness for NavMeshGenerator. Pressing G with type 0 builds a walkable mesh from
 * mesh_moutain into mesh_walkable. With any other type it builds a nav mesh into Viewer, from
 * mesh_river when type is 1 and from mesh_forset otherwise. Pressing H runs the nav mesh step
 * again on mesh_walkable. Each result is assigned to the MeshFilter on the same GameObject, which
 * must exist.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Brivario.Map;

public class TestG : MonoBehaviour
{
    public int type;

    public Mesh mesh_river;
    public Mesh mesh_forset;
    public Mesh mesh_moutain;
    public Mesh mesh_walkable;


    
    IEnumerator GO(Mesh mesh)
    {
        NavMeshGenerator gen = new NavMeshGenerator();
        Viewer = new Mesh();
        gen.GenerateNavMesh(mesh,type,Viewer,"");


        GetComponent<MeshFilter>().mesh = Viewer;
        yield return null;
    }

    IEnumerator GOWalkable()
    {
        NavMeshGenerator gen = new NavMeshGenerator();
        Mesh mesh = mesh_moutain;
        
        mesh_walkable = new Mesh();
        gen.GenerateWalkableMesh( mesh,ref mesh_walkable,4800,4800 );
        Debug.Log("Generate walkable finished");

        yield return new WaitForSeconds(1f);
        GetComponent<MeshFilter>().mesh = mesh_walkable;
        yield return null;


        System.GC.Collect();
        Resources.UnloadUnusedAssets();
        yield return new WaitForSeconds(5f);

        System.GC.Collect();
        Resources.UnloadUnusedAssets();
        yield return new WaitForSeconds(1f);


    }

    public Mesh Viewer;
    // Update is called once per frame
    void Update()
    {
        
        if (Input.GetKeyDown(KeyCode.G )) {
            if (type == 0) {
                StartCoroutine(GOWalkable());
            }
            else {
                var mesh = type == 1 ? mesh_river : mesh_forset;
                StartCoroutine(GO(mesh));
            }
        }


        if (Input.GetKeyDown(KeyCode.H)) {
            // GO reads the type field when it calls GenerateNavMesh, and StartCoroutine runs the
            // coroutine up to its first yield straight away, so this reset makes the H path use
            // type 0.
            type = 0 ;
            StartCoroutine(GO(mesh_walkable));
        }

    }
}
