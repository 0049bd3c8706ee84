// Stand-in for UnityEngine.Tilemaps.Tilemap (Unity engine): the tiles set on the cells of a grid,
// kept by cell position. Nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine.Tilemaps
{
    public class Tilemap : GridLayout
    {
        readonly Dictionary<Vector3Int, Object> m_Tiles = new Dictionary<Vector3Int, Object>();

        public Color color { get; set; } = Color.white;
        public Vector3 tileAnchor { get; set; } = new Vector3(0.5f, 0.5f, 0f);
        public Grid layoutGrid => GetComponentInParent<Grid>();

        public bool HasTile(Vector3Int position) => m_Tiles.ContainsKey(position);
        public T GetTile<T>(Vector3Int position) where T : Object => m_Tiles.TryGetValue(position, out var t) ? t as T : null;
        public void SetTile(Vector3Int position, Object tile)
        {
            if (tile == null) m_Tiles.Remove(position);
            else m_Tiles[position] = tile;
        }
        public void ClearAllTiles() => m_Tiles.Clear();
        public int GetUsedTilesCount() => m_Tiles.Count;
    }
}
