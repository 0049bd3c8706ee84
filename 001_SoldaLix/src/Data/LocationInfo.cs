/*
 * Caches a position, a rotation and the right, up and forward axes, taken from a ReferenceAgent or
 * from fixed values. Set picks the source by the agent's type: camera, point, transform or an
 * average of transforms. When the agent or its target is missing, it falls back to the supplied
 * static values. Reset returns to the origin with identity rotation and world axes. Cached records
 * whether Set has run since construction or the last Reset.
 */
using UnityEngine;

namespace SoldaLix.Data
{
    public class LocationInfo
    {
        public Vector3 position;
        public Quaternion rotation;
        public Vector3 right;
        public Vector3 up;
        public Vector3 forward;

        /// <summary>
        /// True after any Set call and false after Reset; a new instance starts false with every
        /// field at its zero default, not at the Reset values.
        /// </summary>
        public bool Cached { get; private set; }

        public LocationInfo()
        {
        }

        public void Reset()
        {
            this.position = Vector3.zero;
            this.rotation = Quaternion.identity;
            this.right = Vector3.right;
            this.up = Vector3.up;
            this.forward = Vector3.forward;
            this.Cached = false;
        }

        /// <summary>
        /// Passes the agent's Position, Rotation, Right, Up and Forward as the static fallback,
        /// used whenever the agent's type has no live target.
        /// </summary>
        public void Set(ReferenceAgent agent) => this.Set(agent, agent.Position, agent.Rotation, agent.Right, agent.Up, agent.Forward);
        /// <summary>
        /// A null agent sends every call straight to the static values.
        /// </summary>
        public void Set(Vector3 staticPosition, Quaternion staticRotation, Vector3 staticRight, Vector3 staticUp, Vector3 staticForward) => this.Set(null, staticPosition, staticRotation, staticRight, staticUp, staticForward);
        public void Set(ReferenceAgent agent, Vector3 staticPosition, Quaternion staticRotation, Vector3 staticRight, Vector3 staticUp, Vector3 staticForward)
        {
            if (agent == null)
            {
                this.SetStatic(staticPosition, staticRotation, staticRight, staticUp, staticForward);
            }
            else
            {
                // An agent type outside the four cases leaves the fields unchanged but still sets
                // Cached.
                switch (agent.Type)
                {
                    case ReferenceAgent.eReferenceType.Camera:
                        if (agent.CameraPlayer != null)
                        {
                            this.Set(agent.CameraPlayer);
                        }
                        else
                        {
                            this.SetStatic(staticPosition, staticRotation, staticRight, staticUp, staticForward);
                        }
                        break;

                    // A point agent always uses the static values.
                    case ReferenceAgent.eReferenceType.Point:
                        this.SetStatic(staticPosition, staticRotation, staticRight, staticUp, staticForward);
                        break;

                    case ReferenceAgent.eReferenceType.Transform:
                        // Tests the Transform with Unity's implicit bool, so a destroyed Transform
                        // also falls back to the static values.
                        if (agent.Transform)
                        {
                            this.Set(agent.Transform);
                        }
                        else
                        {
                            this.SetStatic(staticPosition, staticRotation, staticRight, staticUp, staticForward);
                        }
                        break;
                    case ReferenceAgent.eReferenceType.AverageTransforms:
                        if (agent.AverageTransforms != null && agent.AverageTransforms.Length > 0)
                        {
                            // Average writes straight into the five fields through out parameters.
                            ReferenceAgent.Average(agent.AverageTransforms, out this.position, out this.rotation, out this.right, out this.up, out this.forward);
                        }
                        else
                        {
                            this.SetStatic(staticPosition, staticRotation, staticRight, staticUp, staticForward);
                        }
                        break;
                }
            }

            // Set even when the static fallback was used.
            this.Cached = true;
        }

        void SetStatic(Vector3 Position, Quaternion Rotation, Vector3 Right, Vector3 Up, Vector3 Forward)
        {
            this.position = Position;
            this.rotation = Rotation;
            this.right = Right;
            this.up = Up;
            this.forward = Forward;
        }

        void Set(SoldaLix.Playback.ICameraPlayer camera)
        {
            this.position = camera.Position;
            this.rotation = camera.Rotation;
            this.right = camera == null ? Vector3.right : camera.Right;
            this.up = camera == null ? Vector3.up : camera.Up;
            this.forward = camera == null ? Vector3.forward : camera.Forward;
        }

        void Set(Transform transform)
        {
            this.position = transform.position;
            this.rotation = transform.rotation;
            this.right = transform == null ? Vector3.right : transform.right;
            this.up = transform == null ? Vector3.up : transform.up;
            this.forward = transform == null ? Vector3.forward : transform.forward;
        }
    }
}
