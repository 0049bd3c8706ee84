/*
 * Describes one edit-mode tile layer: a Tilemap on a Grid whose cell count and cell size follow
 * from the layer's size and a TileScale. SetTileScale stores the scale, recomputes the cell count,
 * and sets unit_size and the grid's cell size. SetSize only recomputes the cell count, leaving
 * unit_size and the grid unchanged. GetSizeFromScale turns a scale into the size units one cell
 * covers. GetUnitPerBlock returns the reciprocal of that for every scale except FillSize.
 * IsValidPos checks a cell against the computed count.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Linq;
using UnityEngine.Tilemaps;


namespace MapEditor.TileEditor
{
    [ExecuteInEditMode]
    public class TIleLayer : MonoBehaviour
    {
        /// <summary>
        /// GetSizeFromScale returns 16 divided by the value: divid16 (256) gives 0.0625, one (16)
        /// gives 1, and multi16 (1) gives 16. FillSize (-1) is handled separately as the larger
        /// side of size.
        /// </summary>
        public enum TileScale
        {
            FillSize = -1,
            divid16 = 16 * 16,
            divid8 = 8 * 16,
            divid4 = 4 * 16,
            divid2 = 2 * 16,
            one = 1 * 16,
            multi2 = 1 * 8,
            multi4 = 1 * 4,
            multi8 = 1 * 2,
            multi16 = 1 * 1,

        }

        public const int ChunkSize = 80;
        const int ChunkEditTor = 2;
        public TileScale tileScale;
        TileScale _oldScale;

        /// <summary>
        /// Layer extent in size units; scaleSize below is the resulting cell count per axis.
        /// </summary>
        public Vector2Int size;
        public Vector2Int scaleSize;
        public Grid grid;
        public float unit_size;
        public Tilemap tilemap;
        public Transform prefabContainer;
        public int GroupID;

        static TIleLayer _editLayer;
        public void SetSize(Vector2Int size)
        {
            this.size = size;
            UpdateScaleSize();


        }


        /// <summary>
        /// grid must be assigned before this call. unit_size is 8 times the per-cell size, so one
        /// gives 8 and multi2 gives 16. The order matters: size should be set first, because the
        /// cell count is computed from it here.
        /// </summary>
        public void SetTileScale(TileScale setScale)
        {
            tileScale = setScale;
            _oldScale = tileScale;
            UpdateScaleSize();
            unit_size = GetUnitSizeFromScale(setScale);
            grid.cellSize = new Vector3(unit_size, unit_size, 0.0f);

        }

        /// <summary>
        /// Bounds are half-open, 0 to scaleSize minus one, and z is ignored.
        /// </summary>
        public bool IsValidPos(Vector3Int pos)
        {
            return pos.x >= 0 && pos.x < scaleSize.x
                && pos.y >= 0 && pos.y < scaleSize.y;
        }

        /// <summary>
        /// Floors each axis and keeps at least 1. With size (100, 40) and multi4 (4 units per cell)
        /// this gives 25 by 10. With FillSize the larger axis divides to 1 and the smaller floors
        /// to 0, then rises to 1, giving 1 by 1.
        /// </summary>
        void UpdateScaleSize()
        {
            float scale = GetSizeFromScale(tileScale);
            scaleSize = new Vector2Int(Mathf.Max(1, Mathf.FloorToInt(size.x / scale)), Mathf.Max(1, Mathf.FloorToInt(size.y / scale)));
        }

        float GetUnitSizeFromScale(TileScale scale)
        {
            return 8 * GetSizeFromScale(scale);
        }
        public float GetSizeFromScale(TileScale scale)
        {
            if (scale == TileScale.FillSize)
            {
                return Mathf.Max(size.y, size.x);
            }
            return 16f / (int)(scale);
        }
        public float GetUnitPerBlock(TileScale scale)
        {

            if (scale == TileScale.FillSize)
            {
                return Mathf.Max(size.y, size.x);
            }

            return ((int)scale / 16f);
        }

        private void OnEnable()
        {


        }
        private void OnDestroy()
        {

        }
    }
}
