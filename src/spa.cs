/*
 * Runs one scene as a fixed chain of grooming steps, plus a pause menu and a sound toggle. Start
 * sets up the character and hides the menu, then makingScene slides the tool buttons in and
 * unlocks only the soap button. Each tool handler disables and pauses its button, then a coroutine
 * slides the prop in and makes it draggable after one second. The matching back handler slides the
 * prop out and enables the next tool, in the order soap, shower, towel, cucumbers, mask, second
 * shower, pimple tool, eyebrow remover and Bhap, after which the next button appears. Every object
 * is reached by GameObject.Find, so each name must match exactly one active object or the call
 * throws.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// The public step handlers and the menu, sound and scene methods are all called from outside this
/// class. The non-public Soap method is also a handler, but this class never calls it.
/// </summary>
public class spa : MonoBehaviour {
/// <summary>
/// Holds 0 while the pause menu is hidden and 1 while it is shown; Manu ignores any other value.
/// </summary>
public int menuCount;
/// <summary>
/// Holds 0 while the music icon shows "music-on" and 1 while it shows "music-off".
/// </summary>
public int audiocount;
	void Start(){
		// The normal eye sprite starts visible and the alternate "Ceye" sprite starts fully
		// transparent. BhapWork swaps them for a while, then swaps them back.
		GameObject.Find ("eye_leshesh").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("Ceye").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		// PlayerPrefs.GetInt returns 0 for a missing key, so 0 is treated as unset and replaced by
		// 2. For example, an unset "face" key gives the sprite name "1 (2) 1".
		if (PlayerPrefs.GetInt ("face") == 0)
			PlayerPrefs.SetInt ("face", 2);
		GameObject.Find ("face").GetComponent<tk2dSprite> ().SetSprite ("1 (" + PlayerPrefs.GetInt ("face") + ") 1");
		if (PlayerPrefs.GetInt ("body") == 0)
			PlayerPrefs.SetInt ("body", 2);
		GameObject.Find ("body").GetComponent<tk2dSprite> ().SetSprite ("2 (" + PlayerPrefs.GetInt ("body") + ") 2");
		if (PlayerPrefs.GetInt ("Ceye") == 0)
			PlayerPrefs.SetInt ("Ceye", 2);
		GameObject.Find ("Ceye").GetComponent<tk2dSprite> ().SetSprite ("3 (" + PlayerPrefs.GetInt ("Ceye") + ") 3");
		// Hides and disables the first four children of "manu", so that object needs at least four
		// children. Manu shows them again.
		for (int i=0; i<=3; i++) {
			GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		}
		menuCount = 0;
		audiocount = 0;

		//BUtton effect
		GameObject.Find ("tool_shower").AddComponent<ScaleBtnEffect>();
		GameObject.Find("towal_support").AddComponent<ScaleBtnEffect>();
		GameObject.Find("cucumber_support").AddComponent<ScaleBtnEffect>();
		GameObject.Find("mask_support").AddComponent<ScaleBtnEffect>();
		GameObject.Find("shawer_support").AddComponent<ScaleBtnEffect>();
		GameObject.Find("pimple_tool").AddComponent<ScaleBtnEffect>();
		GameObject.Find("eyebrow_tool").AddComponent<ScaleBtnEffect>();
		GameObject.Find("Bhap_tool").AddComponent<ScaleBtnEffect>();
		// The next button starts invisible, and BhapWork reveals it at the end of the chain. Only
		// its sprite alpha changes here; its tk2dButton is not disabled.
		GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find("next").AddComponent<ScaleBtnEffect>();

		//MANU SETTING
		for (int i = 6; i <= 9; i++) {
			GameObject.Find ("spa").transform.GetChild (i).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		}
		for(int i =10;i<=19;i++){
			GameObject.Find ("spa").transform.GetChild (i).GetComponent<tk2dButton>().enabled = false;
		}
		for(int i =24;i<=29;i++)
			GameObject.Find ("spa").transform.GetChild(i).GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		// Started by name, so it could be stopped with StopCoroutine("makingScene"). It runs
		// synchronously up to its first yield within this frame.
		StartCoroutine ("makingScene");
		
		
	}
	/// <summary>
	/// Slides in one support button per second, each with the "bg" sound. The soap button is made
	/// clickable only after about four seconds, which keeps the first step locked until the intro
	/// ends.
	/// </summary>
	IEnumerator makingScene(){
		iTween.MoveTo (GameObject.Find ("soap_support"), iTween.Hash ("x", -2.35f, "y", -3.95f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.easeInElastic)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();
		
		// Turns off the button effect and pauses this object's existing tweens before the slide-in
		// tween is added, so the entrance motion is not mixed with the effect.
		GameObject.Find ("tool_shower").GetComponent<ScaleBtnEffect>().enabled = false;
		iTween.Pause (GameObject.Find ("tool_shower"));		
		iTween.MoveTo (GameObject.Find ("tool_shower"), iTween.Hash ("x", -0.81f, "y", -3.95f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.easeInElastic)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();
		
		GameObject.Find ("towal_support").GetComponent<ScaleBtnEffect>().enabled = false;
		iTween.Pause (GameObject.Find ("towal_support"));
		iTween.MoveTo (GameObject.Find ("towal_support"), iTween.Hash ("x", 0.75f, "y", -3.97f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.easeInElastic)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();
		
		GameObject.Find ("cucumber_support").GetComponent<ScaleBtnEffect>().enabled = false;
		iTween.Pause (GameObject.Find ("cucumber_support"));
		iTween.MoveTo (GameObject.Find ("cucumber_support"), iTween.Hash ("x", 2.47f, "y", -4.03f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.easeInElastic)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();
		
		// These five tools are not moved in yet. Their buttons are disabled and their tweens
		// paused, and each is unlocked later by the back handler of the step before it.
		GameObject.Find ("shawer_support").GetComponent<tk2dButton>().enabled= false;
		iTween.Pause (GameObject.Find ("shawer_support"));

		GameObject.Find ("mask_support").GetComponent<tk2dButton>().enabled= false;
		iTween.Pause (GameObject.Find ("mask_support"));
		
		GameObject.Find ("pimple_tool").GetComponent<tk2dButton>().enabled= false;
		iTween.Pause (GameObject.Find ("pimple_tool"));
		
		GameObject.Find ("eyebrow_tool").GetComponent<tk2dButton>().enabled= false;
		iTween.Pause (GameObject.Find ("eyebrow_tool"));
		
		GameObject.Find ("Bhap_tool").GetComponent<tk2dButton>().enabled= false;
		iTween.Pause (GameObject.Find ("Bhap_tool"));

		// Soap is the only tool given a live button at the end of the intro, which makes it the
		// first step.
		GameObject.Find("soap_support").AddComponent<ScaleBtnEffect>();
		GameObject.Find("soap_support").GetComponent<tk2dButton>().enabled= true;
	}
	/// <summary>
	/// Disables the soap button at once, so a second click cannot start another slide.
	/// </summary>
	void Soap(){
		GameObject.Find("soap_support").GetComponent<tk2dButton>().enabled= false;
		iTween.Pause (GameObject.Find ("soap_support"));	
		StartCoroutine ("soapmove");
	}
	/// <summary>
	/// Moves the soap prop to (-2.48, -0.08) in local space. Drag is added only after the
	/// one-second tween ends, so the prop cannot be dragged while it is still moving.
	/// </summary>
	IEnumerator soapmove(){
		iTween.MoveTo (GameObject.Find ("soap"), iTween.Hash ("x", -2.48f, "y", -0.08f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.easeInElastic)); 
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("soap").AddComponent<ScaleBtnEffect>();
		GameObject.Find ("soap").AddComponent<Drag> ();
	}

	/// <summary>
	/// Starts the soap exit and unlocks the shower tool in the same call, so the shower can be
	/// clicked while the soap is still sliding out.
	/// </summary>
	public void Soapback(){
		StartCoroutine ("soapback");
		GameObject.Find ("tool_shower").GetComponent<tk2dButton>().enabled= true;
		GameObject.Find("tool_shower").GetComponent<ScaleBtnEffect>().enabled= true;
		iTween.Resume (GameObject.Find ("tool_shower"));
		
	}
	
	/// <summary>
	/// Sends the soap to x = -4.48, left of where it was used. The coroutine then just waits two
	/// seconds and ends.
	/// </summary>
	IEnumerator soapback(){
		
		iTween.MoveTo (GameObject.Find ("soap"), iTween.Hash ("x", -4.48f, "y", -0.08f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear )); 
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
	
		yield return new WaitForSeconds (1f);
	}

	/// <summary>
	/// The scale is reset to 1 before pausing, so a button caught mid-pulse by its ScaleBtnEffect
	/// does not stay enlarged. The same pattern repeats in every later tool handler.
	/// </summary>
	public void Shawer(){
		GameObject.Find("tool_shower").GetComponent<tk2dButton>().enabled= false;
		iTween.ScaleTo(GameObject.Find("tool_shower"), iTween.Hash("x", 1f, "y", 1f));
		iTween.Pause(GameObject.Find("tool_shower"));
		StartCoroutine("shawermove");
		
	}
	/// <summary>
	/// Same slide-then-enable sequence as soapmove, but with linear easing, for the "shawer" prop.
	/// </summary>
	IEnumerator shawermove(){
		iTween.MoveTo (GameObject.Find ("shawer"), iTween.Hash ("x", -2.14f, "y", -0.08f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("shawer").AddComponent<ScaleBtnEffect>();
		GameObject.Find ("shawer").AddComponent<Drag> ();
	}
	
	/// <summary>
	/// Unlocks the towel tool as the shower prop leaves.
	/// </summary>
	public void Shawerback(){
		StartCoroutine ("shawerback");
		GameObject.Find("towal_support").GetComponent<tk2dButton>().enabled= true;
		GameObject.Find("towal_support").GetComponent<ScaleBtnEffect>().enabled= true;
		iTween.Resume(GameObject.Find("towal_support"));
	}
	
	IEnumerator shawerback(){
		iTween.MoveTo (GameObject.Find ("shawer"), iTween.Hash ("x", -4.48f, "y", -0.08f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear )); 
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
	}

	/// <summary>
	/// Starts the towel step, following the same reset-scale, pause and slide pattern as Shawer.
	/// </summary>
	public void Towal(){
		GameObject.Find("towal_support").GetComponent<tk2dButton>().enabled= false;
		iTween.ScaleTo(GameObject.Find("towal_support"), iTween.Hash("x", 1f, "y", 1f));
		iTween.Pause(GameObject.Find("towal_support"));
		StartCoroutine("towalmove");
		
	}
	IEnumerator towalmove(){
		iTween.MoveTo (GameObject.Find ("towal"), iTween.Hash ("x", -2.14f, "y", -0.08f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("towal").AddComponent<ScaleBtnEffect>();
		GameObject.Find ("towal").AddComponent<Drag> ();
	}
	
	
	/// <summary>
	/// Plays the "effect1" particle burst as the towel finishes, then unlocks the cucumber tool.
	/// </summary>
	public void Towalback(){
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		StartCoroutine ("towalback");
		GameObject.Find("cucumber_support").GetComponent<tk2dButton>().enabled= true;
		GameObject.Find ("cucumber_support").GetComponent<ScaleBtnEffect> ().enabled = true;
		iTween.Resume(GameObject.Find("cucumber_support"));
	}
	
	/// <summary>
	/// Moves the towel off to x = -4.48. Unlike the other exits, this one plays no "layer" sound.
	/// </summary>
	IEnumerator towalback(){
		iTween.MoveTo (GameObject.Find ("towal"), iTween.Hash ("x", -4.48f, "y", -0.08f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear )); 
		yield return new WaitForSeconds (1f);
	}

	/// <summary>
	/// Starts the cucumber step, following the same pattern as the other tool handlers.
	/// </summary>
	public void Cucumber(){
		GameObject.Find("cucumber_support").GetComponent<tk2dButton>().enabled= false;
		iTween.ScaleTo(GameObject.Find("cucumber_support"), iTween.Hash("x", 1f, "y", 1f));
		iTween.Pause(GameObject.Find("cucumber_support"));
		StartCoroutine("cucumbersmove");
		
	}
	/// <summary>
	/// Both slices slide in together, but only cucumber1 becomes draggable. cucumber2 waits until
	/// Cucumber1Position has placed the first slice.
	/// </summary>
	IEnumerator cucumbersmove(){
		iTween.MoveTo (GameObject.Find ("cucumber1"), iTween.Hash ("x", -2.51f, "y", 0.53f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 	
		iTween.MoveTo (GameObject.Find ("cucumber2"), iTween.Hash ("x", -2.7f, "y", 0.32f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("cucumber1").AddComponent<ScaleBtnEffect>();
		GameObject.Find ("cucumber1").AddComponent<Drag> ();
	}
	
	/// <summary>
	/// Snaps cucumber1 to its final spot (-0.96, 0.06) and removes its Drag. Disabling Drag first
	/// stops it for the rest of this frame, since Destroy only takes effect at the end of the
	/// frame.
	/// </summary>
	public void Cucumber1Position(){
		GameObject.Find ("cucumber1").transform.localPosition = new Vector3 (-0.96f, 0.06f, 0); 
		GameObject.Find ("cucumber1").GetComponent<Drag> ().enabled = false;
		Destroy (GameObject.Find ("cucumber1").GetComponent<Drag> ());
		
		
		GameObject.Find ("cucumber2").AddComponent<ScaleBtnEffect>();
		GameObject.Find ("cucumber2").AddComponent<Drag> ();
	}
	
	
	/// <summary>
	/// Places the second slice at (0.76, 0.04), locks it the same way, and then starts clearing the
	/// first tool row.
	/// </summary>
	public void Cucumber2Position(){
		GameObject.Find ("cucumber2").transform.localPosition = new Vector3 (0.76f, 0.04f, 0); 
		GameObject.Find ("cucumber2").GetComponent<Drag> ().enabled = false;
		Destroy (GameObject.Find ("cucumber2").GetComponent<Drag> ());
		StartCoroutine("firstback");
	}
	/// <summary>
	/// Slides the four first-row supports off-screen one per second, then brings in the mask
	/// support with elastic easing and unlocks it. The whole sequence takes about five seconds.
	/// </summary>
	IEnumerator firstback(){
				
		iTween.MoveTo (GameObject.Find ("soap_support"), iTween.Hash ("x", -4.48f, "y", -3.79f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (GameObject.Find ("tool_shower"), iTween.Hash ("x", -0.8f, "y", -5.77f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (GameObject.Find ("towal_support"), iTween.Hash ("x", 1.19f, "y", -6f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (GameObject.Find ("cucumber_support"), iTween.Hash ("x", 4.22f, "y", -3.94f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();	
		iTween.MoveTo (GameObject.Find ("mask_support"), iTween.Hash ("x", 0.0f, "y", -3.48f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.easeInElastic)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();	
		GameObject.Find ("mask_support").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("mask_support").GetComponent<ScaleBtnEffect> ().enabled = true;
		iTween.Resume (GameObject.Find ("mask_support"));
		
	}

	/// <summary>
	/// Unlike the other tools, maskStike gets Drag before its slide-in starts, so it can be dragged
	/// during the one-second move. ScaleBtnEffect is still added after arrival.
	/// </summary>
	public void MaskButton(){
		GameObject.Find("mask_support").GetComponent<tk2dButton>().enabled= false;
		iTween.ScaleTo(GameObject.Find("mask_support"), iTween.Hash("x", 1f, "y", 1f));
		iTween.Pause(GameObject.Find("mask_support"));
		StartCoroutine("MaskSupportPan");
		GameObject.Find ("maskStike").AddComponent<Drag> ();
	}
	IEnumerator MaskSupportPan() {
		iTween.MoveTo(GameObject.Find ("maskStike"), iTween.Hash ("x", -2.14f, "y", -1.28f, "islocal", true,"time", 1f, "easetype", iTween.EaseType.easeInElastic)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("maskStike").AddComponent<ScaleBtnEffect>();

	}
	
	/// <summary>
	/// shawer_support's button is enabled at once, although maskBack only slides it into view about
	/// three seconds later. The GetComponent call on the next line has no effect because its result
	/// is unused.
	/// </summary>
	public void MaskBack(){
		StartCoroutine("maskBack");
		GameObject.Find("shawer_support").GetComponent<tk2dButton>().enabled= true;
		GameObject.Find("shawer_support").GetComponent<ScaleBtnEffect>();
		iTween.Resume(GameObject.Find("shawer_support"));
		
	}
	/// <summary>
	/// Removes the mask prop, waits two seconds, moves the mask support to x = 4.22, and then
	/// brings shawer_support to (0, -3.48).
	/// </summary>
	IEnumerator maskBack(){
		iTween.MoveTo(GameObject.Find ("maskStike"), iTween.Hash ("x", -4.14f, "y", -1.28f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.easeInElastic)); 
		yield return new WaitForSeconds (1f);
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find ("mask_support"), iTween.Hash ("x", 4.22f, "y", -3.99f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.easeInElastic));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find ("shawer_support"), iTween.Hash ("x", 0f, "y", -3.48f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.easeInElastic)); 
		yield return new WaitForSeconds (1f);
	}
	/// <summary>
	/// Starts the second shower step, following the same reset-scale, pause and slide pattern.
	/// </summary>
	public void ShawerButton(){
		GameObject.Find("shawer_support").GetComponent<tk2dButton>().enabled= false;
		iTween.ScaleTo(GameObject.Find("shawer_support"), iTween.Hash("x", 1f, "y", 1f));
		iTween.Pause(GameObject.Find("shawer_support"));
		StartCoroutine("shawermove1");
		
	}
	/// <summary>
	/// Unlike shawermove, the "layer" sound plays after the prop arrives rather than when the slide
	/// starts.
	/// </summary>
	IEnumerator shawermove1(){
		iTween.MoveTo (GameObject.Find ("shawer1"), iTween.Hash ("x", -2.14f, "y", -0.08f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("shawer1").AddComponent<ScaleBtnEffect>();
		GameObject.Find ("shawer1").AddComponent<Drag> ();
	}
	
	/// <summary>
	/// Ends the second shower step. It plays "effect1" and enables the pimple tool, while the
	/// GetComponent call has no effect because its result is unused.
	/// </summary>
	public void ShawerBack1(){
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		StartCoroutine("shawerBack1");
		GameObject.Find("pimple_tool").GetComponent<tk2dButton>().enabled= true;
		GameObject.Find("pimple_tool").GetComponent<ScaleBtnEffect>();
		iTween.Resume(GameObject.Find("pimple_tool"));
	}
	/// <summary>
	/// Drops both cucumber slices below the view (y = -5.5), removes the second shower prop, moves
	/// its support off to x = -5.25, and then brings in the pimple tool. The sequence takes about
	/// five seconds.
	/// </summary>
	IEnumerator shawerBack1(){
		
		iTween.MoveTo (GameObject.Find ("cucumber1"), iTween.Hash ("x", -0.96f, "y", -5.5f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		iTween.MoveTo (GameObject.Find ("cucumber2"), iTween.Hash ("x", 0.78f, "y", -5.5f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (GameObject.Find ("shawer1"), iTween.Hash ("x", -4.14f, "y", -1.28f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("shawer_support"), iTween.Hash ("x", -5.25f, "y", -3.48f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (GameObject.Find ("pimple_tool"), iTween.Hash ("x", 0f, "y", -3.48f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.easeInElastic)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();	
	}
	
	/// <summary>
	/// The coroutine is started before the button is disabled. Both happen in the same frame,
	/// because PimpleToolmove only yields after issuing its MoveTo.
	/// </summary>
	public void PimpleButton(){
		StartCoroutine("PimpleToolmove");
		GameObject.Find("pimple_tool").GetComponent<tk2dButton>().enabled= false;
		iTween.ScaleTo(GameObject.Find("pimple_tool"), iTween.Hash("x", 1f, "y", 1f));
		iTween.Pause(GameObject.Find("pimple_tool"));
	}
	/// <summary>
	/// Slides the pimple tool prop in, then makes it draggable after one second.
	/// </summary>
	IEnumerator PimpleToolmove() {
		iTween.MoveTo (GameObject.Find ("pimpletool"), iTween.Hash ("x", -2.09f, "y", -0.08f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("pimpletool").AddComponent<ScaleBtnEffect>();
		GameObject.Find ("pimpletool").AddComponent<Drag> ();
	}

	/// <summary>
	/// Stops the sprite-swapping loop first, so the pimple tool keeps whichever of its two sprites
	/// was last set. It then sends the tool away and unlocks the eyebrow tool.
	/// </summary>
	public void PimToolBack(){
		StopCoroutine ("chaningsprite");
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		StartCoroutine ("pimtoolBack");
		GameObject.Find ("eyebrow_tool").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("eyebrow_tool").GetComponent<ScaleBtnEffect> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyebrow_tool"));
	}
	/// <summary>
	/// Removes the prop to x = -6.14, moves the pimple button off to x = 5.25, waits one more
	/// second, and then brings in the eyebrow tool.
	/// </summary>
	IEnumerator pimtoolBack() {
		iTween.MoveTo (GameObject.Find ("pimpletool"), iTween.Hash ("x", -6.14f, "y", -1.28f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear )); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (GameObject.Find ("pimple_tool"), iTween.Hash ("x", 5.25f, "y", -3.48f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear )); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();	
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("eyebrow_tool"), iTween.Hash ("x", -0.15f, "y", -3.94f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.easeInElastic)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();	
		
	}
	/// <summary>
	/// Stopping by name before starting means repeated calls restart the loop rather than stacking
	/// several loops.
	/// </summary>
	public void ChaningSprite(){
		StopCoroutine ("chaningsprite");
		StartCoroutine ("chaningsprite");
	}
	/// <summary>
	/// Alternates the two sprites every 0.3 s, a 0.6 s cycle. Each cycle starts a fresh coroutine
	/// under the same name, so StopCoroutine("chaningsprite") can still reach whichever instance is
	/// current.
	/// </summary>
	IEnumerator chaningsprite(){
		GameObject.Find ("pimpletool").GetComponent<tk2dSprite>().SetSprite("pimp_tool_1");
		yield return new WaitForSeconds (.3f);
		GameObject.Find ("pimpletool").GetComponent<tk2dSprite>().SetSprite("pimp_tool_2");	
		yield return new WaitForSeconds (.3f);
		StartCoroutine ("chaningsprite");
	}

	/// <summary>
	/// Starts the eyebrow step, following the same order as PimpleButton.
	/// </summary>
	public void EyeBrow() {
		StartCoroutine ("EyeBowmove");
		GameObject.Find("eyebrow_tool").GetComponent<tk2dButton>().enabled= false;
		iTween.ScaleTo(GameObject.Find("eyebrow_tool"), iTween.Hash("x", 1f, "y", 1f));
		iTween.Pause(GameObject.Find("eyebrow_tool"));
	}
	/// <summary>
	/// Slides the eyebrow remover prop in, then makes it draggable after one second.
	/// </summary>
	IEnumerator EyeBowmove(){
		iTween.MoveTo (GameObject.Find ("eyebRemover"), iTween.Hash ("x", -2.09f, "y", -0.08f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("eyebRemover").AddComponent<ScaleBtnEffect>();
		GameObject.Find ("eyebRemover").AddComponent<Drag> ();
	}

	/// <summary>
	/// Ends the eyebrow step with the "effect1" burst and unlocks the Bhap tool.
	/// </summary>
	public void EyeBrowBack(){
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		StartCoroutine ("eyeBrowBack");
		GameObject.Find ("Bhap_tool").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Bhap_tool").GetComponent<ScaleBtnEffect> ().enabled = true;
		iTween.Resume (GameObject.Find ("Bhap_tool"));
	}
	/// <summary>
	/// Follows the same timing as pimtoolBack, but for the eyebrow remover, and brings in Bhap_tool
	/// at (-0.095, -3.6).
	/// </summary>
	IEnumerator eyeBrowBack() {
		iTween.MoveTo (GameObject.Find ("eyebRemover"), iTween.Hash ("x", -6.14f, "y", -1.28f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear )); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("layer").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (GameObject.Find ("eyebrow_tool"), iTween.Hash ("x", 5.25f, "y", -3.48f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear )); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();	
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("Bhap_tool"), iTween.Hash ("x", -0.095f, "y", -3.6f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.easeInElastic)); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();	
		
	}

	/// <summary>
	/// Bhap has no draggable prop. Clicking it runs the whole effect in BhapWork.
	/// </summary>
	public void Bhap(){
		StartCoroutine ("BhapWork");
		GameObject.Find("Bhap_tool").GetComponent<tk2dButton>().enabled= false;
		iTween.ScaleTo(GameObject.Find("Bhap_tool"), iTween.Hash("x", 1f, "y", 1f));
		iTween.Pause(GameObject.Find("Bhap_tool"));
	}
	/// <summary>
	/// Swaps to the "Ceye" sprite and plays "bhapParticle" for 3 s. After a further 1 s it restores
	/// the eye sprites and moves the tool off. After one more second it plays "effect1" and shows
	/// and enables the next button, about 5 s after the click.
	/// </summary>
	IEnumerator BhapWork(){
		GameObject.Find ("eye_leshesh").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("Ceye").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("bhapParticle").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds (3f);
		GameObject.Find ("bhapParticle").GetComponent<ParticleSystem>().Stop();
		yield return new WaitForSeconds (1f);
		GameObject.Find ("eye_leshesh").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("Ceye").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
		iTween.MoveTo (GameObject.Find ("Bhap_tool"), iTween.Hash ("x", 5.25f, "y", -3.48f, "islocal", true, "time", 1f, "easetype", iTween.EaseType.linear )); 
		yield return new WaitForSeconds (1f);
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("bg").GetComponent<AudioSource> ().Play ();
		GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Calls DorbeVan.ShowInterstitial and then loads the scene at build index 3.
	/// </summary>
	public void Next(){
		DorbeVan.ShowInterstitial ();
		Application.LoadLevel (3);
	}
	
	/// <summary>
	/// Opening sets Time.timeScale to 0, which also halts every WaitForSeconds in the step
	/// coroutines until the menu is closed again.
	/// </summary>
	public void Manu() {
		if (menuCount == 0) {
			Time.timeScale = 0;
			for (int i = 0; i <= 3; i++) {
				GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
			}
			menuCount = 1;
		} else if (menuCount == 1) {
			Time.timeScale = 1;
			for (int i = 0; i <= 3; i++) {
				GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dButton> ().enabled = false;
				GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
			}
			menuCount = 0;
		}
	}
	/// <summary>
	/// Time.timeScale is global and survives a scene load, so it is reset to 1 before loading build
	/// index 0. This matters if the menu was left open.
	/// </summary>
	public void HOME(){
		DorbeVan.ShowUnityAd ();
		Time.timeScale = 1;
		Application.LoadLevel (0);
	}
	/// <summary>
	/// Resets time as HOME does, after calling both DorbeVan methods, and then loads build index 2.
	/// </summary>
	public void Restart(){
		DorbeVan.ShowUnityAd ();
		DorbeVan.ShowInterstitial ();
		Time.timeScale = 1;
		Application.LoadLevel (2); 
	}
	/// <summary>
	/// The icon follows audiocount, but the global AudioListener.pause is flipped on every call
	/// regardless. The two therefore stay in step only if audio was not already paused when the
	/// scene started.
	/// </summary>
	public void Sound(){
		if (audiocount == 0) {
			GameObject.Find ("music").GetComponent<tk2dSprite> ().SetSprite ("music-off");
			audiocount = 1;
		} else if (audiocount == 1) {
			GameObject.Find ("music").GetComponent<tk2dSprite> ().SetSprite ("music-on");
			audiocount = 0;
			}
		AudioListener.pause = !AudioListener.pause;
	}
	/// <summary>
	/// Restores normal time scale before calling Application.Quit, which has no effect in the
	/// editor.
	/// </summary>
	public void Exit() {
		Time.timeScale = 1;
		Application.Quit ();
	}

}
