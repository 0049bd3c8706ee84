using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace EnhancedUI.EnhancedScroller
{
    /// <summary>
    /// Extend this class to build your own views for the scroller. This is a MonoBehaviour which
    /// your scroller delegate should return in the GetCellView function when the scroller needs cells.
    /// </summary>
    public class EnhancedScrollerCellView : MonoBehaviour
    {
        /// <summary>
        /// This identifies the type of cell used for this cell view. The cell view prefab gameobject may have 
        /// multiple cell view components, but this identifier helps distiguish different cell setups.
        /// </summary>
        public string cellIdentifier;
        
        /// <summary>
        /// The cellIndex is the index of the cell in the list of cell views.
        /// </summary>
        [NonSerialized]
        public int cellIndex;
        
        /// <summary>
        /// The dataIndex is the index of the cell in the data model. Multiple cell indexes can refer to the same data.
        /// </summary>
        [NonSerialized]
        public int dataIndex;
        
        /// <summary>
        /// The active flag is set to true when the cell is actively displaying data in view. It is false
        /// when the cell is waiting in the pool to be used for more data.
        /// </summary>
        [NonSerialized]
        public bool active;

        /// <summary>
        /// This function is called when you need the cell to refresh the current data.
        /// </summary>
        public virtual void RefreshCellView()
        {

        }
    }
}
