/*
 * Spins the object about z from the start.
 */
using UnityEngine;

public class Rotation : MonoBehaviour {

    void Start () {
        gameObject.transform.Rotate(new Vector3(0,0,5));
        // Turning at a fixed speed towards a distant z angle keeps the spin steady for a long
        // time.
        iTween.RotateTo(gameObject, iTween.Hash("z", -15000f, "speed", 20f, "easeType", iTween.EaseType.linear));
    }
	
	void Update () {
		
	}
}
