/*
 * Makes the object pulse in scale towards 1.06 and back without end.
 */
using UnityEngine;

public class PlayButtonTween : MonoBehaviour {

	void Start () {
        iTween.ScaleTo(gameObject, iTween.Hash("scale",new Vector3(1.06f,1.06f,0),"time",0.5f,"easetype",iTween.EaseType.linear,
             "looptype",iTween.LoopType.pingPong));
	}
}
