using UnityEngine;

public class rotate_wheel : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	iTween.RotateTo(gameObject, iTween.Hash("z",-1500f,"speed",150f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
	Invoke("stop",5);
	
	
	
	}
	
	void stop(){
	iTween.Stop(gameObject);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
