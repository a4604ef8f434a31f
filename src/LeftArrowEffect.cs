/*
 * Makes the attached object sway sideways without end, starting when the scene begins.
 */
using UnityEngine;

public class LeftArrowEffect : MonoBehaviour {

    void Start () {
        // The target is 0.2 units right of the start with z set to 0; pingPong moves it there and
        // back, with sine easing on each half-second pass.
        iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(gameObject.transform.position.x + 0.2f, 
                                                                    gameObject.transform.position.y, 
                                                                    0),
                                                "easeType", iTween.EaseType.easeOutSine, 
                                                "time", 0.5f, 
                                                "loopType", iTween.LoopType.pingPong));
    }
    void Update ()
    {

    }
}
