/*
 * Holds game-wide state in one lazily created plain C# object rather than a scene component, so
 * its values are not tied to any scene and last as long as the static instance does. Other code
 * reads and writes the public fields directly; most of them are progress flags and selection
 * indices with the defaults shown.
 */
using UnityEngine;

public class GameManager
{
    /// <summary>
    /// Stays null until Instance is first read.
    /// </summary>
    static GameManager instance = null;
    public Vector3 v_LastPosition = Vector3.zero;
    public Vector3 v_CurrentPosition = Vector3.zero;
    public bool b_FirstTimeGame = false;

    public bool b_IsFirstTime = false;

    public bool b_ratingDialogShown = false;

    public int i_TruckNo = 1;
    public int i_TruckColorNo = 3;
	public int i_SelectedCar=1;
	public int i_SelectedColor=1;
	public int i_SelectedTyre=1;

    public bool b_OneDirtDone = false;
    public bool b_TwoDirtDone = false;
    public bool b_ThreeDirtDone = false;
    public bool b_FourDirtDone = false;
    public bool b_FiveDirtDone = false;
    public bool b_SixDirtDone = false;

    public bool b_DirstCompleted = false;

    public bool b_SecondTyreDone = false;
    public bool b_ThirdTyreDone = false;
    public bool b_FirstTyreDone = false;

    public bool b_AllTyreDone = false;

    public bool b_SoapFirstPos = false;
    public bool b_SoapCompleted = false;
    public bool b_SoapUpdateStopper = false;

    public bool b_WaterShowerDone = false;
    public bool b_WaterShowerFirst = false;
    public bool b_WaterCompleted = false;
    public bool b_TowelDone = false;
    public bool b_TowelCompleted = false;
    public bool b_ShinerDone = false;
    public bool b_ShinerCompleted = false;
    public bool b_CrackFirstDone = false;
    public bool b_CrackSecondDone= false;
    public bool b_AllCrackDone = false;
    public bool b_ExitDialogEnable = false;
    public bool b_BtnEnabled= false;

    public int i_SelectedSticker;
    public int i_SelectedAddon;
    public int i_SelectedLight;
    public int i_SelectedSmiley;
    public int i_SelectedBg;
    public float f_StickerX;
    public float f_StickerY;

    public float f_SmileyX;
    public float f_SmileyY;
    public float f_AddonX;
    public float f_AddonY;

    public string s_DialogObjectName = string.Empty;

    public float f_SoapDummyValue = 0f;
    public float f_ShowerDummyValue = 0f;

    //For carrot
    public bool isCarrotEnabled;
    public GameObject HandObject;
    public int rym;
    /// <summary>
    /// Private, so Instance is the only way to get an object.
    /// </summary>
    GameManager()
    {

    }
    /// <summary>
    /// Creates the object on first access and returns that same object on every later call, so all
    /// callers share one set of values.
    /// </summary>
    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameManager();
            }
            return instance;
        }
    }
}
