/*
 * Resolves a location that effects are placed and aimed from: a Transform, a camera player, the
 * average of several transforms, or a fixed point. Each Set method records one source, clears the
 * others and takes a snapshot into staticLocation. TransformPoint and TransformRotation then read
 * that snapshot, a caller-supplied cachedLocation or the live source, depending on the reference's
 * UpdateMode. Live reads first invoke OnBeforeReadContinousLocation so the owner can refresh the
 * source. ReloadReference re-runs Set to refresh the snapshot, and Reset clears it.
 */
using System;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.Data
{
    public class ReferenceAgent
    {
        /// <summary>
        /// The transform methods treat None as Static. Static uses the snapshot taken at Set time,
        /// Once uses the caller's cachedLocation when one is given, and Continuous reads the live
        /// source on every call.
        /// </summary>
        public enum UpdateMode
        {
            None,
            Static,
            Once,
            Continuous,
        }

        public enum eReferenceType
        {
            None,
            Transform,
            AverageTransforms,
            Camera,
            Point,
        }

        public eReferenceType Type { get; private set; }

        /// <summary>
        /// Debug text that names the current source objects and then the snapshot values. It reads
        /// Missing, which can clear AverageTransforms as a side effect.
        /// </summary>
        public override string ToString()
        {
            string objstr = "";
            switch (Type)
            {
                case eReferenceType.AverageTransforms:
                    foreach (var t in AverageTransforms ?? Array.Empty<Transform>())
                    {
                        objstr += (t == null) ? "null" : t.name + ",";
                    }

                    break;
                case eReferenceType.Camera:
                    objstr = (CameraPlayer == null) ? "null" : CameraPlayer.ToString();
                    break;
                case eReferenceType.Transform:
                    objstr = (Transform == null) ? "null" : Transform.name;
                    break;
                default: break;
            }

            return $"Type={Type}" + ", obj = [" + objstr + "]"
                                 + $", Missing={Missing}"
                                 + $", Available={Available}"
                                 + $", Position={Position}"
                                 + $", Rotation={Rotation}"
                                 + $", Right={Right}"
                                 + $", Up={Up}"
                                 + $", Forward={Forward}";
        }

        /// <summary>
        /// True when the agent has no usable source. That is always the case for None and never for
        /// a Point. A Transform or camera counts as missing when it compares equal to null, as
        /// destroyed Unity objects do. An average counts as missing when its array is null or holds
        /// only nulls.
        /// </summary>
        public bool Missing
        {
            get
            {
                switch (Type)
                {
                    case eReferenceType.None:
                    {
                        return true;
                    }
                    case eReferenceType.Point:
                    {
                        return false;
                    }
                    case eReferenceType.Transform:
                    {
                        return Transform == null;
                    }
                    case eReferenceType.Camera:
                    {
                        return CameraPlayer == null;
                    }
                    case eReferenceType.AverageTransforms:
                    {
                        if (AverageTransforms == null)
                        {
                            return true;
                        }

                        int cnt = 0;
                        for (int i = 0; i < AverageTransforms.Length; i++)
                        {
                            if (AverageTransforms[i] == null)
                            {
                                cnt++;
                            }
                        }

                        // An array whose entries are all null, or an empty array, is dropped so
                        // later reads take the snapshot path. An average with at least one live
                        // entry breaks out and reports false.
                        if (cnt == AverageTransforms.Length)
                        {
                            AverageTransforms = null;
                            return true;
                        }

                        break;
                    }
                }

                return false;
            }
        }

        public const UpdateMode UnsetUpdateMode = UpdateMode.Static;

        public ReferenceAgent()
        {
        }

        public ReferenceAgent(Transform t)
        {
            Set(t);
        }

        public ReferenceAgent(ICameraPlayer cam)
        {
            Set(cam);
        }

        public ReferenceAgent(Vector3 point)
        {
            Set(point);
        }

        /// <summary>
        /// Every Set overload writes this snapshot, and the Static and Once paths read it. The
        /// position, rotation and axis properties below expose the snapshot, not the live source.
        /// </summary>
        private readonly LocationInfo staticLocation = new LocationInfo(); // Static Location.

        /// <summary>
        /// Invoked before each live read (ActualPosition, ActualRotation and the Continuous
        /// branches) so the owner can update the source first.
        /// </summary>
        public Action OnBeforeReadContinousLocation { get; set; }

        /// <summary>
        /// Becomes true after any Set that takes effect and false on Reset. Set(Transform) with
        /// null leaves it unchanged.
        /// </summary>
        public bool Available { get; private set; }

        public ICameraPlayer CameraPlayer { get; protected set; }

        public Transform Transform { get; protected set; }
        
        public Transform[] AverageTransforms { get; protected set; }
        
        public Vector3 Position
        {
            get => staticLocation.position;
            private set => staticLocation.position = value;
        }

        public Quaternion Rotation
        {
            get => staticLocation.rotation;
            private set => staticLocation.rotation = value;
        }

        public Vector3 Right
        {
            get => staticLocation.right;
            private set => staticLocation.right = value;
        }

        public Vector3 Up
        {
            get => staticLocation.up;
            private set => staticLocation.up = value;
        }

        public Vector3 Forward
        {
            get => staticLocation.forward;
            private set => staticLocation.forward = value;
        }

        /// <summary>
        /// Live position: with a zero offset, TransformPoint returns the source's origin and falls
        /// back to the snapshot when no live source remains.
        /// </summary>
        public Vector3 ActualPosition
        {
            get
            {
                OnBeforeReadContinousLocation?.Invoke();

                return TransformPoint(Vector3.zero, true);
            }
        }

        /// <summary>
        /// Only a Transform gives a live rotation here. Camera, average and point sources return
        /// the snapshot rotation.
        /// </summary>
        public Quaternion ActualRotation
        {
            get
            {
                OnBeforeReadContinousLocation?.Invoke();

                if (Transform != null)
                {
                    return Transform.rotation;
                }

                return staticLocation.rotation;
            }
        }

        /// <summary>
        /// Chooses the location by the reference's update mode and maps the local offset through
        /// it. TransformRotation follows the same mode rules.
        /// </summary>
        public Vector3 TransformPoint(Vector3 pos, Reference reference, LocationInfo cachedLocation)
        {
            UpdateMode um = reference.updateMode;
            
            if (um == UpdateMode.None)
            {
                um = UpdateMode.Static;
            }

            switch (um)
            {
                case UpdateMode.Static:
                {
                    return TransformPointWithLocation(staticLocation, pos, reference.worldSpace);
                }

                case UpdateMode.Once:
                {
                    // Once falls back to the snapshot when the caller has no cached location yet.
                    return TransformPointWithLocation(cachedLocation == null ? staticLocation : cachedLocation, pos, reference.worldSpace);
                }

                case UpdateMode.Continuous:
                {
                    OnBeforeReadContinousLocation?.Invoke();

                    return TransformPoint(pos, reference.worldSpace);
                }
            }

            // Reached only for an UpdateMode value outside the four named ones; the offset is
            // returned unchanged.
            return pos;
        }

        /// <summary>
        /// Reads the live source in priority order: Transform, camera, transform average, then the
        /// snapshot. A destroyed Transform therefore falls through to the next source.
        /// </summary>
        public Vector3 TransformPoint(Vector3 pos, bool worldSpace)
        {
            if (Transform != null)
            {
                if (worldSpace)
                {
                    // World-space offsets are added without rotation. Otherwise
                    // Transform.TransformPoint also applies the Transform's rotation and scale.
                    return Transform.position + pos;
                }

                return Transform.TransformPoint(pos);
            }

            if (CameraPlayer != null)
            {
                return GetRelativePosition(pos, CameraPlayer.Position, CameraPlayer.Right, CameraPlayer.Up, CameraPlayer.Forward, worldSpace);
            }

            if (AverageTransforms != null && Average(AverageTransforms, out var pos0, out _, out var r0, out var u0, out var f0))
            {
                return GetRelativePosition(pos, pos0, r0, u0, f0, worldSpace);
            }

            return TransformPointWithLocation(staticLocation, pos, worldSpace);
        }

        public Vector3 TransformPointWithLocation(LocationInfo location, Vector3 pos, bool worldSpace)
        {
            return GetRelativePosition(pos, location.position, location.right, location.up, location.forward, worldSpace);
        }

        /// <summary>
        /// Adds pos to refPos, either directly in world space or along the given axes. Example: pos
        /// (1,0,2) with right (0,0,-1) and forward (1,0,0) from refPos (0,0,0) gives (0,0,-1)*1 +
        /// (1,0,0)*2 = (2,0,-1). In world space the same input gives (1,0,2).
        /// </summary>
        private Vector3 GetRelativePosition(Vector3 pos, Vector3 refPos, Vector3 refRight, Vector3 refUp, Vector3 refForward,
            bool worldSpace)
        {
            if (worldSpace)
            {
                return refPos + pos;
            }
            else 
            {
                var temp = refPos;
                if (pos.x != 0) temp += refRight * pos.x;
                if (pos.y != 0) temp += refUp * pos.y;
                if (pos.z != 0) temp += refForward * pos.z;

                return temp;
            }
        }

        /// <summary>
        /// Without lookAt, returns the reference rotation times the rotation offset. With lookAt,
        /// it builds a rotation from objPosition toward the reference position plus
        /// lookAtTargetOffset, then applies the offset.
        /// </summary>
        public Quaternion TransformRotation(Vector3 objPosition, Quaternion rotation, RotationReference reference, LocationInfo cachedLocation)
        {
            UpdateMode um = reference.updateMode;
            
            if (um == UpdateMode.None)
            {
                um = UpdateMode.Static;
            }
            
            if (reference.lookAt)
            {
                switch (um)
                {
                    case UpdateMode.Static:
                    {
                        return LookRotationWithLocation(staticLocation, objPosition, rotation, reference.lookAtMode, reference.lookAtTargetOffset);
                    }

                    case UpdateMode.Once:
                    {
                        return LookRotationWithLocation(cachedLocation == null ? staticLocation : cachedLocation, objPosition, rotation, reference.lookAtMode, reference.lookAtTargetOffset);
                    }

                    case UpdateMode.Continuous:
                    {
                        OnBeforeReadContinousLocation?.Invoke();

                        return LookRotation(objPosition, rotation, reference.lookAtMode, reference.lookAtTargetOffset);
                    }
                }
            }
            else
            {
                switch (um)
                {
                    case UpdateMode.Static:
                    {
                        return staticLocation.rotation * rotation;
                    }

                    case UpdateMode.Once:
                    {
                        return (cachedLocation == null ? staticLocation.rotation : cachedLocation.rotation) * rotation;
                    }

                    // Only a Transform is read live here; other sources use the cached or snapshot
                    // rotation.
                    case UpdateMode.Continuous:
                    {
                        OnBeforeReadContinousLocation?.Invoke();

                        if (Transform != null)
                        {
                            return Transform.rotation * rotation;
                        }

                        return (cachedLocation == null ? staticLocation.rotation : cachedLocation.rotation) * rotation;
                    }
                }
            }

            // Unknown mode values return the offset rotation unchanged.
            return rotation;
        }

        /// <summary>
        /// The target is the live Transform, camera or average position. With none of these the
        /// target is objSelf itself, so only lookAtTargetOffset sets the direction.
        /// </summary>
        public Quaternion LookRotation(Vector3 objSelf, Quaternion rotationOffset, eLookAtMode lookAtMode, Vector3 lookAtTargetOffset)
        {
            Vector3 objPos = objSelf;

            if (Transform != null)
            {
                objPos = Transform.position;
            }
            else if (CameraPlayer != null)
            {
                objPos = CameraPlayer.Position;
            }
            else if (AverageTransforms != null && Average(AverageTransforms, out var pos0, out _, out _, out _, out _))
            {
                objPos = pos0;
            }

            return SoldaLix.Playback.MathUtil.LookRotation(objSelf, objPos + lookAtTargetOffset, lookAtMode) * rotationOffset;
        }

        /// <summary>
        /// Same as LookRotation, but aims at a stored location instead of the live source.
        /// </summary>
        public Quaternion LookRotationWithLocation(LocationInfo location, Vector3 objSelf, Quaternion rotationOffset, eLookAtMode lookAtMode, Vector3 lookAtTargetOffset)
        {
            return SoldaLix.Playback.MathUtil.LookRotation(objSelf, location.position + lookAtTargetOffset, lookAtMode) * rotationOffset;
        }
           
        /// <summary>
        /// A null transform returns before anything changes, so the agent keeps its previous source
        /// and snapshot.
        /// </summary>
        public void Set(Transform transform)
        {
            if (transform == null)
            {
                return;
            }

            Type = eReferenceType.Transform;
            // Each Set clears the other source fields so that TransformPoint's priority order
            // finds only the new source.
            CameraPlayer = null;
            Transform = transform;
            AverageTransforms = null;
            staticLocation.Set(this, transform.position, transform.rotation, transform.right, transform.up, transform.forward);
            Available = true;
        }

        public void Set(ICameraPlayer cam)
        {
            Type = eReferenceType.Camera;
            CameraPlayer = cam;
            Transform = null;
            AverageTransforms = null;
            staticLocation.Set(this, CameraPlayer.Position, CameraPlayer.Rotation, CameraPlayer.Right, CameraPlayer.Up, CameraPlayer.Forward);
            Available = true;
        }

        /// <summary>
        /// A fixed point gets identity rotation and world axes, so local offsets behave like world
        /// offsets from that point.
        /// </summary>
        public void Set(Vector3 point)
        {
            Type = eReferenceType.Point;
            CameraPlayer = null;
            Transform = null;
            AverageTransforms = null;
            staticLocation.Set(point, Quaternion.identity, Vector3.right, Vector3.up, Vector3.forward);
            Available = true;
        }

        /// <summary>
        /// Null or empty arrays are ignored and leave the current source in place.
        /// </summary>
        public void SetAverage(Transform[] transforms)
        {
            if (transforms == null || transforms.Length == 0)
            {
                return;
            }
            
            this.Type = eReferenceType.AverageTransforms;
            this.CameraPlayer = null;
            this.Transform = null;
            this.AverageTransforms = transforms;
            
            Average(this.AverageTransforms, out var pos, out var rot, out var r, out var u, out var f);
            
            this.staticLocation.Set(pos, rot, r, u, f);
            this.Available = true;
        }

        /// <summary>
        /// Re-runs Set with the stored source to refresh the snapshot from where that source is
        /// now. Point and None are left as they are.
        /// </summary>
        public void ReloadReference()
        {
            switch (Type)
            {
                case eReferenceType.Transform:
                {
                    Set(Transform);

                    return;
                }
                case eReferenceType.AverageTransforms:
                {
                    SetAverage(AverageTransforms);

                    return;
                }
                
                case eReferenceType.Camera:
                {
                    Set(CameraPlayer);

                    return;
                }
            }
        }

        /// <summary>
        /// Averages positions, Euler angles and axis vectors over the array, leaving null entries
        /// out of the sums. Example: two transforms at (0,0,0) and (2,0,4) average to (1,0,2). A
        /// null or empty array returns false with the origin, identity rotation and world axes.
        /// </summary>
        public static bool Average(Transform[] transforms, out Vector3 position, out Quaternion rotation,
            out Vector3 right, out Vector3 up, out Vector3 forward)
        {
            position = Vector3.zero;
            if (transforms == null || transforms.Length == 0)
            {
                rotation = Quaternion.Euler(0, 0, 0);

                right = Vector3.right;
                up = Vector3.up;
                forward = Vector3.forward;

                return false;
            }

            right = Vector3.zero;
            up = Vector3.zero;
            forward = Vector3.zero;
            var rotation0 = Vector3.zero;
            var count = transforms.Length;

            for (int i = 0; i < count; ++i)
            {
                var t = transforms[i];
                if (t == null)
                {
                    continue;
                }
                position += t.position;
                rotation0 += t.eulerAngles;
                right += t.right;
                up += t.up;
                forward += t.forward;
            }

            position = position / count;
            rotation0 = rotation0 / count;
            right = right / count;
            up = up / count;
            forward = forward / count;

            rotation = Quaternion.Euler(rotation0);

            return true;
        }

        /// <summary>
        /// Clears the transform sources and the snapshot and marks the agent unavailable.
        /// </summary>
        public void Reset()
        {
            Transform = null;
            AverageTransforms = null;
            staticLocation.Reset();
            Available = false;
        }

        /// <summary>
        /// Shallow copy: the clone refers to the same staticLocation object and callback, so a Set
        /// on either one changes the snapshot both read.
        /// </summary>
        public ReferenceAgent Clone()
        {
            return (ReferenceAgent)MemberwiseClone();
        }

        /// <summary>
        /// Null entries stay null in the copy.
        /// </summary>
        public static ReferenceAgent[] CloneArray(ReferenceAgent[] source)
        {
            var go = new ReferenceAgent[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                go[i] = source[i]?.Clone();
            }
            return go;
        }
    }
}
