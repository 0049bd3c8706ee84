/*
 * Rebuilds a building's decoration sprites and ground meshes to match a climate, using the
 * per-climate layouts in the display data given to SetBuildingDisplayData. SetDisplayByClimate
 * picks the matching climate entry and prunes destroyed entries from the parallel object and
 * renderer lists. It then grows those lists as needed, lays out each entry in order, and moves
 * leftover objects to a far-off position instead of destroying them. Materials, meshes and sprites
 * are fetched by name through the registered receiver, and each renderer's sprite load is tracked
 * so it can be released on hide or destroy. SetToVisible clears the built flag, so the next
 * climate call rebuilds even for the same climate.
 */
using System.Collections.Generic;
using UnityEngine;
using static Main.Game.Common.CommonDefine.MapEditDef;

/// <summary>
/// Pairs a decoration renderer with the loader record used to fill it, so the record can be found
/// again for that renderer and released later; SpriteName keeps the name given when the pair was
/// made and is not updated on later sprite changes.
/// </summary>
public struct BuildingSpriteRenderRecorder
{
    public SpriteRenderer Render;
    public string SpriteName;
    public SimpleIconRecorder Recorder;

    public BuildingSpriteRenderRecorder(string spriteName, SpriteRenderer render, SimpleIconRecorder recorder)
    {
        SpriteName = spriteName;
        Render = render;
        Recorder = recorder;
    }
}

public class BuildingDisplayElement : MonoBehaviour
{
    public List<GameObject> decorateObjList = new List<GameObject>();
    public List<SpriteRenderer> decorateRendererList = new List<SpriteRenderer>();
    public List<GameObject> groundObjList = new List<GameObject>();
    public List<MeshRenderer> groundRenderList = new List<MeshRenderer>();
    public List<MeshFilter> groundFilterList = new List<MeshFilter>();

    /// <summary>
    /// Holds one entry for each decoration renderer that has ever requested a sprite; entries are
    /// added in SetDecorateObj and cleared only in OnDestroy.
    /// </summary>
    private List<BuildingSpriteRenderRecorder> _spriteRenderRecorderList = new List<BuildingSpriteRenderRecorder>();

    private List<SimpleIconRecorder> recorderList = new List<SimpleIconRecorder>();
    public ClimateType climateType;

    private IBuildingDisplayEventExtensionReceiver _receiver;
    private BuildingDisplayData _buildingDisplayData;
    private ClimateDecorateData climateDecorateData;
    public Transform decorateParentTrans;

    /// <summary>
    /// Serves as the hidden marker: unused slots and the hidden building are moved here, and
    /// CheckActive compares positions against it.
    /// </summary>
    private Vector3 _invisiblePos = new Vector3(9999, 9999, 9999);
    /// <summary>
    /// Set once a layout has been built for climateType; SetBuildingDisplayData, SetToVisible and a
    /// failed climate lookup reset it so that the next SetDisplayByClimate rebuilds.
    /// </summary>
    private bool _IsFirstInitSuc = false;

    public void RegisterDisplayReceiver(IBuildingDisplayEventExtensionReceiver receiver)
    {
        _receiver = receiver;
    }

    public string BuildingName
    {
        get
        {
            if (_buildingDisplayData == null)
                return null;
            return _buildingDisplayData.buildingName;
        }
    }

    public void SetBuildingDisplayData(BuildingDisplayData buildingDisplayData)
    {
        _buildingDisplayData = buildingDisplayData;
        _IsFirstInitSuc = false;
    }

    public void SetDisplayByClimate(uint setClimateType)
    {
        // The cast goes through int, so a value above int.MaxValue wraps to a negative number
        // before the enum conversion; the climate is applied without forcing.
        SetDisplayByClimate((ClimateType)(int)setClimateType);
    }

