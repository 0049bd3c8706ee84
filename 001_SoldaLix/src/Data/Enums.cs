using System;

namespace SoldaLix.Data
{
    /// <summary>
    /// Decides whether a trigger fires once or once for each delivered transform.
    /// </summary>
    public enum TriggerTarget
    {
        /// <summary>
        /// 只觸發一次
        /// </summary>
        Single,
        /// <summary>
        /// 對於每個實體化物件都觸發
        /// </summary>
        EachDeliverTransform,
        /// <summary>
        /// Other names of Single that the timelines use.
        /// </summary>
        Self = Single,
        Person = Single
    }

    /// <summary>
    /// 提供不同節點類型設計
    /// </summary>
    public enum eNodeBlotType
    {
        /// <summary>
        /// 不保存節點
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// 擁有流程控制的節點
        /// </summary>
        FlowControl = 1,
        /// <summary>
        /// 擁有事件/值觸發的節點
        /// </summary>
        Event = 2,
        /// <summary>
        /// 擁有單純提供值的節點
        /// </summary>
        Getter = 3
    }

    /// <summary>
    /// 座標參考系統
    /// </summary>
    public enum eReferenceTarget
    {
        /// <summary>
        /// 自身座標
        /// </summary>
        Local,
        /// <summary>
        /// 世界座標0：0：0
        /// </summary>
        World,
        /// <summary>
        /// 玩家
        /// </summary>
        Player,
        /// <summary>
        /// 其他物件
        /// </summary>
        Other,
        /// <summary>
        /// 另一個中途位置
        /// </summary>
        AnotherPosition,
        /// <summary>
        /// 攝影機
        /// </summary>
        CameraTransform,
        /// <summary>
        /// 其他時間軸
        /// </summary>
        ReferenceableTimeline,
        /// <summary>
        /// 被綁定的物件
        /// </summary>
        BindingTransforms,
        /// <summary>
        /// 單一被綁定的物件
        /// </summary>
        Self,
        /// <summary>
        /// 自身
        /// </summary>
        Identity,
        /// <summary>
        ///  世界上的視窗對應點（類似：滑鼠在螢幕上的位置）
        /// </summary>
        Viewport = byte.MaxValue
    }

    /// <summary>
    /// Reference.type values that the id reconnectors rewrite: a node's id (Other) or a
    /// referenceable timeline's id. Reference.type is a byte, hence constants.
    /// </summary>
    public static class ReferenceType
    {
        public const byte Node = (byte)eReferenceTarget.Other;
        public const byte TimelineObject = (byte)eReferenceTarget.ReferenceableTimeline;
    }

    /// <summary>
    /// Which transforms a timeline drives: the delivered ones (three spellings are in use), the
    /// bound ones or another node's.
    /// </summary>
    public enum eTransformRefer
    {
        DeliverTransforms,
        DeliverTransform = DeliverTransforms,
        Transform = DeliverTransforms,
        BindingTransforms,
        OtherTransform
    }

    /// <summary>
    /// 旋轉參考系統
    /// </summary>
    public enum eRotationReferenceTarget
    {
        /// <summary>
        /// 自身旋轉
        /// </summary>
        Local,
        /// <summary>
        /// 世界0度
        /// </summary>
        World,
        /// <summary>
        /// 玩家
        /// </summary>
        Player,
        /// <summary>
        /// 其他物件
        /// </summary>
        Other,
        /// <summary>
        /// 另一個中途位置看的方向
        /// </summary>
        AnotherPosition,
        /// <summary>
        /// 攝影機
        /// </summary>
        CameraTransform,
        /// <summary>
        /// 其他時間軸
        /// </summary>
        ReferenceableTimeline,
        /// <summary>
        /// 被綁定的物件
        /// </summary>
        BindingTransforms,
        /// <summary>
        /// 單一被綁定的物件
        /// </summary>
        Self,
        /// <summary>
        /// 自身
        /// </summary>
        Identity,
        /// <summary>
        /// 另一個中途位置旋轉的結果
        /// </summary>
        AnotherRotation,
        /// <summary>
        /// 移動方向
        /// </summary>
        Velocity = byte.MaxValue
    }
}
