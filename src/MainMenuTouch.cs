using System;
using UnityEngine;

[Serializable]
public class MainMenuTouch : MonoBehaviour
{
    public Texture2D startGameBtn;

    public Texture2D rateGameBtn;

    public Texture2D signInBtn;

    public Transform levelButtons;

    public Camera mainCam;

    public Texture2D leaderBoardBtn;

    public Texture2D sfbIcon;

    public GUIStyle gui;

    public GameObject textHolder;

    /// <summary>
    /// Gates every button in OnGUI; it becomes true only through Start or acceptPolicy once the
    /// policy flag is 1.
    /// </summary>
    private bool showInterface;

    /// <summary>
    /// Button rectangles are laid out in this 1280x800 reference space and scaled in OnGUI.
    /// </summary>
    public float originalWidth = 1280f;

    public float originalHeight = 800f;

    private Vector3 scale;

    /// <summary>
    /// If the policy was accepted on an earlier run, this repeats acceptPolicy's setup, apart from
    /// the first-time sign-in.
    /// </summary>
    public virtual void Start()
    {
        if (PlayerPrefs.GetInt("acceptPolicy") == 1)
        {
            textHolder.SetActive(false);
            showInterface = true;
            UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
            ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.MainMenu);
            GooglePlayGames.PlayGamesPlatform.Activate();
        }
    }

    /// <summary>
    /// Saving the flag lets Start take the accepted path on later launches.
    /// </summary>
    public virtual void acceptPolicy()
    {
        PlayerPrefs.SetInt("acceptPolicy", 1);
        textHolder.SetActive(false);
        showInterface = true;
        UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.MainMenu);
        GooglePlayGames.PlayGamesPlatform.Activate();
        // An unset key reads as 0, so sign-in is tried; a failed attempt stores 1 and prevents it
        // here.
        if (PlayerPrefs.GetInt("socialSignIn") == 0) Social.localUser.Authenticate(OnAutoFirstTime);
    }

    public virtual void leanMorePolicy()
    {
        Application.OpenURL("http://www.examplegames.example/privacy-policy.html");
    }

    public virtual void OnGUI()
    {
        // For example, a 1920x1200 screen gives a scale of 1.5 on both axes.
        scale.x = Screen.width / originalWidth;
        scale.y = Screen.height / originalHeight;
        scale.z = 1f;
        // The matrix is restored at the end so that other GUI drawing is not scaled.
        Matrix4x4 matrixBackup = GUI.matrix;
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
        if (showInterface)
        {
            // The start button ends 20 units left of centre (640) and the rate button begins 20
            // units right of it.
            if (GUI.Button(new Rect(640 - startGameBtn.width - 20, 635, startGameBtn.width, startGameBtn.height), startGameBtn, gui))
            {
                gameObject.SetActive(false);
                levelButtons.gameObject.SetActive(true);
            }
            if (GUI.Button(new Rect(660, 635, rateGameBtn.width, rateGameBtn.height), rateGameBtn, gui)) Application.OpenURL("market://details?id=" + "com.example.farmtruck3dhay2");
            // When signed out, a press only starts authentication, and a later press opens the
            // board.
            if (GUI.Button(new Rect(10, 10, leaderBoardBtn.width, leaderBoardBtn.height), leaderBoardBtn, gui)) if (!GameVars.isLoggedIn) Social.localUser.Authenticate(OnAuthCB); else Social.ShowLeaderboardUI();
            if (GUI.Button(new Rect(1206, 10, sfbIcon.width, sfbIcon.height), sfbIcon, gui)) Application.OpenURL("https://www.facebook.com/ExampleStudioGames");
        }
        GUI.matrix = matrixBackup;
    }

    public virtual void OnAuthCB(bool result)
    {
        if (result)
        {
            GameVars.isLoggedIn = true;
            PlayerPrefs.SetInt("socialSignIn", 0);
        }
        else
        {
            GameVars.isLoggedIn = false;
            PlayerPrefs.SetInt("socialSignIn", 1);
        }
    }

    /// <summary>
    /// Unlike OnAuthCB, a failure here leaves GameVars.isLoggedIn unchanged.
    /// </summary>
    public virtual void OnAutoFirstTime(bool result)
    {
        if (result)
        {
            GameVars.isLoggedIn = true;
            PlayerPrefs.SetInt("socialSignIn", 0);
        }
        else
        {
            PlayerPrefs.SetInt("socialSignIn", 1);
        }
    }
}
