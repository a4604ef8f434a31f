/*
 * Plays a timed intro. Start calls DorbeVan.ShowAddBanner, disables the play button and starts a
 * coroutine that slides model, title and play into local positions one after another, playing the
 * bg AudioSource after each. The button is re-enabled and given PlayButtonTween only at the end.
 * Play calls DorbeVan.ShowInterstitial and loads scene 1.
 */
using UnityEngine;
using System.Collections;

public class MainMenu : MonoBehaviour
{
		void Start ()
		{
				DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.BannerBottom);
				GameObject.Find ("play").GetComponent<tk2dButton> ().enabled = false;
				StartCoroutine ("MakingMenu");
		}
		IEnumerator MakingMenu ()
		{
				iTween.MoveTo (GameObject.Find ("model"), iTween.Hash ("x", -0.018f, "y", -1.13f, "islocal", true, "time", 2f, "easetype", iTween.EaseType.linear));
				// Each wait equals the 2-second tween time, so one move ends before the next
				// begins.
				yield return new WaitForSeconds (2f);
				GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();
				iTween.MoveTo (GameObject.Find ("title"), iTween.Hash ("x", -0.019f, "y", 3.02f, "islocal", true, "time", 2f, "easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (2f);
				GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("title").AddComponent<ScaleBtnEffect> ();
				iTween.MoveTo (GameObject.Find ("play"), iTween.Hash ("x", 1.82f, "y", -3.34f, "islocal", true, "time", 2f, "easetype", iTween.EaseType.linear));
				yield return new WaitForSeconds (2f);
				GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("play").GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("play").AddComponent<PlayButtonTween> ();
		}
		void Play ()
		{
                DorbeVan.ShowInterstitial();
                Application.LoadLevel (1);
		}
}
