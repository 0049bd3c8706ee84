/*
 * Keeps a smoothed frame rate. Each Update adds the current frame's instantaneous rate, and about
 * every quarter second it blends the window's average into the stored value. Fps reads the
 * instance that DoSystemInit registers, and returns 30 until then.
 */
using UnityEngine;
using IFix;

public class FpsSystem : ISubClientSystem
{
	private static FpsSystem _instance = null;

	private float _accum = 0;
    private int _frames = 0;
    private float _duedate = -1;
    private float _fps = 30;
    private float _realTime = 0;

    public static float Fps
    {
        get 
        {
            if (_instance == null) {
                return 30;
            }
            return _instance._fps;
        }
    }

    public void Update()
    {
        float framerate = Time.realtimeSinceStartup - _realTime;

        _realTime = Time.realtimeSinceStartup;

        // A zero-length frame is skipped, which avoids dividing by zero.
        if (framerate > 0) {
            _accum += 1.0f / framerate;
            _frames++;
            if (_realTime > _duedate) {
                _duedate = _realTime + 0.25f;
                // The window average is averaged with the previous value, so a stored 30 and a
                // window average of 60 give 45.
                _fps = (_fps + (_accum / _frames)) * 0.5f;
                _accum = 0.0f;
                _frames = 0;
            }
        }
    }

    protected override void DoSystemInit(object initData)
    {
    	_instance = this;
    }

    public override void EnterFlow(ClientSystemFlow flow) 
    {

    }
}
