/*
 * On start, begins an endless iTween ping-pong that scales the object 0.1 larger on x and y over
 * 0.5 seconds with elastic easing.
 */
using UnityEngine;

public class ScaleBtnEffect : MonoBehaviour
{
    void Start()
    {
        iTween.ScaleTo(gameObject,
                        iTween.Hash("x", gameObject.transform.localScale.x+0.1f,
                                    "y", gameObject.transform.localScale.y +0.1f,
                                    "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic,
                                    "loopType", iTween.LoopType.pingPong)
                                    );
    }
}
