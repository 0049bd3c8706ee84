/*
 * Streams decoration objects for a 40 by 40 grid of 120-unit chunks around the camera.
 * UpdateCameraCenterPosition maps the camera to a chunk, and UpdatePos works out which chunks
 * leave and enter the window. RemovePos and AddPos reference-count each object by objectID in
 * _spawnedGO, since one object can belong to several chunks. Objects come from per-prefab
 * ChunkObjectPools when possible; otherwise a load goes through the batch loader and then the
 * instantiate list, which Update drains a few at a time. Expired pools are destroyed in
 * RunRemoveCache.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using BRASANO.Game.Map;
using UnityEngine;

public class ChunkSpawner : MonoBehaviour, IAssetHolder {
    /// <summary>
    /// Falls back to a scene search when the serialized field is unset; the result is kept in the
    /// field, so the search repeats only while none is found.
    /// </summary>
    public WorldDecorationController DecorationController {
        get {
            // 만약 null이면 Scene 에서 찾아보도록 함.
            if (_decorationController == null) {
                _decorationController = GameObject.FindObjectOfType<WorldDecorationController>();
            }
            return _decorationController;
        }
    }

    //Chunk Spawn Range (-1~2) X (0~2)
    public Vector2Int min = new Vector2Int(-1, 0);
    /// <summary>
    /// InitChunkData turns min and max into size, so changing them after that call leaves size
    /// stale.
    /// </summary>
    public Vector2Int max = new Vector2Int(2, 2);
    
    public Vector2Int curPosition = new Vector2Int(0, 0);

    /// <summary>
    /// A sentinel far off the grid; while _lastPos holds it, the next chunk change makes UpdatePos
    /// add the whole window at once.
    /// </summary>
    private static readonly Vector2Int DefaultPos = new Vector2Int(-999, -999);
    private ChunkPrefabData chunkData;
    /// <summary>
    /// Maps objectID to the live object and its chunk use count; a null transform means the object
    /// is still loading or queued.
    /// </summary>
    private Dictionary<int, SpawnedObject> _spawnedGO = new Dictionary<int, SpawnedObject>();
    /// <summary>
    /// Maps prefab index to a pool of inactive instances; RunRemoveCache hands emptied pools back
    /// to _cachePool.
    /// </summary>
    private Dictionary<int, ChunkObjectPool> _cacheGO = new Dictionary<int, ChunkObjectPool>();
    private ObjectPool<ChunkObjectPool> _cachePool = new ObjectPool<ChunkObjectPool>(() => new ChunkObjectPool());
    private ChunkObjectInstantiateList _instantiateList = new ChunkObjectInstantiateList();

    private Vector2Int size;
    private Vector2Int _lastPos;
    private Vector3 _prevCamCenter;
    private int _removeIndex = 0;
    private bool _isShow;
    private int _nowUpdateFrame;

    /// <summary>
    /// Number of objects built from the instantiate list per processed update.
    /// </summary>
    public int _instNumPerFrame = 1;
    /// <summary>
    /// Cap on cached objects destroyed per RunRemoveCache pass.
    /// </summary>
    public int _removeGoPerFrame = 20;

    private struct SpawnedObject {
        /// <summary>
        /// Number of loaded chunks using this object, but one lower while SpawnedTransform is null:
        /// the pending placeholder starts at 0, and InstantiateByTrans adds one when it builds the
        /// object.
        /// </summary>
        public int UseInChunk;
        public int PrefabIndex;
        public Transform SpawnedTransform;

        public SpawnedObject(int useinChunk, int prefabindex, Transform spawnedtransform)
        {
            UseInChunk = useinChunk;
            PrefabIndex = prefabindex;
            SpawnedTransform = spawnedtransform;
        }

        /// <summary>
        /// Being a struct, the result has to be written back into _spawnedGO by the caller.
        /// </summary>
        public SpawnedObject AddUseCount(int count)
        {
            return new SpawnedObject(UseInChunk + count, PrefabIndex, SpawnedTransform);
        }
    }

    [SerializeField]
    private WorldDecorationController _decorationController;

    /// <summary>
    /// Must run before UpdateCameraCenterPosition, which does nothing while chunkData is null.
    /// Resetting _lastPos makes the next camera update fill the full window.
    /// </summary>
    public void InitChunkData(ChunkPrefabData data)
    {
        chunkData = data;
        _lastPos = DefaultPos;
        // Ranges are inclusive: the defaults give (2 - -1 + 1, 2 - 0 + 1) = (4, 3).
        size = new Vector2Int(max.x - min.x + 1, max.y - min.y + 1);
    }

    public void CreateLandmass()
    {
        // Skips loading when the transform already has at least as many children as landmass
        // pieces, so repeated calls do not duplicate them; every child counts, including chunk
        // objects parented here.
        if (transform.childCount >= chunkData.landmassNew.Count)
        {
            return;
        }

        // Centre of the 40 x 40 grid of 120-unit chunks: (2400, 0, 2400).
        Vector3 worldCenter = new Vector3(40 * 120f / 2f, 0, 40 * 120f / 2f);
        
        for (int i = 0; i < chunkData.landmassNew.Count; i++)
        {
            chunkData.landmassNew[i].LoadAsync((obj) =>
            {
                GameObject org = PerformanceSystem.InstantiateObj(obj, transform);
                
                org.transform.localPosition = worldCenter;
            });
        }
    }

    private ChunkSpawnerBatchLoader _batchLoader;
    private void Start()
    {
        // AddPos queues loads through this, so chunks must not be added before Start has run.
        _batchLoader = new ChunkSpawnerBatchLoader(this);
    }

    public void OnShowChunk() {
        _isShow = true;
    }

    /// <summary>
    /// Live objects go back to their pools rather than being destroyed, so showing again can reuse
    /// them; loads still in flight are dropped by the _isShow check in AddPos's callback.
    /// </summary>
    public void OnHideChunk() {
        _isShow = false;

        foreach( var e in _spawnedGO ) {
            if( e.Value.SpawnedTransform != null ) {
                ReturnInstance( e.Value.PrefabIndex, e.Value.SpawnedTransform );
            }
        }
        _spawnedGO.Clear();

        _instantiateList.Clear();

        // Both resets make the next camera update count as a move from off the grid, which re-adds
        // the whole window.
        _lastPos = DefaultPos;
        _prevCamCenter = new Vector3( -9999.0f, -9999.0f, -9999.0f );
    }

    /// <summary>
    /// Unlike OnHideChunk, this destroys live and cached objects, then forces a garbage collection
    /// and unloads unreferenced assets.
    /// </summary>
    public void ReleaseChunk() {
        foreach (var item in _spawnedGO)
        {
            if (item.Value.SpawnedTransform != null)
            {
                Destroy(item.Value.SpawnedTransform.gameObject);
            }
        }

        foreach (var item in _cacheGO)
        {
            while (item.Value.Count > 0)
            {
                var trans = item.Value.Get();
                if (trans != null)
                {
                    Destroy(trans.gameObject);
                }
            }
        }

        _spawnedGO.Clear();
        _cacheGO.Clear();
        _cachePool.Clear();

        System.GC.Collect();
        Resources.UnloadUnusedAssets();
    }

    // 카메라 센터의 월드 위치 갱신
    public void UpdateCameraCenterPosition(Vector3 pos)
    {
        if( chunkData == null ) return;

        // 카메라 월드 위치 업데이트
        _prevCamCenter = pos;

        Vector2Int newChunkPos = WorldToChunkPos(pos);
        // Only a change of chunk triggers work; moving inside a chunk just updates _prevCamCenter,
        // which distance sorting and cache expiry use.
        if (_lastPos != newChunkPos)
        {
            UpdatePos(newChunkPos, _lastPos);
            _lastPos = newChunkPos;
        }
    }

    /// <summary>
    /// Moves the window from prevPos to newPos by pairing each chunk that leaves with the one that
    /// enters. The first loop swaps whole columns along x, and the second swaps rows along y for
    /// the remaining columns. A jump of at least the window size is clamped, so every old chunk is
    /// removed and the full new window is added. Example with the 4x3 window, (5,5) to (6,5):
    /// column 4, rows 5..7, is removed and column 8, rows 5..7, is added.
    /// </summary>
    public void UpdatePos(Vector2Int newPos, Vector2Int prevPos)
    {
        // d 차이 
        int dx = newPos.x - prevPos.x;
        int dy = newPos.y - prevPos.y;

        if (dx == 0 && dy == 0)
        {
            return;
        }

        //새 블록 그리드로 표시됨 
        //초기 x 좌표
        int removeStartX = prevPos.x + min.x;
        //처리할 x 범위
        int removeRangeX = size.x;
        //dx
        int newStartX = dx;
        
        // Example from DefaultPos to (10,10): dx = dy = 1009, so 4 columns from x -1000 are
        // removed (off the grid, ignored). AddPos then gets x = 9..12 and y = 10..12, the whole
        // new window.
        if (size.x <= Mathf.Abs(newStartX))
        {
            //나간개수 
            removeRangeX = Mathf.Abs(newStartX);
            //새로들어온개수
            newStartX = size.x * (int)Mathf.Sign(newStartX);
        }

        //새로 들어올 첫 x좌표
        int newStartPosX = removeStartX + dx;

        // Moving left drops columns on the right edge: (5,5) to (4,5) removes x = 5 + 2 - 1 + 1 =
        // 7 and, with removeRangeX = -4, adds x = 3.
        if (newStartX < 0)
        {
            newStartPosX = removeStartX;
            removeStartX = prevPos.x + max.x + newStartX + 1;
            removeRangeX = -removeRangeX;
        }


        int removeStartY = prevPos.y + min.y;
        int removeRangeY = size.y;
        int newStartY = dy;

        if (size.y <= Mathf.Abs(newStartY))
        {
            removeRangeY = Mathf.Abs(newStartY);
            newStartY = size.y * (int)Mathf.Sign(newStartY);
        }

        // Moving down drops rows at the top edge, and negating removeRangeY makes the new rows
        // land below.
        if (newStartY < 0)
        {
            removeStartY = prevPos.y + max.y + newStartY + 1;
            removeRangeY = -removeRangeY;
        }

        //Remove old blocks
        // 삭제 처리 
        for (int x = removeStartX, endRange_x = (removeStartX + Mathf.Abs(newStartX)); x < endRange_x; x++)
        {
            // Uses the old y range shifted by dy, so during a diagonal move the new column is
            // added at the new rows.
            for (int y = prevPos.y + min.y, endRange_y = (prevPos.y + min.y + size.y); y < endRange_y; y++)
            {
                RemovePos(x, y);
                AddPos(x + removeRangeX, y + dy);
            }
        }

        //Create new blocks
        // 생성 처리 
        for (int y = removeStartY, endRange_y = (removeStartY + Mathf.Abs(newStartY)); y < endRange_y; y++)
        {
            // Skips the columns already swapped in the first loop; for (5,5) to (6,6), these are x
            // 5..7 on row 5, replaced with row 8.
            for (int x = newStartPosX, endRange_x = (newStartPosX + (size.x - Mathf.Abs(newStartX))); x < endRange_x; x++)
            {
                RemovePos(x, y); 
                AddPos(x, y + removeRangeY);
            }
        }
    }

    /// <summary>
    /// Releases this chunk's claim on each of its objects. The last user returns a live object to
    /// its pool, and a sole pending user drops the object from the instantiate list. Any other case
    /// lowers the count.
    /// </summary>
    public void RemovePos(int x, int y)
    {
        if (x < 0 || y < 0 || x >= 40 || y >= 40)
        {
            return;
        }

        // Row-major index into the 1600 chunk cells.
        var index = x + y * 40;
        var prefabN = chunkData.chunkData[index];

        if (prefabN.prefabTransPos == null)
        {
            return;
        }

        foreach (var data in prefabN.prefabTransPos)
        {
            foreach (var trans in data.transCaches)
            {
                if (_spawnedGO.ContainsKey(trans.objectID)) {
                    var value = _spawnedGO[trans.objectID];

                    // 직접 참조
                    if( value.UseInChunk == 1 && value.SpawnedTransform != null ) {
                        ReturnInstance(data.prefabIndex, value.SpawnedTransform);

                        _spawnedGO.Remove(trans.objectID);

                        DecorationController?.DecorationHide(value.SpawnedTransform.gameObject);
                    }
                    else {
                        // A value below 1 means the object is unbuilt and used by this chunk
                        // alone, so its queued entry is removed along with the placeholder.
                        if( value.UseInChunk < 1 ) {
                            // 생성 대기리스트에 있는걸 제거
                            for (int i = 0, size = _instantiateList.Count; i < size; i++)
                            {
                                if (_instantiateList.Get(i).Trans.objectID == trans.objectID)
                                {
                                    _instantiateList.RemoveAt(i);
                                    break;
                                }
                            }

                            _spawnedGO.Remove(trans.objectID);
                        }
                        else {
                            _spawnedGO[trans.objectID] = value.AddUseCount( -1 );
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Claims each of this chunk's objects. A known objectID only gains a use, and a pooled
    /// instance is reused at once; anything else gets a placeholder and a queued load.
    /// </summary>
    public void AddPos(int x, int y)
    {
        if (x < 0 || y < 0 || x >= 40 || y >= 40)
        {
            return;
        }

        var index = x + y * 40;
        var prefabN = chunkData.chunkData[index];

        if (prefabN.prefabTransPos == null)
        {
            return;
        }

        foreach (var data in prefabN.prefabTransPos)
        {
            var prefabIndex = data.prefabIndex;
            var prefabSetting = chunkData.prefabObjectList[prefabIndex];

            Transform prefabParent = transform;

            foreach (var trans in data.transCaches)
            {
                if (_spawnedGO.ContainsKey(trans.objectID)) {
                    var value = _spawnedGO[trans.objectID];
                    _spawnedGO[trans.objectID] = value.AddUseCount( 1 );
                    continue;
                }

                //Instantiate cached or new instance
                Transform spawnedTrans = null;
                if (_cacheGO.TryGetValue(prefabIndex, out ChunkObjectPool pool))
                {
                    spawnedTrans = pool.Get();
                }

                if (spawnedTrans != null)
                {
                    spawnedTrans.SetParent(prefabParent);
                    spawnedTrans.SetPositionAndRotation(trans.pos, trans.rotate);
                    spawnedTrans.localScale = trans.scale;
                    spawnedTrans.gameObject.SetActive(true);

                    DecorationController?.RegisterDecoration(spawnedTrans.gameObject);

                    _spawnedGO[trans.objectID] = new SpawnedObject( 1, prefabIndex, spawnedTrans);
                }
                else
                {
                    // A placeholder with count 0, so further chunks count against it and RemovePos
                    // can cancel the load.
                    _spawnedGO[trans.objectID] = new SpawnedObject( 0, prefabIndex, null);

                    _batchLoader.AddPrefabLoader(prefabSetting, (obj) =>
                    {
                        // Loads that finish after the spawner is hidden are discarded.
                        if (!_isShow)
                        {
                            return;
                        }

                        // Objects whose name contains "river" bypass the instantiate list and are
                        // built as soon as they load.
                        if (obj.name.Contains("river"))
                        {
                            InstantiateByTrans(obj, trans, prefabIndex);
                            return;
                        }

                        // If RemovePos dropped the placeholder in the meantime, the loaded object
                        // is not queued.
                        if( _spawnedGO.ContainsKey( trans.objectID ) ) {
                            _instantiateList.Add(obj, trans, prefabIndex);
                        }
                    });
                }
            }
        }

    }

    private Vector2Int WorldToChunkPos(Vector3 pos)
    {
        // Floor division by the 120-unit chunk size: x = 250 gives 2, and x = -10 gives -1.
        return new Vector2Int(Mathf.FloorToInt(pos.x / 120f), Mathf.FloorToInt(pos.z / 120f));
    }

    /// <summary>
    /// Builds the object only when its placeholder still exists with no transform, keeping the
    /// chunk count and adding one for the pending chunk.
    /// </summary>
    private void InstantiateByTrans(GameObject obj, ChunkPrefabData.TransCache trans, int prefabIndex)
    {
        if (_spawnedGO.TryGetValue(trans.objectID, out SpawnedObject value)) {
            // Already made by an earlier load of the same object: its chunks were counted in
            // AddPos, so nothing is made or counted again.
            if( value.SpawnedTransform != null ) {
                return;
            }
            else {
                var org = PerformanceSystem.InstantiateObj(obj, trans.pos, trans.rotate, transform).transform;
                org.localScale = trans.scale;
                DecorationController?.RegisterDecoration(org.gameObject);

                _spawnedGO[trans.objectID] = new SpawnedObject(value.UseInChunk + 1, prefabIndex, org);
            }
        }
    }

    /// <summary>
    /// A pool is created for each prefab index on first return, borrowed from _cachePool.
    /// </summary>
    private void ReturnInstance(int prefabIndex, Transform spawnedTrans)
    {
        if (!_cacheGO.TryGetValue(prefabIndex, out ChunkObjectPool pool))
        {
            pool = _cachePool.Get();
            _cacheGO[prefabIndex] = pool;
        }
        pool.Return(spawnedTrans);
        spawnedTrans.gameObject.SetActive(false);
    }

    private void Update()
    {
        // Counts every frame, even while settings are missing; work runs once the counter reaches
        // ChunkSpwanerUpdateInterval, and the counter then resets.
        _nowUpdateFrame++;

        if( ClientSystem.GameConfig.GameSetting == null ) return;

        if (ClientSystem.GameConfig.GameSetting.ChunkSpwanerUpdateInterval <= _nowUpdateFrame)
        {
            _batchLoader.ProcessPrefabLoaders();

            if (_instantiateList.Count > 0)
            {
                int loopCount = Mathf.Min(_instNumPerFrame, _instantiateList.Count);

                // Mountain-first mode asks for a new recommendation after each build, because
                // RemoveAt shifts the flat indices.
                if (ClientSystem.GameConfig.GameSetting.LoadingMountainFirst)
                {
                    _instantiateList.UpdateDistance(_prevCamCenter);

                    for (int i = 0; i < loopCount; i++)
                    {
                        int targetIndex = _instantiateList.GetRecommendationIndex();
                        if (targetIndex < 0)
                        {
                            break;
                        }
                        var objInfo = _instantiateList.Get(targetIndex);
                        var obj = objInfo.Obj;
                        var trans = objInfo.Trans;
                        var prefabIndex = objInfo.PrefabIndex;

                        InstantiateByTrans(obj, trans, prefabIndex);
                        _instantiateList.RemoveAt(targetIndex);
                    }
                }
                else
                {
                    // Plain mode builds the first loopCount entries in order and removes them in
                    // one call, since RemoveFromFront walks the same flat order as Get.
                    for (int i = 0; i < loopCount; i++)
                    {
                        var objInfo = _instantiateList.Get(i);
                        var obj = objInfo.Obj;
                        var trans = objInfo.Trans;
                        var prefabIndex = objInfo.PrefabIndex;

                        InstantiateByTrans(obj, trans, prefabIndex);
                    }
                    _instantiateList.RemoveFromFront(loopCount);
                }
            }
            _nowUpdateFrame = 0;

            RunRemoveCache();
        }
    }

    // 캐시 제거 처리
    void RunRemoveCache()
    {
        if (_cacheGO.Count == 0)
        {
            return;
        }
        // Reads the field directly, so no scene search is made here.
        bool isValidDecoration = _decorationController != null;
        // Visits at most as many pools as existed at the start, resuming round-robin from
        // _removeIndex, and stops once _removeGoPerFrame objects have been destroyed.
        for (int i = _cacheGO.Count, removeGoCounter = _removeGoPerFrame; i > 0 && removeGoCounter > 0; i--)
        {
            if (_removeIndex >= _cacheGO.Count)
            {
                _removeIndex = 0;
            }

            var kv = _cacheGO.ElementAt(_removeIndex);
            var pool = kv.Value;
            if (pool.CanRemove(_prevCamCenter))
            {
                while (pool.Count > 0)
                {
                    // Passing false keeps draining from pushing the pool's expiry forward.
                    Transform removedGo = pool.Get(false);

                    if (removedGo != null)
                    {
                        if (isValidDecoration)
                        {
                            _decorationController.UnregistDecoration(removedGo.gameObject);
                        }
                        Destroy(removedGo.gameObject);
                        removeGoCounter--;
                        if (removeGoCounter <= 0)
                        {
                            break;
                        }
                    }
                }

                // A pool left non-empty because the budget ran out keeps its slot and is visited
                // again on the next pass, since _removeIndex is not advanced.
                if (pool.Count == 0)
                {
                    _cachePool.Return(pool);
                    _cacheGO.Remove(kv.Key);
                }
            }
            else
            {
                // Only pools that are kept advance the index.
                _removeIndex++;
            }
        }
    }
}
