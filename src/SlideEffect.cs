/*
 * Holds a delayed iTween rotation: Init stores the angle, time, speed and axis, and the coroutine
 * waits half a second, rotates the object around that axis, waits the rotation time and then
 * removes this component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SlideEffect : MonoBehaviour {

    private float angle   = 0f;
    private float time    = 0f;
    private float speed   = 0f;
    private string axis;

	/// <summary>
	/// Static, so all instances share one flag; the coroutine clears it when it starts, and
	/// rotateDone sets it again, since iTween is told to call rotateDone on completion.
	/// </summary>
	public static bool isSlideEffectDone = true;

    public void Init(float angle,float time,float speed,string axis)
    {
        this.angle = angle;
        this.time = time;
        this.axis = axis;
        this.speed = speed;
    }

	void Start () {
	}

    IEnumerator slideEffect(float angle, float time, float speed, string axis)
    {
		isSlideEffectDone = false;
        yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(gameObject, iTween.Hash(axis, angle, "time", time, "speed", speed,"onComplete","rotateDone","onCompleteTarget",gameObject));
        yield return new WaitForSeconds(time);
        
        Destroy(gameObject.GetComponent<SlideEffect>());
    }

	public static void rotateDone()
	{
		isSlideEffectDone = true;
	}

    ~SlideEffect()
    {
        angle = 0f;
        speed = 0f;
        time = 0f;
        axis = null;
    }

    void Update () {
    }
}
