/*
 * Records the serial id of the unit last reported as updated, so each subscriber can check through
 * IsNowSelectUnit whether the update concerns its own unit; the id starts at 0.
 */
using UnityEngine;

namespace UIFramework
{
    /// <summary>
    /// Unitの更新があったことを各モジュールに通知する
    /// </summary>
    public class UnitNotifyData : IModuleNotifyData
    {
        // Unitが変更されたときに、同じモジュールで購読している他Unitを誤って更新しないように
        private ulong _serialId;

        public UnitNotifyData()
        {
            _serialId = 0;
        }

        public void Update(ulong serialId)
        {
            _serialId = serialId;
        }
        
        public bool IsNowSelectUnit(ulong serialId)
        {
            return _serialId == serialId;
        }
    }
}
