/*
 * Draws connector lines between tech nodes by cloning template line images under a root. Ends at
 * the same height get one straight bar. Other ends get five pieces in turn: a horizontal run, a
 * slant, a vertical run, a slant, and a horizontal tail of reserved length before the right end.
 * Clones are tinted by active state and stored with their creation positions, so the set can be
 * shifted horizontally or destroyed in one call. Call SelectPlayerTech or SelectGuildTech before
 * AddLine, because AddLine reads the reserved length while building.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace UIFramework
{
    /// <summary>
    /// A plain value bundle of a line's two endpoints and its active flag, in the same shape as
    /// AddLine's parameters; only the constructor sets its fields.
    /// </summary>
    public struct TechLineData
    {
        private Vector2 _from;
        private Vector2 _to;
        private bool _isActive;

        public TechLineData(Vector2 from, Vector2 to, bool isActive)
        {
            _from = from;
            _to = to;
            _isActive = isActive;
        }

        public Vector2 GetFromPos()
        {
            return _from;
        }

        public Vector2 GetToPos()
        {
            return _to;
        }

        public bool IsActive()
        {
            return _isActive;
        }
    }

    public class TechLineGroup : MonoBehaviour
    {
        /// <summary>
        /// The real* transforms are templates: AddLine recolors and clones them but never stores
        /// them in _lines, so ClearAllLines leaves them alone.
        /// </summary>
        public Transform lineRoot;
        public RectTransform realHorizontalLine;
        public RectTransform realVerticalLine;
        public RectTransform realSlantLine1;
        public RectTransform realSlantLine2;
        public RectTransform realSlantLine3;
        public RectTransform realSlantLine4;
        public Color activeLineColor;
        public Color noActiveLineColor;
        // カーブネットワークの横の長さ
        const int PLAYER_TECH_RESERVED_LENGTH_X = 350;
        // 他ギルド研究
        const int GUILD_TECH_RESERVED_LENGTH_X = 300;

        // 席の長さ
        private int _reservedLength = PLAYER_TECH_RESERVED_LENGTH_X;

        /// <summary>
        /// Holds every clone AddLine creates, in creation order; index i matches index i of
        /// _linePositions.
        /// </summary>
        [SerializeField]
        private List<RectTransform> _lines = new List<RectTransform>();

        /// <summary>
        /// Holds the anchored position of each clone at creation, kept as the base for horizontal
        /// offsets.
        /// </summary>
        private List<Vector2> _linePositions = new List<Vector2>();
        /// <summary>
        /// プレイヤー研究画面を選ぶ
        /// </summary>
        public  void SelectPlayerTech()
        {
            // Only lines added afterwards use the new length; lines already built keep their
            // geometry.
            _reservedLength = PLAYER_TECH_RESERVED_LENGTH_X;
        }

        /// <summary>
        /// ギルド研究画面を選ぶ
        /// </summary>
        public  void SelectGuildTech()
        {
            _reservedLength = GUILD_TECH_RESERVED_LENGTH_X;
        }

        public void AddLine(Vector2 from, Vector2 to, bool isActiveLine)
        {
            // from <= toに
            Vector2 actualFrom, actualTo;
            // Orders the ends so that actualFrom is the left one; equal x values take the swap
            // path.
            if (from.x < to.x)
            {
                actualFrom = from;
                actualTo = to;
            }
            else
            {
                actualFrom = to;
                actualTo = from;
            }

            float xlength = Mathf.Abs(actualTo.x - actualFrom.x);
            float ylength = Mathf.Abs(actualTo.y - actualFrom.y);
            
            // Tints the templates themselves before cloning, so every clone made in this call
            // inherits the color; the tint stays on the templates until the next call.
            realHorizontalLine.gameObject.GetComponent<Image>().color = isActiveLine ? activeLineColor : noActiveLineColor;
            realVerticalLine.gameObject.GetComponent<Image>().color = isActiveLine ? activeLineColor : noActiveLineColor;
            realSlantLine1.gameObject.GetComponent<Image>().color = isActiveLine ? activeLineColor : noActiveLineColor;
            realSlantLine2.gameObject.GetComponent<Image>().color = isActiveLine ? activeLineColor : noActiveLineColor;
            realSlantLine3.gameObject.GetComponent<Image>().color = isActiveLine ? activeLineColor : noActiveLineColor;
            realSlantLine4.gameObject.GetComponent<Image>().color = isActiveLine ? activeLineColor : noActiveLineColor;

            // 横一直線に並んでいる場合
            if (actualTo.y == actualFrom.y)
            {
                // For ends at the same height, a single bar starts at the left end and spans the
                // full x distance.
                RectTransform horizontalLine = Object.Instantiate(realHorizontalLine, lineRoot);
                horizontalLine.anchoredPosition = actualFrom;
                horizontalLine.SetWidth(xlength);
                _lines.Add(horizontalLine);
                _linePositions.Add(horizontalLine.anchoredPosition);
            }
            // ネットワークのfromはファーストがalphaをとるために、
            // 上に表示される場合(右上は基本原点として扱えず)
            else if (actualTo.y > actualFrom.y)
            {
                RectTransform horizontalLine = Object.Instantiate(realHorizontalLine, lineRoot);
                horizontalLine.anchoredPosition = actualFrom;
                // The first run stops early to leave room for both slants and the reserved tail:
                // with ends (0,0) and (1000,200), reserved length 350 and both slant templates 40
                // wide, the width is 1000-350-40-20 = 590.
                horizontalLine.SetWidth(xlength - _reservedLength - realSlantLine4.GetWidth() - realSlantLine2.GetWidth() / 2);
                _lines.Add(horizontalLine);
                _linePositions.Add(horizontalLine.anchoredPosition);

                RectTransform slantLine2 = Object.Instantiate(realSlantLine2, lineRoot);
                // In the same example, the slant sits at x 590+20 = 610 and is raised by a quarter
                // of its width to y 10.
                slantLine2.anchoredPosition = new Vector2(actualFrom.x + horizontalLine.GetWidth() + realSlantLine2.GetWidth() / 2,
                    actualFrom.y + realSlantLine2.GetWidth() / 4);
                _lines.Add(slantLine2);
                _linePositions.Add(slantLine2.anchoredPosition);
                
                RectTransform verticalLine = Object.Instantiate(realVerticalLine, lineRoot);
                // The vertical run is centered halfway between the two heights (x 620, y 100 in
                // the example) and shortened by three quarters of each slant's height.
                verticalLine.anchoredPosition = new Vector2(actualFrom.x + horizontalLine.GetWidth() + realSlantLine2.GetWidth() * 3 / 4, actualFrom.y + ylength/2);
                verticalLine.SetHeight(ylength - realSlantLine2.GetHeight() * 3 / 4 - realSlantLine4.GetHeight() * 3 / 4);
                _lines.Add(verticalLine);
                _linePositions.Add(verticalLine.anchoredPosition);
                
                RectTransform slantLine4 = Object.Instantiate(realSlantLine4, lineRoot);
                // The upper slant sits just left of the reserved tail, at x 1000-350-20 = 630 and
                // y 200-10 = 190 in the example.
                slantLine4.anchoredPosition = new Vector2(actualTo.x - _reservedLength - realSlantLine4.GetWidth() / 2, actualTo.y - realSlantLine4.GetWidth() / 4);
                _lines.Add(slantLine4);
                _linePositions.Add(slantLine4.anchoredPosition);
                
                RectTransform rightHorizontalLine = Object.Instantiate(realHorizontalLine, lineRoot);
                // The tail starts the reserved length before the right end (x 650 in the example)
                // and is exactly that long.
                rightHorizontalLine.anchoredPosition = new Vector2(actualTo.x - _reservedLength, actualTo.y);
                rightHorizontalLine.SetWidth(_reservedLength);
                _lines.Add(rightHorizontalLine);
                _linePositions.Add(rightHorizontalLine.anchoredPosition);
            }
            // ネットワークのfromはファーストがalphaをとるために、
            // 下に表示される場合(右下は基本原点として扱えず)
            else if (actualTo.y < actualFrom.y)
            {
                // The downward case mirrors the upward one, with slantLine3 at the lower-left bend
                // and slantLine1 at the right bend, and y offsets applied the other way.
                RectTransform horizontalLine = Object.Instantiate(realHorizontalLine, lineRoot);
                horizontalLine.anchoredPosition = actualFrom;
                horizontalLine.SetWidth(xlength - _reservedLength - realSlantLine3.GetWidth() - realSlantLine1.GetWidth() / 2);
                _lines.Add(horizontalLine);
                _linePositions.Add(horizontalLine.anchoredPosition);

                RectTransform slantLine3 = Object.Instantiate(realSlantLine3, lineRoot);
                slantLine3.anchoredPosition = new Vector2(actualFrom.x + horizontalLine.GetWidth() + realSlantLine3.GetWidth() / 2,
                    actualFrom.y - realSlantLine3.GetWidth() / 4);
                _lines.Add(slantLine3);
                _linePositions.Add(slantLine3.anchoredPosition);
                
                RectTransform verticalLine = Object.Instantiate(realVerticalLine, lineRoot);
                verticalLine.anchoredPosition = new Vector2(actualFrom.x + horizontalLine.GetWidth() + realSlantLine3.GetWidth() * 3 / 4, actualFrom.y  - ylength/2);
                verticalLine.SetHeight(ylength - realSlantLine3.GetHeight() * 3 / 4 - realSlantLine3.GetHeight() * 3 / 4);
                // Flips the vertical run by negating its y scale, keeping the x and z scale.
                verticalLine.localScale = new Vector3(verticalLine.localScale.x, -verticalLine.localScale.y, verticalLine.localScale.z);
                _lines.Add(verticalLine);
                _linePositions.Add(verticalLine.anchoredPosition);
                
                RectTransform slantLine1 = Object.Instantiate(realSlantLine1, lineRoot);
                slantLine1.anchoredPosition = new Vector2(actualTo.x - _reservedLength - realSlantLine1.GetWidth() / 2, actualTo.y + realSlantLine1.GetWidth() / 4);
                _lines.Add(slantLine1);
                _linePositions.Add(slantLine1.anchoredPosition);
                
                RectTransform rightHorizontalLine = Object.Instantiate(realHorizontalLine, lineRoot);
                rightHorizontalLine.anchoredPosition = new Vector2(actualTo.x - _reservedLength, actualTo.y);
                rightHorizontalLine.SetWidth(_reservedLength);
                _lines.Add(rightHorizontalLine);
                _linePositions.Add(rightHorizontalLine.anchoredPosition);
            }
        }

        public void MoveAllLinesWithOffsetX(float x)
        {
            // Rebuilds positions from the stored bases, so offsets do not add up: calling with 50
            // and then 80 leaves each line at its base x plus 80.
            for (int i = 0; i < _lines.Count; i++)
            {
                _lines[i].anchoredPosition = new Vector2(_linePositions[i].x + x, _linePositions[i].y);   
            }
        }

        public void ClearAllLines()
        {
            // Destroys each clone's GameObject, then empties both lists so they stay aligned for
            // later AddLine calls.
            for (int i = 0; i < _lines.Count; i++)
            {
                Destroy(_lines[i].gameObject);
            }
            _lines.Clear();
            _linePositions.Clear();
        }
    }
}
