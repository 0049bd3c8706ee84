/*
 * Drives one camera for playback effects, keeping a base position and rotation apart from what is
 * written to the transform. SetCamera binds a camera and snapshots its state through RecordState,
 * and Rollback restores that snapshot once. Setters take a caller id and act only when the camera
 * is free or the caller is the holder set through Occupy and released through Free. Position and
 * rotation writes add a shake offset drawn from a fixed seed, so the same seed and intensity give
 * the same offset every time.
 */
using UnityEngine;

namespace SoldaLix.Playback
{
    public class SoldaLixCameraPlayer : Singleton<SoldaLixCameraPlayer>, ICameraPlayer
    {
        private Transform    m_transform;
        private Camera       m_camera;
        /// <summary>
        /// Base position and rotation without shake. Position and Rotation return these, while the
        /// transform receives ActualPosition and ActualRotation.
        /// </summary>
        private Vector3      m_position;
        private Quaternion   m_rotation;
        /// <summary>
        /// Per-axis shake amplitude, used both as position units and as rotation degrees. Zero
        /// means no offset on that axis.
        /// </summary>
        private Vector3      m_vibrate;
        private int          m_seed;

        /// <summary>
        /// Id holding exclusive control, where 0 means free. Occupying with id 0 therefore locks
        /// nobody out.
        /// </summary>
        private int occupier;

        // 재생 전 카메라 상태를 기록
        private bool        recorded;
        private Vector3     recordedPosition;
        private Quaternion  recordedRotation;
        private Vector3     recordedVibrate;
        private float       recordedFOV;
        private int         recordedCullingMask;

        public static void SetCamera(Camera camera)
        {
            SetCamera(camera, camera.transform);
        }

        public static void SetCamera(Camera camera, Transform cameraTransform)
        {
            var instance = Singleton<SoldaLixCameraPlayer>.Instance;
            if( instance ) 
            {
                instance.m_transform = cameraTransform;
                instance.m_camera = camera;
                instance.m_position = cameraTransform.position;
                instance.m_rotation = cameraTransform.rotation;	
                instance.RecordState();
            }
        }

        public void RecordState()
        {
            // Only the first call after a Rollback takes a snapshot. Later SetCamera calls leave
            // the recorded state untouched.
            if( recorded )
            {
                return;
            }
            recordedPosition = m_position;
            recordedRotation = m_rotation;
            recordedVibrate = m_vibrate;
            // When no camera is bound, FOV and culling mask keep whatever values were recorded
            // before.
            if( m_camera )
            {
                recordedFOV = m_camera.fieldOfView;
                recordedCullingMask = m_camera.cullingMask;
            }
            recorded = true;
        }

        public void Rollback()
        { 
            if( !recorded )
            {
                return;
            }
            m_position = recordedPosition;
            m_rotation = recordedRotation;
            m_vibrate = recordedVibrate;
            // The restored base pose is written without any shake offset. The restored intensity
            // takes effect only on the next Set call.
            if( m_transform )
            {
                m_transform.SetPositionAndRotation(m_position, m_rotation);
            }
            if( m_camera )
            {
                m_camera.fieldOfView = recordedFOV;
                m_camera.cullingMask = recordedCullingMask;
            }
            // Clearing the flag lets the next SetCamera or RecordState take a fresh snapshot.
            recorded = false;
        } 

        private void Awake()
        {
            // A camera bound through SetCamera before Awake is kept. Otherwise Camera.main is
            // used, or a Camera is added to this object and tagged so Camera.main can find it
            // later.
            if( !m_camera )
            {
                // 카메라가 할당되지 않은 경우
                m_camera = Camera.main;
                if( m_camera == null )
                {
                    m_camera = gameObject.AddComponent<Camera>();
                    m_camera.tag = "MainCamera";
                }
                SetCamera(m_camera);
            }
        }

        private Vector3 ActualPosition		    
        { 
            get 
            {
                // 같은 시드 값으로 재생하는 look 이펙트 간에 좌표가 동일해야 하기 때문에 순차적 난수가 아닌 시드 고정 상태 난수를 사용한다.
                var state = Random.state;
                // Example: vibrate (0.2, 0, 0) gives an x offset in [-0.2, 0.2] and none on y or
                // z. Saving and restoring Random.state leaves other users of UnityEngine.Random
                // unaffected.
                Random.InitState(m_seed);
                Vector3 shiftedPosition = new Vector3(Random.Range(-1f, 1f) * m_vibrate.x, Random.Range(-1f, 1f) * m_vibrate.y, Random.Range(-1f, 1f) * m_vibrate.z);
                Random.state = state;
                return shiftedPosition + m_position;
            }
        }