    /// <summary>
    /// Skips all work when the climate is None, when the display data or its climate list is
    /// missing, or when the same climate is already built and no force is asked; otherwise it
    /// records the climate, marks it built and rebuilds the decorations, then the ground.
    /// </summary>
    public void SetDisplayByClimate(ClimateType setClimateType , bool IsForceUpdate = false)
    {
        if (setClimateType == ClimateType.None)
            return;

        if (_buildingDisplayData == null || _buildingDisplayData.climateDecorateList == null)
        {
            return;
        }

        // A repeated climate is rebuilt only when forced, or when no successful build has happened
        // since the last reset.
        if (setClimateType == climateType && !IsForceUpdate)
        {
            if(_IsFirstInitSuc)
            {
                return;
            }
        }

        climateType = setClimateType;
        _IsFirstInitSuc = true;

        // Find returns null when no entry matches the climate; the build is then skipped and left
        // unmarked.
        climateDecorateData = _buildingDisplayData.climateDecorateList.Find(x => x.climateType == setClimateType);
        if (climateDecorateData == null)
        {
            _IsFirstInitSuc = false;
            return;
        }
        // Pruning must run before both builders, because they index the object, renderer and
        // filter lists in parallel by position.
        InitObjList();
        SetDecorateObj(climateDecorateData.decorateDataList);
        SetGroundObj(climateDecorateData.groundDataList);
    }

    private void OnDestroy()
    {
        foreach (var recorder in _spriteRenderRecorderList)
        {
            MapObjectIconLoaderAdapt.Release(recorder.Recorder);
        }
        _spriteRenderRecorderList.Clear();
    }

    private void InitObjList()
    {
        // Destroyed Unity objects compare equal to null, so slots whose objects were destroyed are
        // dropped; a count mismatch is only logged, and building continues.
        decorateObjList.RemoveAll(x => x == null);
        decorateRendererList.RemoveAll(x => x == null);

        if (decorateObjList.Count != decorateRendererList.Count)
        {
            Debug.LogError("Error : decorate obj list not match renderer");
        }

        groundObjList.RemoveAll(x => x == null);
        groundRenderList.RemoveAll(x => x == null);
        groundFilterList.RemoveAll(x => x == null);

        if (groundObjList.Count != groundRenderList.Count || groundRenderList.Count != groundFilterList.Count)
        {
            Debug.LogError("Error : ground obj list not match renderer");
        }
    }

    /// <summary>
    /// Reuses existing ground slots in order: it creates only the slots beyond the current count,
    /// applies entry i to slot i and hides the slots past the data. Example: with 3 slots and 5
    /// entries, 2 objects are created and all 5 are laid out; with 3 slots and 1 entry, slots 1 and
    /// 2 are moved to the hidden position.
    /// </summary>
    private void SetGroundObj(List<SingleGroundData> groundDataList)
    {
        if(groundDataList == null)
        {
            return;
        }

        for (int i = groundObjList.Count, len = groundDataList.Count; i < len; i++)
        {
            GameObject groundObj = new GameObject();
            groundObj.transform.parent = decorateParentTrans;
            MeshRenderer renderer = groundObj.AddComponent<MeshRenderer>();
            MeshFilter meshFilter = groundObj.AddComponent<MeshFilter>();
            groundObjList.Add(groundObj);
            groundRenderList.Add(renderer);
            groundFilterList.Add(meshFilter);
        }

        for (int i = 0, len = groundDataList.Count; i < len; i++)
        {
            groundObjList[i].name = groundDataList[i].meshName;
            groundObjList[i].transform.localPosition = groundDataList[i].localPosition;
            groundObjList[i].transform.localScale = groundDataList[i].localScale;
            groundObjList[i].transform.localRotation = groundDataList[i].localRotation;
            // With no receiver registered, both the material and the mesh are set to null.
            groundRenderList[i].material = _receiver?.GetMaterialByName(groundDataList[i].materialName);
            groundFilterList[i].mesh = _receiver?.GetMeshByName(groundDataList[i].meshName);
            groundRenderList[i].sortingLayerName = groundDataList[i].sortingLayerName;
            groundRenderList[i].sortingOrder = groundDataList[i].sortingOrder;
        }

        for (int i = groundDataList.Count, len = groundObjList.Count; i < len; i++)
        {
            groundObjList[i].transform.localPosition = _invisiblePos;
        }
    }

