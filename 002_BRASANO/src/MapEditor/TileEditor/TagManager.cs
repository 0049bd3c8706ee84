/*
 * Manages tag objects in the map editor while in edit mode. It keeps tagDatas, a list of TagData
 * children, with selectTagIndex as the current selection. New tags are created as children placed
 * at OFFSET_Y plus a thousandth per index. RefreshChildTag rebuilds the list from the hierarchy.
 * RefreshChildPos renumbers and restacks the tags in list order. So after editing children in the
 * scene, calling RefreshChildTag before RefreshChildPos keeps list and hierarchy in step. The tile
 * layer is found lazily from children, and the manager itself is found in the scene, never
 * created.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Tilemaps;


namespace MapEditor.TileEditor
{
    [ExecuteInEditMode]
    public class TagManager : MonoBehaviour
    {
        /// <summary>
        /// Cached lookup. The first access searches the scene for an active TagManager, and a
        /// destroyed one compares as null in Unity, which triggers a new search. Returns null when
        /// none exists.
        /// </summary>
        static TagManager _instance;
        public static TagManager InstanceNotCreate
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType<TagManager>();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Base height for stacking tags. AddNewTag and RefreshChildPos both read it through
        /// OFFSET_Y.
        /// </summary>
        private float offsetY = 10f;
        public float OFFSET_Y
        {
            get
            {
                return offsetY;
            }
            set
            {
                offsetY = value;
            }
        }
        TIleLayer _tilelayer;
        public List<TagData> tagDatas = new List<TagData>();
        public int selectTagIndex;
        /// <summary>
        /// Returns null rather than throwing when selectTagIndex is negative or at or past Count.
        /// </summary>
        public TagData SelectedTag
        {
            get
            {
                if (selectTagIndex >= 0 && selectTagIndex < tagDatas.Count)
                    return tagDatas[selectTagIndex];
                return null;
            }
        }

        private void OnEnable()
        {
        }
        private void OnDisable()
        {

        }
        /// <summary>
        /// Searches on first use. If no layer is found, the result is null and the next call
        /// searches again.
        /// </summary>
        public TIleLayer GetTilelayer()
        {
            if (_tilelayer == null)
            {
                InitTileLayer("TagTilemap", TIleLayer.TileScale.one);
            }
            return _tilelayer;
        }
        /// <summary>
        /// Takes the first active TIleLayer on this object or its children.
        /// </summary>
        public void InitTileLayer(string tileMapName, TIleLayer.TileScale scale)
        {
            _tilelayer = GetComponentInChildren<TIleLayer>();
        }

        /// <summary>
        /// The new GameObject is parented to this manager and appended to tagDatas, so it is found
        /// by later RefreshChildTag calls.
        /// </summary>
        public TagData AddNewTag(TagData.TagType tagType)
        {
            var child = new GameObject();
            var tagData = child.AddComponent<TagData>();
            tagData.SetTagDataType(tagType);
            tagDatas.Add(tagData);

            tagData.transform.SetParent(transform);
            var localPos = tagData.transform.GetSiblingIndex();
            // Uses the sibling index, which starts at 0: with OFFSET_Y 10 and sibling index 3, the
            // tag sits at y 10.003 and gets tagIdx 3.
            float posY = OFFSET_Y + localPos / 1000f;
            tagData.transform.localPosition = new Vector3(0, posY, 0);
            tagData.tagIdx = localPos;
            return tagData;
        }

        /// <summary>
        /// Walks tagDatas in list order and numbers the tags from 1. Each tag's y becomes OFFSET_Y
        /// plus index/1000, and x and z keep their values. Each transform is also moved to that
        /// sibling slot, so hierarchy order follows list order.
        /// </summary>
        public void RefreshChildPos()
        {
            var nowChildTags = tagDatas;
            int tagIndex = 1;
            foreach (var tagData in nowChildTags)
            {
                Vector3 nowTagPos = tagData.transform.localPosition;
                float posY = OFFSET_Y + tagIndex / 1000f;

                tagData.transform.localPosition = new Vector3(nowTagPos.x, posY, nowTagPos.z);
                tagData.tagIdx = tagIndex;
                tagData.transform.SetSiblingIndex(tagIndex++);
            }
        }
        /// <summary>
        /// Includes inactive children. An unset selection (negative) becomes 0 when tags exist. The
        /// clamp then allows -1 through Count: with 3 tags an index of 7 becomes 3, for which
        /// SelectedTag returns null.
        /// </summary>
        public void RefreshChildTag()
        {
            tagDatas = new List<TagData>(GetComponentsInChildren<TagData>(true));
            if (tagDatas.Count > 0 && selectTagIndex < 0)
            {
                selectTagIndex = 0;
            }
            selectTagIndex = Mathf.Clamp(selectTagIndex, -1, tagDatas.Count);
        }

        /// <summary>
        /// Selects the first tag whose tagID matches; with no match the selection stays as it was.
        /// </summary>
        public void SelectByTagId(int tagId)
        {
            for (int ix = 0; ix < tagDatas.Count; ++ix)
            {
                if (tagDatas[ix].tagID == tagId)
                {
                    selectTagIndex = ix;
                    break;
                }
            }
        }

        /// <summary>
        /// Asks every tag in list order to update its mesh.
        /// </summary>
        void UpdateMesh()
        {
            for (int ti = 0; ti < tagDatas.Count; ++ti)
            {
                tagDatas[ti].UpdateMesh();
            }
        }
    }
}
