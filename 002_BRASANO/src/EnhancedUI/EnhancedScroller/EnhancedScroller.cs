/*
 * Shows a long list in a ScrollRect while keeping views for only the cells that overlap the
 * viewport. ReloadData asks the delegate for the cell count and sizes, stores each cell's size and
 * end offset, sizes the container and sets the scroll position. RefreshVisibleCells, run on every
 * ScrollRect change and every ScrollPosition set, finds the overlapping index range, recycles
 * views outside it and asks the delegate for views of newly visible cells, placing each by its
 * offset. Recycled views wait under a hidden object until GetCellView hands one back for a prefab
 * with the same identifier. Setting Delegate makes the next Update reload.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace EnhancedUI.EnhancedScroller
{
    /// <summary>
    /// Stand-in for EnhancedUI.EnhancedScroller.EnhancedScroller (EnhancedScroller): a recycling list
    /// on a ScrollRect. The delegate gives the number of cells, their sizes and their views; only the
    /// cells inside the viewport have a view, placed one after another along the scroll direction,
    /// and views that leave it are kept for reuse by GetCellView.
    /// </summary>
    [RequireComponent(typeof(ScrollRect))]
    public class EnhancedScroller : MonoBehaviour
    {
        public enum ScrollDirectionEnum
        {
            Vertical,
            Horizontal
        }

        /// <summary>
        /// Read by EnsureContainer to anchor the container; once the container exists, changing
        /// this does not re-anchor it.
        /// </summary>
        public ScrollDirectionEnum scrollDirection;
        public float spacing;
        /// <summary>
        /// Only top and bottom count for vertical lists, left and right for horizontal ones: the
        /// first is added before the first cell, the second after the last.
        /// </summary>
        public RectOffset padding = new RectOffset();

        public ScrollerScrolledDelegate scrollerScrolled;
        public CellViewVisibilityChangedDelegate cellViewVisibilityChanged;
        public CellViewWillRecycleDelegate cellViewWillRecycle;
        public CellViewInstantiated cellViewInstantiated;
        public CellViewReused cellViewReused;

        private IEnhancedScrollerDelegate _delegate;
        private ScrollRect _scrollRect;
        private RectTransform _container;
        /// <summary>
        /// Size of each cell by index, as the delegate reported it.
        /// </summary>
        private readonly SmallList<float> _cellViewSizeArray = new SmallList<float>();
        /// <summary>
        /// End offset of each cell: leading padding plus the sizes and spacing before it plus its
        /// own size. Example: padding.top 10, sizes 100 and 50, spacing 5 give 110 and 165.
        /// </summary>
        private readonly SmallList<float> _cellViewOffsetArray = new SmallList<float>();
        /// <summary>
        /// Views now shown, in the order they were added, not by index.
        /// </summary>
        private readonly SmallList<EnhancedScrollerCellView> _activeCellViews = new SmallList<EnhancedScrollerCellView>();
        private readonly SmallList<EnhancedScrollerCellView> _recycledCellViews = new SmallList<EnhancedScrollerCellView>();
        private Transform _recycledCellViewContainer;
        /// <summary>
        /// Starts true so the first Update loads the data.
        /// </summary>
        private bool _reloadData = true;
        /// <summary>
        /// -1 means no cells are shown; RefreshVisibleCells compares against these to skip work
        /// when the visible range is unchanged.
        /// </summary>
        private int _lastStart = -1;
        private int _lastEnd = -1;

        public IEnhancedScrollerDelegate Delegate
        {
            get { return _delegate; }
            set
            {
                _delegate = value;
                _reloadData = true;
            }
        }

        public ScrollRect ScrollRect
        {
            get
            {
                if (_scrollRect == null)
                    _scrollRect = GetComponent<ScrollRect>();
                return _scrollRect;
            }
        }

        public RectTransform Container
        {
            get
            {
                EnsureContainer();
                return _container;
            }
        }

        public int NumberOfCells
        {
            get { return _delegate != null ? _delegate.GetNumberOfCells(this) : 0; }
        }

        /// <summary>How far the content is scrolled along the scroll direction, in pixels.</summary>
        public float ScrollPosition
        {
            get
            {
                var pos = Container.anchoredPosition;
                // The container moves up (positive y) when scrolling down and left (negative x)
                // when scrolling right, hence the sign flip for horizontal.
                return scrollDirection == ScrollDirectionEnum.Vertical ? pos.y : -pos.x;
            }
            set
            {
                // Kept within 0..ScrollSize; every set also updates which cells have views.
                value = Mathf.Clamp(value, 0f, ScrollSize);
                var pos = Container.anchoredPosition;
                if (scrollDirection == ScrollDirectionEnum.Vertical)
                    pos.y = value;
                else
                    pos.x = -value;
                Container.anchoredPosition = pos;
                RefreshVisibleCells();
            }
        }

        /// <summary>The total length of the cells beyond the viewport.</summary>
        public float ScrollSize
        {
            // Example: content 175 and viewport 100 give 75; content shorter than the viewport
            // gives 0.
            get { return Mathf.Max(0f, ContentSize - ViewportSize); }
        }

        private float ContentSize
        {
            get
            {
                // The last end offset already holds the leading padding, all sizes and spacing;
                // only the trailing padding is added.
                float total = _cellViewSizeArray.Count == 0 ? 0f : _cellViewOffsetArray.Last();
                return total + (scrollDirection == ScrollDirectionEnum.Vertical ? padding.bottom : padding.right);
            }
        }

        private float ViewportSize
        {
            get
            {
                // The scroller's own rect is used when the ScrollRect has no viewport.
                var view = ScrollRect.viewport != null ? ScrollRect.viewport : (RectTransform)transform;
                return scrollDirection == ScrollDirectionEnum.Vertical ? view.rect.height : view.rect.width;
            }
        }

        public int StartCellViewIndex { get { return _lastStart; } }
        public int EndCellViewIndex { get { return _lastEnd; } }

        private void EnsureContainer()
        {
            // Runs its setup once: the container and the recycled-view holder are created or set
            // together.
            if (_container != null)
                return;
            var scrollRect = ScrollRect;
            if (scrollRect.content != null)
            {
                _container = scrollRect.content;
            }
            else
            {
                // A container is created only when the ScrollRect has no content.
                var go = new GameObject("Container", typeof(RectTransform));
                _container = (RectTransform)go.transform;
                _container.SetParent(scrollRect.viewport != null ? scrollRect.viewport : (RectTransform)transform, false);
                scrollRect.content = _container;
            }
            // Cells are placed from the top (vertical) or the left (horizontal) edge.
            if (scrollDirection == ScrollDirectionEnum.Vertical)
            {
                // Vertical: stretched across the width and pinned to the top edge.
                _container.anchorMin = new Vector2(0f, 1f);
                _container.anchorMax = Vector2.one;
                _container.pivot = new Vector2(0.5f, 1f);
            }
            else
            {
                _container.anchorMin = Vector2.zero;
                _container.anchorMax = new Vector2(0f, 1f);
                _container.pivot = new Vector2(0f, 0.5f);
            }
            _container.anchoredPosition = Vector2.zero;
            // An inactive parent hides every recycled view without switching each one off.
            var recycled = new GameObject("Recycled Cells");
            recycled.SetActive(false);
            recycled.transform.SetParent(transform, false);
            _recycledCellViewContainer = recycled.transform;
        }

        private void Awake()
        {
            EnsureContainer();
            // Any scroll, by drag, inertia or code, refreshes the visible cells.
            ScrollRect.onValueChanged.AddListener(OnScrollRectValueChanged);
        }

        private void Update()
        {
            // A reload asked for by setting Delegate waits until this frame's Update.
            if (_reloadData)
                ReloadData();
        }

        private void OnScrollRectValueChanged(Vector2 val)
        {
            RefreshVisibleCells();
            scrollerScrolled?.Invoke(this, val, ScrollPosition);
        }

        /// <summary>A view for a cell: a recycled one with the prefab's identifier, else a new copy.</summary>
        public EnhancedScrollerCellView GetCellView(EnhancedScrollerCellView cellPrefab)
        {
            EnsureContainer();
            // The first recycled view with the prefab's identifier is reused and moved back under
            // the container; RefreshVisibleCells switches it on.
            for (int i = 0; i < _recycledCellViews.Count; i++)
            {
                var recycled = _recycledCellViews[i];
                if (recycled != null && recycled.cellIdentifier == cellPrefab.cellIdentifier)
                {
                    _recycledCellViews.RemoveAt(i);
                    recycled.transform.SetParent(_container, false);
                    cellViewReused?.Invoke(this, recycled);
                    return recycled;
                }
            }
            // No match: a new copy is made under the container and cellViewInstantiated is raised.
            var go = Instantiate(cellPrefab.gameObject, _container, false);
            var cellView = go.GetComponent<EnhancedScrollerCellView>();
            cellViewInstantiated?.Invoke(this, cellView);
            return cellView;
        }

        /// <summary>Asks the delegate for the cells again and shows them from the given position (0..1).</summary>
        public void ReloadData(float scrollPositionFactor = 0)
        {
            // Cleared first so one request causes one reload.
            _reloadData = false;
            EnsureContainer();
            RecycleAllCells();
            _cellViewSizeArray.Clear();
            _cellViewOffsetArray.Clear();
            if (_delegate == null)
                return;
            int count = _delegate.GetNumberOfCells(this);
            float offset = scrollDirection == ScrollDirectionEnum.Vertical ? padding.top : padding.left;
            for (int i = 0; i < count; i++)
            {
                float size = _delegate.GetCellViewSize(this, i);
                _cellViewSizeArray.Add(size);
                // No spacing follows the last cell, so offsets 110 and 165 end exactly where the
                // last cell does.
                offset += size + (i < count - 1 ? spacing : 0f);
                _cellViewOffsetArray.Add(offset);
            }
            var sd = _container.sizeDelta;
            if (scrollDirection == ScrollDirectionEnum.Vertical)
                sd.y = ContentSize;
            else
                sd.x = ContentSize;
            _container.sizeDelta = sd;
            // Reset so the refresh below never skips as "unchanged".
            _lastStart = _lastEnd = -1;
            // 0 shows the start and 1 the end, e.g. 0.5 with ScrollSize 75 scrolls to 37.5; the
            // ScrollPosition setter then creates the visible views.
            ScrollPosition = scrollPositionFactor * ScrollSize;
        }

        /// <summary>Calls RefreshCellView on every cell that has a view.</summary>
        public void RefreshActiveCellViews()
        {
            for (int i = 0; i < _activeCellViews.Count; i++)
                _activeCellViews[i].RefreshCellView();
        }

        /// <summary>
        /// Unlike ReloadData, this leaves the container size and scroll position as they are and
        /// does not clear a pending reload.
        /// </summary>
        public void ClearAll()
        {
            RecycleAllCells();
            _cellViewSizeArray.Clear();
            _cellViewOffsetArray.Clear();
        }

        private float CellStart(int index)
        {
            // Example: end offset 110 and size 100 put the cell's start at 10.
            return _cellViewOffsetArray[index] - _cellViewSizeArray[index];
        }

        private void RefreshVisibleCells()
        {
            if (_delegate == null || _cellViewSizeArray.Count == 0)
                return;
            float from = ScrollPosition;
            float to = from + ViewportSize;
            int start = -1, end = -1;
            for (int i = 0; i < _cellViewSizeArray.Count; i++)
            {
                // A cell counts as visible when it overlaps from..to, edges included: with 0..100,
                // a cell at 10..110 is visible and one at 115..165 is not.
                if (_cellViewOffsetArray[i] < from || CellStart(i) > to)
                    continue;
                if (start < 0)
                    start = i;
                end = i;
            }
            // Same range as last time: no views are created or recycled.
            if (start == _lastStart && end == _lastEnd)
                return;
            // Walks backwards so RemoveAt does not skip the next view.
            for (int i = _activeCellViews.Count - 1; i >= 0; i--)
            {
                var view = _activeCellViews[i];
                if (view.dataIndex < start || view.dataIndex > end)
                {
                    _activeCellViews.RemoveAt(i);
                    Recycle(view);
                }
            }
            // The i >= 0 test stops the loop when no cell is visible and start is -1.
            for (int i = start; i >= 0 && i <= end; i++)
            {
                if (FindActive(i) != null)
                    continue;
                // The same index is passed as both data and cell index; a null view is skipped and
                // is asked for again only when the visible range changes.
                var view = _delegate.GetCellView(this, i, i);
                if (view == null)
                    continue;
                view.cellIndex = i;
                view.dataIndex = i;
                view.active = true;
                view.gameObject.SetActive(true);
                // Sized to the cell and inset from the container's top or left edge by the cell's
                // start offset.
                Place(view, i);
                _activeCellViews.Add(view);
                cellViewVisibilityChanged?.Invoke(view);
            }
            _lastStart = start;
            _lastEnd = end;
        }

        private EnhancedScrollerCellView FindActive(int dataIndex)
        {
            for (int i = 0; i < _activeCellViews.Count; i++)
                if (_activeCellViews[i].dataIndex == dataIndex)
                    return _activeCellViews[i];
            return null;
        }

        private void Place(EnhancedScrollerCellView view, int index)
        {
            var rt = view.transform as RectTransform;
            if (rt == null)
                return;
            if (scrollDirection == ScrollDirectionEnum.Vertical)
                rt.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Top, CellStart(index), _cellViewSizeArray[index]);
            else
                rt.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Left, CellStart(index), _cellViewSizeArray[index]);
        }

        /// <summary>
        /// cellViewWillRecycle runs while the view is still active and in place;
        /// cellViewVisibilityChanged runs after it has been moved to the pool.
        /// </summary>
        private void Recycle(EnhancedScrollerCellView view)
        {
            cellViewWillRecycle?.Invoke(view);
            view.active = false;
            view.transform.SetParent(_recycledCellViewContainer, false);
            _recycledCellViews.Add(view);
            cellViewVisibilityChanged?.Invoke(view);
        }

        private void RecycleAllCells()
        {
            // Views are taken from the end of the list until none are left, and the shown range is
            // reset to none.
            while (_activeCellViews.Count > 0)
                Recycle(_activeCellViews.RemoveEnd());
            _lastStart = _lastEnd = -1;
        }
    }
}
