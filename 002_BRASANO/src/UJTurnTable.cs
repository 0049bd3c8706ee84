/*
 * Spins a wheel of 14 equal slots and stops it on a chosen slot. StartTurnWheel picks the timing
 * for RollType.One or Ten, a slot id (random when -1) and the final angle. Update then speeds the
 * wheel up clockwise for _speedUpTime seconds, switches to easing the z angle toward that final
 * angle, and invokes callBack once it is within 1 degree. Stop halts the wheel in place, and End
 * halts it and snaps it to the final angle.
 */
using UnityEngine;

[AddComponentMenu("UIFramework/UI/UJTurnTable")]
public class UJTurnTable : MonoBehaviour
{
    public enum RollState
    {
        None,
        SpeedUp,
        SpeedDown,
        End
    }

    public enum RollType
    {
        One,
        Ten,
    }

    private float _maxSpeed = 1500f;
    private float _accelerateTime = 1f;
    private float _speedUpTime = 3f;

    private RollState curState;

    public Transform RollPanel;
    private float k = 2f;

    public float OneMaxSpeed = 1500f;
    public float OneAccelerateTime = 1f;
    public float OneSpeedUpTime = 2f;

    private float TenMaxSpeed = 1500f;
    private float TenAccelerateTime = 0.3f;
    private float TenSpeedUpTime = 1f;
    private int _rollID;

    private float allTime;
    private float endAngle;
    private float factor;
    private float tempAngle;

    public System.Action callBack;

    private void Start()
    {
        _rollID = 0;
    }

    private void Update()
    {
        if (curState == RollState.None)
        {
            return;
        }

        allTime += Time.deltaTime;
        if (curState == RollState.SpeedUp)
        {
            // Speed ramps up linearly to _maxSpeed: with OneAccelerateTime of 1 s, at 0.5 s the
            // wheel turns 750 degrees per second.
            factor = allTime / _accelerateTime;

            factor = factor > 1f ? 1f : factor;
            RollPanel.Rotate(new Vector3(0f, 0f, -1f) * factor * _maxSpeed * Time.deltaTime, Space.Self);
        }

        if (allTime >= _speedUpTime && curState == RollState.SpeedUp)
        {
            curState = RollState.SpeedDown;

            // The wheel rotates clockwise, so its angle (0 to 360) eases down toward the
            // negative endAngle from where it stands.
            tempAngle = GetTempAngle();
        }

        if (curState == RollState.SpeedDown)
        {

            // Each frame closes a deltaTime*k share of the remaining gap, about 3% at 60 fps, so
            // the wheel slows smoothly; going from 200 toward -128.6, it still turns about 329
            // degrees further.
            tempAngle = Mathf.Lerp(tempAngle, endAngle, Time.deltaTime * k);
            RollPanel.rotation = Quaternion.Euler(0f, 0f, tempAngle);
            if (Mathf.Abs(tempAngle - endAngle) <= 1f)
            {
                curState = RollState.None;
                if(callBack != null)
                {
                    callBack();
                }
            }
        }
    }

    public void StartTurnWheel(int rollId = -1, RollType rollType = RollType.One)
    {
        // Calls made while a spin or an ease is running are ignored.
        if(curState != RollState.None)
        {
            return;
        }

        if (rollType == RollType.One)
        {
            _maxSpeed = OneMaxSpeed;
            _accelerateTime = OneAccelerateTime;
            _speedUpTime = OneSpeedUpTime;
        }
        else
        {
            _maxSpeed = TenMaxSpeed;
            _accelerateTime = TenAccelerateTime;
            _speedUpTime = TenSpeedUpTime;
        }

        allTime = 0f;
        tempAngle = 0f;
        if (rollId == -1)
        {
            _rollID = GetRandomID();
            Debug.Log("rollID: " + _rollID);
        }
        else
        {
            _rollID = rollId;
        }

        // Each slot spans 360/14, about 25.7 degrees; slot 5 gives about -128.6.
        endAngle = -1 * _rollID * (360f / 14f);

        Debug.Log("endAngle: " + endAngle);

        curState = RollState.SpeedUp;
    }

    private float GetTempAngle()
    {
        // eulerAngles.z lies in 0 to 360, so the ease starts from a non-negative angle and works
        // down past zero.
        return RollPanel.eulerAngles.z % 360f;
    }

    private int GetRandomID()
    {
        int returnValue = 0;
        // Random.Range with ints excludes 100, giving 0 to 99. Values 0-16 (17 of them) pick 6,
        // then 16 values each go to 5, 4, 10 and 9, and 81-99 (19 values) pick 8, so only these
        // six slots come up.
        int randomValue = Random.Range(0, 100);
        if (randomValue <= 16f)
        {
            returnValue = 6;
        }
        else if (randomValue <= 16f + 16f)
        {
            returnValue = 5;
        }
        else if (randomValue <= 16f + 16f + 16f)
        {
            returnValue = 4;
        }
        else if (randomValue <= 16f + 16f + 16f + 16f)
        {
            returnValue = 10;
        }
        else if (randomValue <= 16f + 16f + 16f + 16f + 16f)
        {
            returnValue = 9;
        }
        else
        {
            returnValue = 8;
        }

        return returnValue;
    }

    public void Stop()
    {
        curState = RollState.None;
    }

    public void End()
    {
        curState = RollState.None;
        RollPanel.rotation = Quaternion.Euler(0f, 0f, endAngle);
    }
}
