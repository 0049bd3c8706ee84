/*
 * Builds rotations that turn a point toward a target, optionally within one plane. The 3D variants
 * flatten one axis of the target and use Quaternion.LookRotation. The 2D variants spin around a
 * single axis by an atan2 angle. LookRotation picks the variant and the axis from an eLookAtMode.
 */
using UnityEngine;

namespace SoldaLix.Playback
{
    public static class MathUtil
    {
        public enum LookRotation2DAxis
        {
            None,
            X,
            Y,
            Z
        }
        public static Quaternion LookRotation2D(Vector3 from, Vector3 to, LookRotation2DAxis rotationAxe)
        {
            var source = from;
            var target = to;
            switch (rotationAxe)
            {
                case LookRotation2DAxis.X:
                    target.x = source.x;
                    var delta1 = (target - source).normalized;
                    // With the axis flattened, an atan2 of the two remaining components is taken.
                    return Quaternion.Euler(Mathf.Atan2(-delta1.y, delta1.z) * Mathf.Rad2Deg, 0f, 0f);
                case LookRotation2DAxis.Y:
                    target.y = source.y;
                    var delta2 = (target - source).normalized;
                    // Example: from the origin to (1, 5, 1), y is flattened to 0, the direction
                    // becomes about (0.707, 0, 0.707), and Atan2 gives 45 degrees around Y.
                    var angle = Mathf.Atan2(delta2.x, delta2.z) * Mathf.Rad2Deg;
                    return Quaternion.Euler(0f, angle, 0f);
                case LookRotation2DAxis.Z:
                    target.z = source.z;
                    var delta3 = (target - source).normalized;
                    // The angle is measured from +X toward +Y, so a target straight above gives 90
                    // degrees around Z.
                    var a = Mathf.Atan2(delta3.y, delta3.x) * Mathf.Rad2Deg;
                    return Quaternion.Euler(0f, 0f, a);
            }
            // LookRotation2DAxis.None, or any other value, yields no rotation.
            return Quaternion.identity;
        }

        public static Quaternion LookRotation3D(Vector3 from, Vector3 to, LookRotation2DAxis rotationAxe)
        {
            var source = from;
            var target = to;
            switch (rotationAxe)
            {
                case LookRotation2DAxis.X:
                    target.x = source.x;
                    break;
                case LookRotation2DAxis.Y:
                    target.y = source.y;
                    break;
                case LookRotation2DAxis.Z:
                    target.z = source.z;
                    break;
            }
            var delta = target - source;
            // A target on the source point after flattening would hand LookRotation a zero vector,
            // so identity is returned instead.
            if (delta == Vector3.zero)
            {
                return Quaternion.identity;
            }
            return Quaternion.LookRotation(delta);
        }

        public static Quaternion LookRotation(Vector3 from, Vector3 to, eLookAtMode lookAtMode)
        {
            // Each plane mode flattens the axis normal to that plane: XY flattens Z, XZ flattens Y
            // and YZ flattens X, while plain _3D flattens nothing. Unlisted modes give identity.
            switch (lookAtMode)
            {
                case eLookAtMode._3D:
                    return LookRotation3D(from, to, LookRotation2DAxis.None);
                case eLookAtMode._3D_XYPlane:
                    return LookRotation3D(from, to, LookRotation2DAxis.Z);
                case eLookAtMode._3D_XZPlane:
                    return LookRotation3D(from, to, LookRotation2DAxis.Y);
                case eLookAtMode._3D_YZPlane:
                    return LookRotation3D(from, to, LookRotation2DAxis.X);
                case eLookAtMode._2D_XYPlane:
                    return LookRotation2D(from, to, LookRotation2DAxis.Z);
                case eLookAtMode._2D_XZPlane:
                    return LookRotation2D(from, to, LookRotation2DAxis.Y);
                case eLookAtMode._2D_YZPlane:
                    return LookRotation2D(from, to, LookRotation2DAxis.X);
            }
            return Quaternion.identity;
        }

    }
}
