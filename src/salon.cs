/*
 * Runs a dress-up scene as a fixed chain of steps: lips, blush, lens, eyebrows, then after a Next
 * press eyelashes, closed eye and hair, then after a second Next press the end buttons. Each
 * category button, when pressed, disables itself, pauses its iTween motion and slides its option
 * panel into view (x 650 or 660). Most of these handlers also park the previous panel at x 960.
 * Most option handlers swap one sprite, play the face sound and effect1 particles, and unlock the
 * next category by enabling its button and resuming its paused tweens. The coroutines MakingSalon,
 * FirstBack and SecondMove slide category buttons in and out one per second, and the count field
 * chooses which coroutine Next starts. Scene objects are found by name on every call, and the
 * pause, sound and scene-loading handlers at the end share the global Time.timeScale and
 * AudioListener.pause.
 */
using UnityEngine;
using System.Collections;

public class salon : MonoBehaviour {

	/// <summary>
	/// Counts presses of Next; Next acts only when the new value is 1 or 2, and Start resets it to
	/// 0.
	/// </summary>
	public int count;
	/// <summary>
	/// 0 while the pause menu is hidden and 1 while it is shown; Manu flips it and does nothing for
	/// any other value.
	/// </summary>
	public int  menuCount;
	/// <summary>
	/// 0 while the music sprite shows music-on and 1 while it shows music-off; Sound flips it on
	/// each call.
	/// </summary>
	public int audiocount;
	/// <summary>
	/// Builds the starting look from saved choices, hides and disables every control that later
	/// steps reveal, attaches effect components, then starts the intro animation. GameObject.Find
	/// returns null for a missing or inactive object, and the chained GetComponent call then
	/// throws, so every name used here must exist and be active in the scene.
	/// </summary>
	void Start () {

		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so 0 is treated as unset
		// and replaced by 2 before the sprite name is built; body and Ceye use the same default.
		if(PlayerPrefs.GetInt("face")==0)
		{
			PlayerPrefs.SetInt("face",2);
		}
		// Sprite names wrap the stored number in a fixed pattern: face 2 gives "1 (2) 1", body 2
		// gives "2 (2) 2" and Ceye 2 gives "3 (2) 3".
		GameObject.Find ("face").GetComponent<tk2dSprite> ().SetSprite ("1 (" + PlayerPrefs.GetInt ("face") + ") 1");
		if (PlayerPrefs.GetInt("body")==0)
		{
			PlayerPrefs.SetInt("body",2);
		}
		GameObject.Find ("body").GetComponent<tk2dSprite> ().SetSprite ("2 (" + PlayerPrefs.GetInt ("body") + ") 2");
		if (PlayerPrefs.GetInt ("Ceye") == 0) {
			PlayerPrefs.SetInt ("Ceye", 2);
		}
		GameObject .Find ("Ceye").GetComponent<tk2dSprite> ().SetSprite ("3 (" + PlayerPrefs.GetInt ("Ceye") + ") 3");
		// The menu object has four children, indexes 0 to 3; each is disabled and set to alpha 0
		// so that Manu can show them later. GetChild throws if fewer children exist.
		for (int i = 0; i <= 3; i++) {
			GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		}
		count = 0;
		menuCount = 0;
		audiocount = 0;
		// Alpha 0 hides these sprites while leaving their objects active, so GameObject.Find,
		// which only finds active objects, can still reach them when a later step shows them.
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,0);
		GameObject.Find ("cameraBtn").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,0);
		GameObject.Find ("playAgain").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,0);
		GameObject.Find ("playAgain").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("cameraBtn").GetComponent<tk2dButton> ().enabled = false;
		// Ceye gets its sprite above but stays invisible until CloseEye sets its alpha to 1.
		GameObject.Find ("Ceye").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		// Disables the first seven children of Buttons, indexes 0 to 6; GetChild throws if there
		// are fewer.
		for (int i = 0; i <= 6; i++) {
			GameObject.Find ("Buttons").transform.GetChild (i).GetComponent<tk2dButton> ().enabled = false;
		}

		for (int i = 0; i <= 3; i++) {
			GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		}
		// next stays hidden and unpressable until an eyebrow or hair option is picked.
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		// The effect components are added at runtime. MakingSalon then pauses iTween on most of
		// these objects, and each object is resumed only when its step unlocks.
		GameObject.Find ("blushon_support").AddComponent<ScaleBtnEffect> ();
		GameObject.Find ("next").AddComponent<LeftArrowEffect> ();
		GameObject.Find ("Lens_support").AddComponent<ScaleBtnEffect> ();
		GameObject.Find ("eyebrow").AddComponent<ScaleBtnEffect> ();
		GameObject.Find ("eyelbrowButton").AddComponent<ScaleBtnEffect> ();
		GameObject.Find ("eyelashes_support").AddComponent<ScaleBtnEffect> ();
		GameObject.Find ("hair_support").AddComponent<ScaleBtnEffect> ();
		// The blush sprite stays transparent until a B handler sets its alpha back to 1.
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		// Started by name, so the string must match the method name exactly.
		StartCoroutine ("MakingSalon");

	}
	/// <summary>
	/// Slides the four first-round category buttons into place one second apart and plays the body
	/// sound after each move, then makes lipButton pressable. WaitForSeconds counts scaled time, so
	/// opening the pause menu (timeScale 0) holds this sequence until the menu is closed.
	/// </summary>
	IEnumerator MakingSalon()
	{
		// With islocal, x and y are positions relative to the parent. Each move lasts 1 second,
		// matching the 1 second wait that follows, so each button arrives before the next one
		// starts.
		iTween.MoveTo (GameObject.Find ("lipButton"), iTween.Hash ("x", -2.76f,
			"y", -3.28f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.easeInElastic));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("body").GetComponent<AudioSource> ().Play ();
		// Existing tweens on blushon_support are paused before the new MoveTo, so only the move
		// runs now; an L handler resumes the paused tweens when the blush step unlocks.
		GameObject.Find ("blushon_support").GetComponent<ScaleBtnEffect> ().enabled = false;
		iTween.Pause (GameObject.Find ("blushon_support"));
		iTween.MoveTo (GameObject.Find ("blushon_support"), iTween.Hash ("x", -1.3f,
			"y", -3.26f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.easeInElastic));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("body").GetComponent<AudioSource> ().Play ();
		// Pauses existing tweens on the remaining category buttons so they stay still until their
		// step is reached. Lens_support and eyebrow are then moved in by fresh MoveTo calls, while
		// eyelbrowButton, eyelashes_support and hair_support wait for FirstBack.
		iTween.Pause (GameObject.Find ("Lens_support"));
		iTween.Pause (GameObject.Find ("eyebrow"));
		iTween.Pause (GameObject.Find ("eyelbrowButton"));
		iTween.Pause (GameObject.Find ("eyelashes_support"));
		iTween.Pause (GameObject.Find ("hair_support"));
		iTween.MoveTo (GameObject.Find ("Lens_support"), iTween.Hash ("x", 0.53f,
			"y", -3.79f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.easeInElastic));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("body").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (GameObject.Find ("eyebrow"), iTween.Hash ("x", 2.3f,
			"y", -3.88f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.easeInElastic));
		yield return new WaitForSeconds (1f);
		// lipButton gets its effect component and is enabled only after the whole intro has run,
		// so the first step cannot begin during the animation.
		GameObject.Find ("lipButton").AddComponent<ScaleBtnEffect> ();
		GameObject.Find ("lipButton").GetComponent<tk2dButton> ().enabled = true;

	}
	#region LIP
	/// <summary>
	/// First category: disables lipButton and pauses its tweens so it cannot be pressed again, then
	/// places the lipstick panel LipsticRac at (650, -19). No earlier panel is parked here.
	/// </summary>
	void LipButton()
	{
		GameObject.Find ("lipButton").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause (GameObject.Find ("lipButton"));
		// LipsticRac is shown at x 650, while the later panels are shown at x 660.
		GameObject.Find ("LipsticRac").transform.localPosition = new Vector3 (650f, -19f, 0f);

	}
	/// <summary>
	/// Lip option 1: plays the face sound and effect1 particles, shows sprite lips1 on lipsPlace,
	/// then unlocks the blush step by enabling blushon_support and resuming the tweens paused on
	/// it. L2B to L12B differ only in the sprite name, and picking a second option just replaces
	/// the sprite and enables the same button again.
	/// </summary>
	public void L1B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("lipsPlace").GetComponent<tk2dSprite> ().SetSprite ("lips1");
		// Enabling the button and resuming its tweens happen together, so the blush button starts
		// moving again exactly when it becomes pressable.
		GameObject.Find ("blushon_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("blushon_support"));

	}

	public void L2B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("lipsPlace").GetComponent<tk2dSprite> ().SetSprite ("lips2");
		GameObject.Find ("blushon_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("blushon_support"));

	}

	public void L3B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("lipsPlace").GetComponent<tk2dSprite> ().SetSprite ("lips3");
		GameObject.Find ("blushon_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("blushon_support"));

	}

	public void L4B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("lipsPlace").GetComponent<tk2dSprite> ().SetSprite ("lips4");
		GameObject.Find ("blushon_support").GetComponent<tk2dButton> ().enabled = true;	
		iTween.Resume (GameObject.Find ("blushon_support"));

	}

	public void L5B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("lipsPlace").GetComponent<tk2dSprite> ().SetSprite ("lips5");
		GameObject.Find ("blushon_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("blushon_support"));

	}

	public void L6B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("lipsPlace").GetComponent<tk2dSprite> ().SetSprite ("lips6");
		GameObject.Find ("blushon_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("blushon_support"));

	}

	public void L7B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("lipsPlace").GetComponent<tk2dSprite> ().SetSprite ("lips7");
		GameObject.Find ("blushon_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("blushon_support"));

	}

	public void L8B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("lipsPlace").GetComponent<tk2dSprite> ().SetSprite ("lips8");
		GameObject.Find ("blushon_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("blushon_support"));

	}


	public void L9B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("lipsPlace").GetComponent<tk2dSprite> ().SetSprite ("lips9");
		GameObject.Find ("blushon_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("blushon_support"));

	}

	public void L10B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("lipsPlace").GetComponent<tk2dSprite> ().SetSprite ("lips10");
		GameObject.Find ("blushon_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("blushon_support"));

	}

	public void L11B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject .Find ("lipsPlace").GetComponent<tk2dSprite> ().SetSprite ("lips11");
		GameObject.Find ("blushon_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("blushon_support"));

	}


	public void L12B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("lipsPlace").GetComponent<tk2dSprite> ().SetSprite ("lips12");
		GameObject.Find ("blushon_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("blushon_support"));

	}
	#endregion

	#region BLUSHON
	/// <summary>
	/// Blush step: locks blushon_support, parks LipsticRac at (960, 18) and brings panel BR to
	/// (660, -19), swapping which panel sits at the shown position.
	/// </summary>
	public void Bludhon()
	{
		GameObject.Find ("blushon_support").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause (GameObject.Find ("blushon_support"));
		GameObject.Find ("LipsticRac").transform.localPosition = new Vector3 (960f, 18f, 0f);
		GameObject.Find ("BR").transform.localPosition = new Vector3 (660f, -19f, 0f);

	}
	/// <summary>
	/// Blush option 1: sets the blashes sprite and raises its alpha to 1, undoing the alpha 0 from
	/// Start, then unlocks the lens step through Lens_support. The other B handlers follow the same
	/// steps with their own sprite names.
	/// </summary>
	public void B1B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().SetSprite ("blushon_1");
		// Alpha must be set after Start hid the sprite; without it, the chosen blush would be set
		// but stay invisible.
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Lens_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("Lens_support"));
	}
	public void B2B()
	{
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().SetSprite ("blushon_2");
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Lens_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("Lens_support"));
	}
	public void B3B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().SetSprite ("blushon_3");
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Lens_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("Lens_support"));
	}
	public void B4B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().SetSprite ("blushon_4");
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Lens_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("Lens_support"));
	}
	public void B5B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().SetSprite ("blushon_5");
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Lens_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("Lens_support"));
	}
	public void B6B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().SetSprite ("blushon6");
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Lens_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("Lens_support"));
	}
	public void B7B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().SetSprite ("blushon_7");
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Lens_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("Lens_support"));
	}
	public void B8B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().SetSprite ("blushon_8");
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Lens_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("Lens_support"));
	}
	public void B9B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().SetSprite ("blushon_9");
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Lens_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("Lens_support"));
	}
	public void B10B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().SetSprite ("blushon_10");
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Lens_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("Lens_support"));
	}
	public void B11B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().SetSprite ("blushon_11");
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Lens_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("Lens_support"));
	}
	/// <summary>
	/// Plays the face sound and the effect1 particle burst that the option handlers otherwise
	/// repeat inline.
	/// </summary>
	void soundParticle()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
	}
	public void B12B()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().SetSprite ("blushon_12");
		GameObject .Find ("blashes").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Lens_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("Lens_support"));
	}
	#endregion

	#region LENZ

	/// <summary>
	/// Lens step: locks Lens_support and pauses its tweens, parks BR at (960, -18) and shows panel
	/// EL at (660, -19).
	/// </summary>
	public void LenzButton()
	{
		GameObject.Find ("Lens_support").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause (GameObject.Find ("Lens_support"));
		GameObject.Find ("BR").transform.localPosition = new Vector3 (960f, -18f, 0f);
		GameObject.Find ("EL").transform.localPosition = new Vector3 (660f, -19f, 0f);

	}
	/// <summary>
	/// Lens option 1 writes sprite "eye bowl (1)" to eyeslenz and unlocks the eyebrow step; e2B to
	/// e10B follow the same pattern with their own sprite names.
	/// </summary>
	public void e1B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyeslenz").GetComponent<tk2dSprite> ().SetSprite ("eye bowl (1)");

		GameObject.Find ("eyebrow").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyebrow"));
	}
	public void e2B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyeslenz").GetComponent<tk2dSprite> ().SetSprite ("eye bowl (2)");

		GameObject.Find ("eyebrow").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyebrow"));
	}
	public void e3B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyeslenz").GetComponent<tk2dSprite> ().SetSprite ("eye bowl (3)");

		GameObject.Find ("eyebrow").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyebrow"));
	}
	public void e4B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyeslenz").GetComponent<tk2dSprite> ().SetSprite ("eye bowl (4)");

		GameObject.Find ("eyebrow").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyebrow"));
	}
	public void e5B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyeslenz").GetComponent<tk2dSprite> ().SetSprite ("eye bowl (5)");

		GameObject.Find ("eyebrow").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyebrow"));
	}
	public void e6B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyeslenz").GetComponent<tk2dSprite> ().SetSprite ("eye bowl (6)");

		GameObject.Find ("eyebrow").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyebrow"));
	}
	public void e7B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyeslenz").GetComponent<tk2dSprite> ().SetSprite ("eye bowl (7)");

		GameObject.Find ("eyebrow").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyebrow"));
	}
	public void e8B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyeslenz").GetComponent<tk2dSprite> ().SetSprite ("eye bowl (8)");

		GameObject.Find ("eyebrow").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyebrow"));
	}
	public void e9B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyeslenz").GetComponent<tk2dSprite> ().SetSprite ("eye bowl (9)");

		GameObject.Find ("eyebrow").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyebrow"));
	}
	public void e10B()
	{
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyeslenz").GetComponent<tk2dSprite> ().SetSprite ("eye bowl (11)");

		GameObject.Find ("eyebrow").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyebrow"));
	}
	#endregion

	#region EYEBROW

	/// <summary>
	/// Eyebrow step: locks the eyebrow button, parks EL at (960, -18) and shows panel EB at (660,
	/// 12).
	/// </summary>
	public void EyeBrow()
	{
		GameObject.Find ("eyebrow").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause (GameObject.Find ("eyebrow"));
		GameObject.Find ("EL").transform.localPosition = new Vector3 (960f, -18f, 0f);
		GameObject.Find ("EB").transform.localPosition = new Vector3 (660f, 12f, 0f);

	}
	/// <summary>
	/// Eyebrow option 1: sets the eyebrows sprite and makes next visible and pressable, which ends
	/// the first round. The following Next press raises count to 1 and runs FirstBack. eb2B to
	/// eb12B differ only in the sprite name.
	/// </summary>
	public void eb1B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyebrows").GetComponent<tk2dSprite> ().SetSprite ("eyebrow_1");
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;

	}
	public void eb2B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyebrows").GetComponent<tk2dSprite> ().SetSprite ("eyebrow_2");
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
	}
	public void eb3B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyebrows").GetComponent<tk2dSprite> ().SetSprite ("eyebrow_3");
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
	}
	public void eb4B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyebrows").GetComponent<tk2dSprite> ().SetSprite ("eyebrow_4");
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
	}
	public void eb5B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyebrows").GetComponent<tk2dSprite> ().SetSprite ("eyebrow_5");
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
	}
	public void eb6B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyebrows").GetComponent<tk2dSprite> ().SetSprite ("eyebrow_6");
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
	}
	public void eb7B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyebrows").GetComponent<tk2dSprite> ().SetSprite ("eyebrow_7");
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
	}
	public void eb8B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyebrows").GetComponent<tk2dSprite> ().SetSprite ("eyebrow_8");
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
	}
	public void eb9B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyebrows").GetComponent<tk2dSprite> ().SetSprite ("eyebrow_9");
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
	}
	public void eb10B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyebrows").GetComponent<tk2dSprite> ().SetSprite ("eyebrow_10");
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
	}
	public void eb11B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyebrows").GetComponent<tk2dSprite> ().SetSprite ("eyebrow_11");
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
	}
	public void eb12B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("eyebrows").GetComponent<tk2dSprite> ().SetSprite ("eyebrow_12");
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
	}
	#endregion

	/// <summary>
	/// Moves between rounds. It calls DorbeVan.ShowInterstitial first, then hides and disables
	/// next, then increments count. Count 1 parks EB and starts FirstBack, count 2 parks HB and
	/// starts SecondMove, and any later value only hides the button.
	/// </summary>
	public void Next()
	{

		DorbeVan.ShowInterstitial ();

		// next is hidden before count changes, so it cannot be pressed again while the round's
		// coroutine runs; only an eyebrow or hair option shows it again.
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,0);
		// Example: after an eyebrow pick, count goes from 0 to 1 and FirstBack runs; after a hair
		// pick, it goes from 1 to 2 and SecondMove runs.
		count++;
		if (count == 1) {
			GameObject.Find ("EB").transform.localPosition = new Vector3 (960, -19f, 0f);
			StartCoroutine ("FirstBack");
		}
		if (count == 2) {
			GameObject.Find ("HB").transform.localPosition = new Vector3 (960, -19f, 0f);
			StartCoroutine ("SecondMove");
		}

	}
	/// <summary>
	/// Moves lipButton, blushon_support, Lens_support and eyebrow away with linear tweens, then
	/// brings eyelbrowButton, eyelashes_support and hair_support in with elastic ones. Moves are
	/// one second apart, with the body sound after each. Only eyelbrowButton is enabled at the end;
	/// the other two wait for the eyelash and closed-eye steps.
	/// </summary>
	IEnumerator FirstBack()
	{
		// lipButton goes to x -4.3, blushon_support and Lens_support drop to y -6.28, and eyebrow
		// goes to x 4.68, all away from the places MakingSalon gave them.
		iTween.MoveTo (GameObject.Find ("lipButton"), iTween.Hash ("x", -4.3f,
			"y", -3.28f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("body").GetComponent<AudioSource> ().Play ();
		iTween.MoveTo (GameObject.Find ("blushon_support"), iTween.Hash ("x", -1.3f,
			"y", -6.28f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("body").GetComponent<AudioSource> ().Play ();

		iTween.MoveTo (GameObject.Find ("Lens_support"), iTween.Hash ("x", 0.53f,
			"y", -6.28f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("body").GetComponent<AudioSource> ().Play ();

		iTween.MoveTo (GameObject.Find ("eyebrow"), iTween.Hash ("x", 4.68f,
			"y", -3.28f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("body").GetComponent<AudioSource> ().Play ();
		
		// The second-round buttons arrive with the same elastic easing and one-second timing that
		// the intro uses.
		iTween.MoveTo (GameObject.Find ("eyelbrowButton"), iTween.Hash ("x", -2.29f,
			"y", -3.06f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.easeInElastic));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("body").GetComponent<AudioSource> ().Play ();

		iTween.MoveTo (GameObject.Find ("eyelashes_support"), iTween.Hash ("x", -0.04f,
			"y", -3.59f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.easeInElastic));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("body").GetComponent<AudioSource> ().Play ();

		iTween.MoveTo (GameObject.Find ("hair_support"), iTween.Hash ("x", 2.44f,
			"y", -3.25f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.easeInElastic));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("body").GetComponent<AudioSource> ().Play ();
		// Resume restarts the tweens that MakingSalon paused on eyelbrowButton, at the same moment
		// the button becomes pressable.
		GameObject.Find ("eyelbrowButton").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyelbrowButton"));
	}
	#region EYEBROW BUTTON
	/// <summary>
	/// Eyelash panel step: locks eyelbrowButton and shows panel ELR at (660, 12). No panel is
	/// parked here, because Next already moved EB to x 960.
	/// </summary>
	public void EyeBrowButton()
	{
		GameObject.Find ("eyelbrowButton").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause (GameObject.Find ("eyelbrowButton"));
		GameObject.Find ("ELR").transform.localPosition = new Vector3 (660f, 12, 0f);

	}
	#region EYELASH
	/// <summary>
	/// Eyelash option 1 sets the same sprite on eyelash1 and eyelash2 so both eyes match, then
	/// unlocks eyelashes_support. el2 to el12 repeat this with their own sprite names.
	/// </summary>
	public void el1()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().SetSprite ("leshes1");
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().SetSprite ("leshes1");
		GameObject.Find ("eyelashes_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyelashes_support"));
	}
	public void el2()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().SetSprite ("leshes2");
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().SetSprite ("leshes2");
		GameObject.Find ("eyelashes_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyelashes_support"));
	}

	public void el3()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().SetSprite ("leshes3");
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().SetSprite ("leshes3");
		GameObject.Find ("eyelashes_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyelashes_support"));
	}

	public void el4()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().SetSprite ("leshes4");
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().SetSprite ("leshes4");
		GameObject.Find ("eyelashes_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyelashes_support"));
	}

	public void el5()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().SetSprite ("leshes5");
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().SetSprite ("leshes5");
		GameObject.Find ("eyelashes_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyelashes_support"));
	}

	public void el6()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().SetSprite ("leshes6");
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().SetSprite ("leshes6");
		GameObject.Find ("eyelashes_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyelashes_support"));
	}

	public void el7()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().SetSprite ("leshes7");
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().SetSprite ("leshes7");
		GameObject.Find ("eyelashes_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyelashes_support"));
	}

	public void el8()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().SetSprite ("leshes8");
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().SetSprite ("leshes8");
		GameObject.Find ("eyelashes_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyelashes_support"));
	}
	public void el9()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().SetSprite ("leshes9");
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().SetSprite ("leshes9");
		GameObject.Find ("eyelashes_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyelashes_support"));
	}
	public void el10()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().SetSprite ("leshes10");
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().SetSprite ("leshes10");
		GameObject.Find ("eyelashes_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyelashes_support"));
	}
	public void el11()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().SetSprite ("leshes (11)");
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().SetSprite ("leshes (11)");
		GameObject.Find ("eyelashes_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyelashes_support"));
	}
	public void el12()
	{
		GameObject.Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().SetSprite ("leshes (12)");
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().SetSprite ("leshes (12)");
		GameObject.Find ("eyelashes_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("eyelashes_support"));
	}
	#endregion EYELASH

	/// <summary>
	/// Closed-eye step: locks eyelashes_support, shows the Ceye sprite prepared in Start, hides
	/// both eyelash sprites with alpha 0, and swaps panel ELR out for CEB. Hair reverses these
	/// three visibility changes.
	/// </summary>
	public void CloseEye()
	{
		GameObject.Find ("eyelashes_support").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause (GameObject.Find ("eyelashes_support"));
		GameObject.Find ("Ceye").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,0);
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,0);
		GameObject.Find ("ELR").transform.localPosition = new Vector3 (960f, 12, 0f);
		GameObject.Find ("CEB").transform.localPosition = new Vector3 (660f, 12, 0f);
	}
	#region CLOSE EYE
	/// <summary>
	/// Closed-eye option 1 sets eyecl to close1, makes it visible and unlocks hair_support. Other
	/// ce handlers set the sprite and the alpha in either order, which gives the same result
	/// because both happen within one call.
	/// </summary>
	public void ce1B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().SetSprite ("close1");
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("hair_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("hair_support"));
	}
	public void ce2B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().SetSprite ("close2");
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("hair_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("hair_support"));
	}
	public void ce3B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);

		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().SetSprite ("close3");
		GameObject.Find ("hair_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("hair_support"));
	}
	public void ce4B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().SetSprite ("close4");
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("hair_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("hair_support"));
	}
	public void ce5B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);

		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().SetSprite ("close5");
		GameObject.Find ("hair_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("hair_support"));
	}
	public void ce6B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);

		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().SetSprite ("close6");
		GameObject.Find ("hair_support").GetComponent<tk2dButton> ().enabled = true; 
		iTween.Resume (GameObject.Find ("hair_support"));
	}
	public void ce7B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);

		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().SetSprite ("close7");
		GameObject.Find ("hair_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("hair_support"));
	}
	public void ce8B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);

		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().SetSprite ("close8");
		GameObject.Find ("hair_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("hair_support"));
	}
	public void ce9B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().SetSprite ("close9");
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("hair_support").GetComponent<tk2dButton> ().enabled = true; 
		iTween.Resume (GameObject.Find ("hair_support"));
	}
	public void ce10B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);

		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().SetSprite ("close10");
		GameObject.Find ("hair_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("hair_support"));
	}
	public void ce11B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);

		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().SetSprite ("close11");
		GameObject.Find ("hair_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("hair_support"));
	}
	public void ce12B()
	{		
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);

		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().SetSprite ("close12");
		GameObject.Find ("hair_support").GetComponent<tk2dButton> ().enabled = true;
		iTween.Resume (GameObject.Find ("hair_support"));
	}
	#endregion
	#endregion

	#region HAIR

	/// <summary>
	/// Hair step: locks hair_support, hides Ceye and eyecl, shows the eyelashes again (undoing
	/// CloseEye), then swaps CEB out for HB at (660, 12).
	/// </summary>
	public void Hair()
	{
		GameObject.Find ("hair_support").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause (GameObject.Find ("hair_support"));
		GameObject.Find ("Ceye").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,0);
		GameObject.Find ("eyecl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,0);
		GameObject.Find ("eyelash1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("eyelash2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("CEB").transform.localPosition = new Vector3 (960f, 12, 0f);
		GameObject.Find ("HB").transform.localPosition = new Vector3 (660f, 12, 0f);

	}
	/// <summary>
	/// Hair option 1 sets the hair sprite and shows next. The next Next press raises count to 2,
	/// parks HB and runs SecondMove. h2B to h10B match this with their own sprite names.
	/// </summary>
	public void h1B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("hair").GetComponent<tk2dSprite> ().SetSprite ("h1");
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
	}

	public void h2B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("hair").GetComponent<tk2dSprite> ().SetSprite ("h2");
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
	}
	public void h3B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("hair").GetComponent<tk2dSprite> ().SetSprite ("h3");
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
	}
	public void h4B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("hair").GetComponent<tk2dSprite> ().SetSprite ("h4");
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
	}
	public void h5B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("hair").GetComponent<tk2dSprite> ().SetSprite ("h5");
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
	}
	public void h6B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("hair").GetComponent<tk2dSprite> ().SetSprite ("h6");
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
	}
	public void h7B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("hair").GetComponent<tk2dSprite> ().SetSprite ("h7");
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
	}
	public void h8B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("hair").GetComponent<tk2dSprite> ().SetSprite ("h8");
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
	}
	public void h9B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("hair").GetComponent<tk2dSprite> ().SetSprite ("h9");
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
	}
	/// <summary>
	/// Moves eyelbrowButton, eyelashes_support and hair_support away one second apart, with the
	/// body sound after each, then reveals cameraBtn and playAgain, the last controls this scene
	/// turns on.
	/// </summary>
	IEnumerator SecondMove()
	{
		iTween.MoveTo (GameObject.Find ("eyelbrowButton"), iTween.Hash ("x", -4.55f,
			"y", -3.28f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("body").GetComponent<AudioSource> ().Play ();

		iTween.MoveTo (GameObject.Find ("eyelashes_support"), iTween.Hash ("x", -0.16f,
			"y", -6.28f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("body").GetComponent<AudioSource> ().Play ();


		iTween.MoveTo (GameObject.Find ("hair_support"), iTween.Hash ("x",546f,
			"y", -3.28f,
			"islocal", true,
			"time", 1f,
			"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);	
		GameObject.Find ("body").GetComponent<AudioSource> ().Play ();
		// Start set the end buttons to alpha 0 and disabled them. Both the sprite and the button
		// are turned back on so that each end button becomes visible and pressable at the same
		// moment.
		GameObject.Find ("cameraBtn").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("playAgain").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("playAgain").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("cameraBtn").GetComponent<tk2dButton> ().enabled = true;
	}

	public void h10B()
	{		
		GameObject .Find ("face").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("effect1").GetComponent<ParticleSystem> ().Play ();
		GameObject .Find ("hair").GetComponent<tk2dSprite> ().SetSprite ("h10");
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
	}
	#endregion

	/// <summary>
	/// Calls DorbeVan.ShowUnityAd, then loads scene index 2 with Application.LoadLevel.
	/// Time.timeScale is left as it is.
	/// </summary>
	public void PlayAgain()
	{
		DorbeVan.ShowUnityAd ();
		Application .LoadLevel(2);
	}

	/// <summary>
	/// Toggles the pause menu. Opening sets Time.timeScale to 0, which holds WaitForSeconds in any
	/// running coroutine, and shows the four menu children. Closing restores 1 and hides them
	/// again. menuCount records which branch ran last.
	/// </summary>
	public void  Manu()
	{
		if (menuCount == 0) {
			Time.timeScale = 0;
			// Indexes 0 to 3 match the four menu children hidden in Start.
			for (int i = 0; i <= 3; i++) {
				GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
			}
			menuCount = 1;
		} else if (menuCount == 1) {
			Time.timeScale = 1;
			for (int i = 0; i <= 3; i++) {
				GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dButton> ().enabled = false;
				GameObject.Find ("manu").transform.GetChild (i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			}
			menuCount = 0;
		}
	}
	/// <summary>
	/// Time.timeScale is a global value that carries across a scene load, so it is reset to 1
	/// before loading scene 0. Otherwise a press made while the menu is open would start the next
	/// scene frozen.
	/// </summary>
	public void HOME()
	{
		DorbeVan.ShowUnityAd ();
		Time.timeScale = 1;
		Application.LoadLevel (0);
	}

	/// <summary>
	/// Same order as HOME: DorbeVan.ShowUnityAd, then timeScale back to 1, then a load of scene
	/// index 2. This is the handler reached from the menu, where timeScale is 0.
	/// </summary>
	public void Restart()
	{
		DorbeVan.ShowUnityAd ();
		Time.timeScale = 1;

		Application.LoadLevel (2);
	}

	/// <summary>
	/// Switches the music sprite according to audiocount and flips AudioListener.pause, which
	/// pauses or unpauses all audio in the game. The pause flag is flipped on each call rather than
	/// set from audiocount. The sprite therefore matches the audio only while both start in step:
	/// audiocount 0 with audio unpaused.
	/// </summary>
	public void Sound()
	{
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
	/// Application.Quit is ignored when running in the editor.
	/// </summary>
	public void Exit()
	{
		Application.Quit ();

	}


}
