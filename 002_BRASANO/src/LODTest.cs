using System.Collections.Generic;
using UnityEngine;

/// <summary>
///     LOD关卡设计是根据和相机的距离设置的，而这里是根据和目标物体高度进行的设置 便于实现下述功能：人物站在大桥上时，桥下的建筑过于远处进行优化
/// </summary>
public class LODTest : MonoBehaviour
{
    // LOD 的关卡设置 与目标物体高度
    public List<float> lodGate = new List<float>();

    // 设置可用的多用的Lod级别对象
    public List<GameObject> lodGO = new List<GameObject>();

    // 进行高度优化的目标 ：设置为人物的position
    public Transform targetTrans;

    // LOD 判断间隔 间隔越短越耗性能，逻辑越精确， 反之
    public float UpdateInterval = 0.3f;

    /// <summary>
    /// Starts at int.MaxValue so the first UpdateLod always differs and activates a level, while
    /// the hide check skips because no list has that many entries.
    /// </summary>
    private int _lodLevel = int.MaxValue;

    // 循环判断：人物的高度 来进行 lod 优化
    private float _updateTIme;

    // Use this for initialization   第一帧进行一次设置，方便预览
    private void Start()
    {
        UpdateLod();
    }

    private void LateUpdate() //update的话效果一样
    {
        // Throttles LOD checks to once per UpdateInterval seconds of level time; Start already ran
        // one check.
        if (_updateTIme < Time.timeSinceLevelLoad)
        {
            _updateTIme = Time.timeSinceLevelLoad + UpdateInterval;
            UpdateLod();
        }
    }

    public void UpdateLod()
    {
        var targetHeight = targetTrans.position.y;
        var toLod = 0; //需要设置的LOD关卡

        //计算与目标物体的垂直距离，来计算需要设置的 lod 级别
        for (var i = 0; i < lodGate.Count; i++)
        {
            // lodGate must be ascending: the level is the count of leading gates at or below the
            // target height, e.g. gates {10, 30} with height 20 gives level 1.
            if (lodGate[i] > targetHeight) break;
            toLod = i + 1;
        }

        //判断 是否需要 进行资源切换： 关卡是否有变化
        if (toLod != _lodLevel)
        {
            //需要进行资源切换
            if (lodGO.Count > toLod)
                //设置对应关卡的物体为激活状态
                lodGO[toLod].SetActive(true);
            // Hides the previous level only when it indexes into lodGO, so a level beyond the list
            // activates or hides nothing.
            if (lodGO.Count > _lodLevel)
                // 将 正在使用的物体隐藏
                lodGO[_lodLevel].SetActive(false);
            _lodLevel = toLod; //设置当前关卡
        }
    }
}