    /// <summary>
    /// Follows the same grow, apply and hide pattern as the ground builder, but a sprite is
    /// requested only when the renderer shows no sprite or a sprite whose name differs from the
    /// entry, so an unchanged sprite is not loaded again.
    /// </summary>
    private void SetDecorateObj(List<SingleDecorateData> decorateDataList)
    {
        if(decorateDataList == null)
        {
            return;
        }

        for (int i = decorateObjList.Count, len = decorateDataList.Count; i < len; i++)
        {
            GameObject decorateObj = new GameObject();
            decorateObj.transform.parent = decorateParentTrans;
            SpriteRenderer renderer = decorateObj.AddComponent<SpriteRenderer>();
            decorateObjList.Add(decorateObj);
            decorateRendererList.Add(renderer);
        }

        for (int i = 0, len = decorateDataList.Count; i < len; i++)
        {
            if(decorateObjList[i] == null)
            {
                continue;
            }

            decorateObjList[i].name = decorateDataList[i].spriteName;
            decorateObjList[i].transform.localPosition = decorateDataList[i].localPosition;
            decorateObjList[i].transform.localScale = decorateDataList[i].localScale;
            decorateObjList[i].transform.localRotation = decorateDataList[i].localRotation;


            if(decorateRendererList[i].sprite == null || decorateRendererList[i].sprite.name != decorateDataList[i].spriteName)
            {
                // Each renderer keeps one loader record for its lifetime; a new record, named
                // after the slot index, is made only the first time that renderer needs a sprite.
                var recorder = GetRecorder(decorateRendererList[i]);
                if (recorder == null)
                {
                    recorder = new SimpleIconRecorder(i.ToString(), decorateRendererList[i].gameObject);
                    _spriteRenderRecorderList.Add(new BuildingSpriteRenderRecorder(decorateDataList[i].spriteName, decorateRendererList[i], recorder));
                }

                SetRenderImage(decorateDataList[i].spriteName, decorateRendererList[i], recorder);
            }

            decorateRendererList[i].material = _receiver?.GetMaterialByName(decorateDataList[i].materialName);
            decorateRendererList[i].sortingLayerName = decorateDataList[i].sortingLayerName;
            decorateRendererList[i].sortingOrder = decorateDataList[i].sortingOrder;

        }

        // Surplus slots keep their last sprite and material and are only moved to the hidden
        // position.
        for (int i = decorateDataList.Count, len = decorateObjList.Count; i < len; i++)
        {
            decorateObjList[i].transform.localPosition = _invisiblePos;
        }
    }

    /// <summary>
    /// Does a linear scan by renderer reference and returns null when the renderer has no record
    /// yet.
    /// </summary>
    private SimpleIconRecorder GetRecorder(SpriteRenderer render)
    {
        foreach (var recorder in _spriteRenderRecorderList)
        {
            if (recorder.Render == render)
                return recorder.Recorder;
        }
        return null;
    }

    private void SetRenderImage(string spriteName, SpriteRenderer render, SimpleIconRecorder recorder)
    {
        // Does nothing when no receiver is registered, leaving the renderer's current sprite in
        // place.
        _receiver?.SetSpriteByNameAsync(spriteName, render , recorder);
    }

    public bool CheckActive(Vector3 Pos)
    {
        // Uses Vector3 equality against the hidden marker; any other position counts as active.
        if (Pos == _invisiblePos)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Moves the whole building to the hidden marker, clears each tracked sprite and releases its
    /// load; the records stay in the list and are reused by later builds.
    /// </summary>
    public void SetToInvisible()
    {
        transform.localPosition = _invisiblePos;

        foreach (var recorder in _spriteRenderRecorderList)
        {
            recorder.Render.sprite = null;
            MapObjectIconLoaderAdapt.Release(recorder.Recorder);
        }
    }

    /// <summary>
    /// Clearing the built flag makes the next SetDisplayByClimate rebuild and reload the sprites
    /// cleared on hide, even when the climate has not changed.
    /// </summary>
    public void SetToVisible()
    {
        transform.WorldReset();
        _IsFirstInitSuc = false;
    }
}
