/*
 * Holds three basis vectors taken from a camera or a Transform, and uses the world axes when the
 * source is null. It maps a local offset into world space by scaling each axis by one component of
 * the offset.
 */
using UnityEngine;
using UnityEngine.Scripting;

#pragma warning disable 1591

namespace SoldaLix.Playback
{
    public struct RelativeDirection
    {
        public Vector3 right;

        public Vector3 up;

        public Vector3 forward;

        public RelativeDirection(ICameraPlayer camera)
        {
            right   = (camera == null) ? Vector3.right      : camera.Right;
            up      = (camera == null) ? Vector3.up         : camera.Up;
            forward = (camera == null) ? Vector3.forward    : camera.Forward;
        }

        public RelativeDirection(Transform transform)
        {
            right   = (transform == null) ? Vector3.right      : transform.right;
            up      = (transform == null) ? Vector3.up         : transform.up;
            forward = (transform == null) ? Vector3.forward    : transform.forward;
        }
        
        /// <summary>
        /// 相対的に配置されたポジションに変換する
        /// </summary>
        /// <param name="relativePos"></param>
        /// <returns></returns>
        public Vector3 TransformVector(Vector3 relativePos)
        {
            // For relativePos (2, 0, 1) the result is 2·right + 1·forward, which with Default is
            // just (2, 0, 1).
            return right * relativePos.x + up * relativePos.y + forward * relativePos.z;
        }

        public static readonly RelativeDirection Default = new RelativeDirection { right = Vector3.right, up = Vector3.up, forward = Vector3.forward };
    }
}
#pragma warning restore 1591
