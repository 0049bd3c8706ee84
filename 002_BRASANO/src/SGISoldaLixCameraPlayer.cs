/*
 * Adapts one scene camera to the SoldaLix playback camera interface, letting effects move, rotate,
 * shake and change the FOV of the shared Instance. Effects pass an id. While one id occupies the
 * camera, setters from other ids are ignored. Position and rotation requests are stored as base
 * values, and the transform gets them plus a shake offset derived from the vibrate intensity and
 * seed. ResetCamera binds a camera and records its state, and Rollback restores that snapshot
 * once.
 */
using UnityEngine;

using SoldaLix.Playback;

// 沙盒自訂相機更新器
// <para>
// 相機會在鏡頭更新時生效
// </para>
public class SGISoldaLixCameraPlayer : Singleton<SGISoldaLixCameraPlayer>, ICameraPlayer
{
    Transform m_transform;
    Camera m_camera;
    Vector3 m_position;
    Quaternion m_rotation;
    Vector3 m_vibrate;
    int m_seed;
    int occupier;

    bool recorded = false;
    Vector3 recordedPosition;
    Quaternion recordedRotation;
    Vector3 recordedVibrate;
    float recordedFOV;
    int recordedCullingMask;

    // 特效播放完掛回特效役，還原鏡頭參數
    public void RecordState()
    {
        // Only the first call after a Rollback takes a snapshot; later calls keep it. Without a
        // bound camera, FOV and culling mask keep their earlier recorded values.
        if (recorded)
            return;

        recordedPosition = m_position;
        recordedRotation = m_rotation;
        recordedVibrate = m_vibrate;
        if(m_camera)
        {
            recordedFOV = m_camera.fieldOfView;
            recordedCullingMask = m_camera.cullingMask;
        }
        recorded = true;
    }
    public void Rollback()
    {
        if (!recorded)
            return;

        m_position = recordedPosition;
        m_rotation = recordedRotation;
        m_vibrate = recordedVibrate;
        if(m_transform)
        {
            m_transform.SetPositionAndRotation(m_position, m_rotation);
        }
        if (m_camera)
        {
            m_camera.fieldOfView = recordedFOV;
            m_camera.cullingMask = recordedCullingMask;
        }

        // Cleared so that a new snapshot can be taken; a second Rollback does nothing.
        recorded = false;
    }

    // 重置相機參考
    public static void ResetCamera(Camera mainCamera)
    {
        Instance.DoResetCamera(mainCamera);
    }
    void DoResetCamera(Camera mainCamera)
    {
        if (mainCamera == null)
        {
            CommonUtility.Debug.LogError("Error : Try to Set null camera to SoldaLix");
            return;
        }
        m_camera = mainCamera;
        m_transform = m_camera.transform;
        m_position = m_transform.position;
        m_rotation = m_transform.rotation;
        // RecordState ignores calls while a snapshot is held, so rebinding before Rollback keeps
        // the earlier snapshot.
        RecordState();
    }

    // 取得模擬器接口，執行自訂相機，設定實際數值
    Vector3 ActualPosition
    {
        get
        {
            // Saves and restores the global Random state so reseeding doesn't disturb other Random
            // users; a given seed always yields the same offset.
            var state = Random.state;
            Random.InitState(m_seed);
            var pos = new Vector3(Random.Range(-1f, 1f) * m_vibrate.x, Random.Range(-1f, 1f) * m_vibrate.y, Random.Range(-1f, 1f) * m_vibrate.z) + m_position;
            Random.state = state;
            return pos;
        }
    }
    Quaternion ActualRotation
    {
        get
        {
            var state = Random.state;
            Random.InitState(m_seed);
            // Uses the same seed and draw order as ActualPosition, so the factors match. With
            // vibrate (0.5,0,0) and a first draw of 0.4, position shifts 0.2 units on x and
            // rotation turns 0.2 degrees about x.
            var rot = Quaternion.Euler(Random.Range(-1f, 1f) * m_vibrate.x, Random.Range(-1f, 1f) * m_vibrate.y, Random.Range(-1f, 1f) * m_vibrate.z) * m_rotation;
            Random.state = state;
            return rot;
        }
    }

    // 以下特效需要呼叫相機對接口
    public Vector3 Right { get { return m_transform.right; } }
    public Vector3 Up { get { return m_transform.up; } }
    public Vector3 Forward { get { return m_transform.forward; } }
    public Vector3 Position { get { return m_position; } }
    public Quaternion Rotation { get { return m_rotation; } }

    // 視角
    public float FieldOfView { get { return m_camera.fieldOfView; } }
    public void SetFieldOfView(int id, float fov)
    {
        // 若有變更FOV權限，將值設定為發動特效之mainCamera之FOV
        if(occupier == id || occupier == 0)
        {
            // Zero or negative FOV values are ignored.
            if (fov > 0)
            {
                m_camera.fieldOfView = fov;
            }
        }
    }

    // 設定相機彩現層級
    public void SetCullingMask(int id, int cullingMask)
    {
        // 若有改相機彩現層級權限，設定相機彩現層級
        if (occupier == id || occupier == 0)
        {
            m_camera.cullingMask = cullingMask;
        }
    }

    // 設定XY位置和旋轉角度
    public void SetPositionAndRotation(int id, Vector3 pos, Quaternion rot)
    {
        if (occupier == id || occupier == 0)
        {
            m_position = pos;
            m_rotation = rot;
            // The transform receives the base values plus shake; the Position and Rotation
            // properties report the base values without shake.
            m_transform.SetPositionAndRotation(ActualPosition, ActualRotation);
        }
    }

    // 設定位置
    public void SetPosition(int id, Vector3 pos)
    {
        if (occupier == id || occupier == 0)
        {
            m_position = pos;
            m_transform.position = ActualPosition;
        }
    }

    // 設定角度
    public void SetRotation(int id, Quaternion rot)
    {
        // 若有變更角度權限，呼叫旋轉函數
        if (occupier == id || occupier == 0)
        {
            m_rotation = rot;
            m_transform.rotation = ActualRotation;
        }
    }

    // ViewPort向量轉換到World向量
    public Vector3 ViewportToWorldPoint(Vector3 viewportPoint)
    {
        // z counts from the near plane: with nearClipPlane 0.3 and z = 2, the point lies 2.3 units
        // in front of the camera.
        return m_camera.ViewportToWorldPoint(new Vector3(viewportPoint.x, viewportPoint.y, m_camera.nearClipPlane + viewportPoint.z));
    }

    // 設置震動
    public void Vibrate(int id, Vector3 intensity, int seed)
    {
        if (occupier == id || occupier == 0)
        {
            // The shake is only stored here; it reaches the transform on the next position or
            // rotation setter.
            m_vibrate = intensity;
            m_seed = seed;
        }
    }

    // 佔用攝影機
    public void Occupy(int id)
    {
        // The first id to occupy wins; no other id can take the camera until the holder calls
        // Free.
        if (occupier == 0)
        {
            occupier = id;
        }
    }

    // 釋放攝影機
    public void Free(int id)
    {
        if (occupier == id)
        {
            occupier = 0;
        }
    }
}
