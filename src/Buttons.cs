/*
 * Keeps three saved PlayerPrefs indices, "face", "body" and "Ceye", in step. Start fills any unset
 * one with 2 and shows the matching tk2dSprite frame on the scene object of the same name. Each
 * FaceN handler writes one shared value to all three and then loads scene 2.
 */
using UnityEngine;

public class Buttons : MonoBehaviour
{
		void Start ()
		{
				// GetInt returns 0 for a missing key, so 0 means unset; the default of 2 matches
				// what Face1 writes.
				if (PlayerPrefs.GetInt ("face") == 0) {
						PlayerPrefs.SetInt ("face", 2);
				}
				// Sprite names embed the index, e.g. face 3 gives "1 (3) 1".
				GameObject.Find ("face").GetComponent<tk2dSprite> ().SetSprite ("1 (" + PlayerPrefs.GetInt ("face") + ") 1");
				if (PlayerPrefs.GetInt ("body") == 0) {
						PlayerPrefs.SetInt ("body", 2);
				}
				GameObject.Find ("body").GetComponent<tk2dSprite> ().SetSprite ("2 (" + PlayerPrefs.GetInt ("body") + ") 2");
				if (PlayerPrefs.GetInt ("Ceye") == 0) {
						PlayerPrefs.SetInt ("Ceye", 2);
				}
				GameObject.Find ("Ceye").GetComponent<tk2dSprite> ().SetSprite ("3 (" + PlayerPrefs.GetInt ("Ceye") + ") 3");
		}
		
		public void Face1 ()
		{
				PlayerPrefs.SetInt ("face", 2);
				PlayerPrefs.SetInt ("body", 2);
				PlayerPrefs.SetInt ("Ceye", 2);
				Application.LoadLevel (2);
		}
		public void Face2 ()
		{
				PlayerPrefs.SetInt ("face", 3);
				PlayerPrefs.SetInt ("body", 3);
				PlayerPrefs.SetInt ("Ceye", 3);
				Application.LoadLevel (2);
		}
		public void Face3 ()
		{
				PlayerPrefs.SetInt ("face", 4);
				PlayerPrefs.SetInt ("body", 4);
				PlayerPrefs.SetInt ("Ceye", 4);
				Application.LoadLevel (2);
		}
		public void Face4 ()
		{
				PlayerPrefs.SetInt ("face", 5);
				PlayerPrefs.SetInt ("body", 5);
				PlayerPrefs.SetInt ("Ceye", 5);
				Application.LoadLevel (2);
		}
}
