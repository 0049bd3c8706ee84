// Stand-in for UnityEngine.GridLayout (Unity engine): the cell layout of a grid, converting
// between cell coordinates and local positions for real.
namespace UnityEngine
{
    public class GridLayout : Behaviour
    {
        public enum CellSwizzle
        {
            XYZ = 0,
            XZY = 1,
            YXZ = 2,
            YZX = 3,
            ZXY = 4,
            ZYX = 5
        }

        public CellSwizzle cellSwizzle { get; set; }
        public Vector3 cellSize { get; set; } = Vector3.one;
        public Vector3 cellGap { get; set; }

        /// <summary>
        /// cellSwizzle is stored but never applied, and cells are always rectangular; Unity swaps
        /// axes by the swizzle.
        /// </summary>
        public Vector3 CellToLocal(Vector3Int cellPosition)
            => new Vector3(cellPosition.x * (cellSize.x + cellGap.x), cellPosition.y * (cellSize.y + cellGap.y), cellPosition.z * (cellSize.z + cellGap.z));

        public Vector3Int LocalToCell(Vector3 localPosition)
            => new Vector3Int(Cell(localPosition.x, cellSize.x + cellGap.x), Cell(localPosition.y, cellSize.y + cellGap.y), Cell(localPosition.z, cellSize.z + cellGap.z));

        public Vector3 CellToWorld(Vector3Int cellPosition) => transform.TransformPoint(CellToLocal(cellPosition));
        public Vector3Int WorldToCell(Vector3 worldPosition) => LocalToCell(transform.InverseTransformPoint(worldPosition));

        static int Cell(float v, float size) => size == 0f ? 0 : Mathf.FloorToInt(v / size);
    }
}
