using System.Collections.Generic;
using CommonUtility;

namespace GuidingSystem
{
    /// <summary>
    /// UI引導系統數據包
    /// </summary>
    public class UIGuidingUIData : IUIData
    {
        /// <summary>
        /// UI顯示數據
        /// </summary>
        public IUIData UIData { get; private set; }
        /// <summary>
        /// 引導步驟參數
        /// </summary>
        public List<int> GuidingParams { get; private set; }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="uidata"></param>
        /// <param name="guidingParams"></param>
        public UIGuidingUIData(IUIData uidata, List<int> guidingParams)
        {
            this.UIData = uidata;
            // The parameters are copied, so later changes to the caller's list do not affect this
            // data. A null list throws in AddRange.
            this.GuidingParams = new List<int>();
            this.GuidingParams.AddRange(guidingParams);
        }
    }
}