        private Quaternion ActualRotation   
        { 
            get 
            {
                var state = Random.state;
                // Reseeding with the same seed repeats the three draws used for position, so the
                // Euler angles in degrees equal the position offsets component by component.
                Random.InitState(m_seed);
                Quaternion shiftedRotation = Quaternion.Euler(Random.Range(-1f, 1f) * m_vibrate.x, Random.Range(-1f, 1f) * m_vibrate.y, Random.Range(-1f, 1f) * m_vibrate.z);
                Random.state = state;
                return shiftedRotation * m_rotation;
            }
        }

        public Vector3 Right                
        {
            get
            {
                // Read from the live transform, which includes the shake. World axes are returned
                // when no transform is bound.
                return m_transform == null ? Vector3.right : m_transform.right;                
            }
        }

        public Vector3 Up                   
        {
            get
            {
                return m_transform == null ? Vector3.up : m_transform.up;                
            }
        }

        public Vector3 Forward              
        {
            get
            {
                return m_transform == null ? Vector3.forward : m_transform.forward;               
            }
        }

        public Vector3 Position
        {
            get
            {
                // Returns the base pose without shake, or zero when no transform is bound.
                return m_transform == null ? Vector3.zero : m_position;                
            }
        }

        public Quaternion Rotation	        
        {
            get
            {
                return m_transform == null ? Quaternion.identity : m_rotation;                
            }
        }

        public float FieldOfView	        
        {
            get
            {
                return m_camera == null ? 0 : m_camera.fieldOfView;               
            }
        }

        public void SetFieldOfView(int id, float fov)	    
        {
            // Proceeds only when the camera is free or held by this id. Every setter below uses
            // the same guard.
            if( ( occupier != id && occupier != 0 ) || m_camera == null )
            {
                return;
            }

            // Non-positive values are ignored, so 0 cannot be used to reset the field of view.
            if( fov > 0 )
            {
                m_camera.fieldOfView = fov;
            }
        }

        public void SetCullingMask(int id, int cullingMask)
        {
            if( ( occupier != id && occupier != 0 ) || m_camera == null )
            {
                return;
            }
            m_camera.cullingMask = cullingMask;
        }

        public void SetPositionAndRotation(int id, Vector3 pos, Quaternion rot)
        {
            if( ( occupier != id && occupier != 0 ) || m_transform == null )
            {
                return;
            }

            m_position = pos;
            m_rotation = rot;

            // Both values are recomputed from the base pose on each call, so the shake offset
            // never accumulates.
            m_transform.SetPositionAndRotation(ActualPosition, ActualRotation);
        }

        public void SetPosition(int id, Vector3 pos)	    
        {
            if( ( occupier != id && occupier != 0 ) || m_transform == null )
            {
                return;
            }

            m_position = pos;
            m_transform.position = ActualPosition;
        }

        public void SetRotation(int id, Quaternion rot)	    
        {
            if( ( occupier != id && occupier != 0 ) || m_transform == null )
            {
                return;
            }

            m_rotation = rot;
            m_transform.rotation = ActualRotation;
        }

        public Vector3 ViewportToWorldPoint(Vector3 viewportPoint)
        {
            if( m_camera == null )
            {
                return Vector3.zero;
            }
            // z is a distance beyond the near clip plane: with near 0.3 and z 1, the point lies
            // 1.3 units in front of the camera.
            return m_camera.ViewportToWorldPoint(new Vector3(viewportPoint.x, viewportPoint.y, m_camera.nearClipPlane + viewportPoint.z));
        }

        public void Vibrate(int id, Vector3 intensity, int seed)
        {
            if( occupier != id && occupier != 0 )
            {
                return;
            }

            // Only stored here. The transform moves on the next SetPosition, SetRotation or
            // SetPositionAndRotation call.
            m_vibrate = intensity;
            m_seed = seed;
        }

        public void Occupy(int id)
        {
            // The first caller wins. Later Occupy calls are ignored until the holder calls Free.
            if( occupier == 0 )
            {
                occupier = id;
            }
        }

        public void Free(int id)
        {
            // Other ids cannot release the lock.
            if( occupier == id )
            {
                occupier = 0;
            }
        }
    }
}
