/*
 * Builds the main menu layout at startup. It picks the language from flags left by the battle and
 * tutorial scenes, and restarts the menu music if the shared music flag is set. It then sizes and
 * places its widgets in screen pixels from the display width. The step order in Start matters.
 * Sizing sets the margin, border and button sizes that the background and placement steps read.
 * The language flag must be known before sizing, because sizing picks the language button's
 * sprite. The static english and musicOn fields are shared with MenuLanguage and MenuAudio, which
 * toggle them.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour
{
    #region static attributes

    /// <summary>
    /// Static level-unlock value. The shown code never assigns it. Progress is persisted through
    /// PlayerPrefs instead.
    /// </summary>
    public static int levelUnlocked;
    /// <summary>
    /// Shared language flag. MenuLanguage reads it at its Start and flips it on each change.
    /// </summary>
    public static bool english;

    #endregion

    #region attributes

    public AudioSource musicSource;
    public AudioClip clip;
    /// <summary>
    /// Static music flag, set and toggled by MenuAudio. Start only restarts the clip when this is
    /// true.
    /// </summary>
    public static bool musicOn;

    public RectTransform background_01;
    public RectTransform background_02;
    public RectTransform background_03;
    public RectTransform background_04;
    public RectTransform menu;
    public GameObject btnExit;
    public GameObject btnLanguage;
    public GameObject btnAudio;
    public GameObject btnTutorial;
    public GameObject btnCredits;
    /// <summary>
    /// Indices are 0 Exit, 1 English, 2 Spanish, 3 Help, 4 Volume, 5 VolumeOff, 6 Credits. Both
    /// size tiers fill the same slots.
    /// </summary>
    private Sprite[] btnSprites;
    public Text txtSelect;
    public Text txtAdvise;

    public GameObject shieldScreen;
    public GameObject imgLoadBarObj;
    public Slider mySlider;

    /// <summary>
    /// These three are filled by SetSizeObjects and read by SetBackGrounds and PlaceObjects, so
    /// they are zero until sizing has run.
    /// </summary>
    private int marginSize;
    private int borderSize;
    private int btnSize;
    #endregion

    #region methods

    private void Awake()
    {
        // A missing key reads as 1, so the first run stores 1. A stored value above 1 is left
        // untouched.
        if (PlayerPrefs.GetInt("levelUnlocked", 1) == 1)
        {
            PlayerPrefs.SetInt("levelUnlocked", 1);
        }
    }

    private void Start()
    {
        // English is chosen if either the battle scene or the tutorial scene last ran in English.
        // Otherwise the menu shows Spanish.
        if (BGManager.english || BGTutorial.english) english = true;
        else english = false;

        ShowTxts();

        if (musicOn)
        {
            // The clip is stopped and reassigned before Play, so the menu track starts from the
            // beginning each time the scene loads.
            musicSource.Stop();
            musicSource.clip = clip;
            musicSource.Play();
        }

        shieldScreen.SetActive(false);

        SetSizeObjects();
        SetBackGrounds();
        PlaceObjects();
    }

    private void SetBackGrounds()
    {
        // Each frame is inset from the one outside it. sizeDelta shrinks by the full amount, so
        // half of it comes off each side. With border 40 and margin 120, a width W becomes W−40,
        // then W−160, then W−200, and the menu matches that innermost size.
        background_02.sizeDelta = new Vector3(background_01.sizeDelta.x - borderSize, background_01.sizeDelta.y - borderSize, 0f);
        background_03.sizeDelta = new Vector3(background_02.sizeDelta.x - marginSize, background_02.sizeDelta.y - marginSize, 0f);
        background_04.sizeDelta = new Vector3(background_03.sizeDelta.x - borderSize, background_03.sizeDelta.y - borderSize, 0f);
        menu.sizeDelta = new Vector3(background_04.sizeDelta.x, background_04.sizeDelta.y, 0f);

        background_01.GetComponent<Image>().color = Color.black;
        background_02.GetComponent<Image>().color = new Color32(71, 71, 71, 255);
        background_03.GetComponent<Image>().color = Color.black;
        background_04.GetComponent<Image>().color = new Color32(190, 142, 78, 255);
        menu.GetComponent<Image>().color = new Color32(190, 142, 78, 255);
    }

    private void SetSizeObjects()
    {
        // Only the width chooses the size tier. The shield is stretched to the full display so it
        // covers the menu while a level loads.
        float screenWidth = Screen.currentResolution.width;

        btnSprites = new Sprite[7];
        shieldScreen.GetComponent<RectTransform>().sizeDelta = new Vector3(screenWidth, Screen.currentResolution.height, 0f);

        // Widths above 1600 use 200-pixel buttons. The else branch catches every other width.
        if (screenWidth > 1600f)
        {
            marginSize = 120;
            borderSize = 40;
            btnSize = 200;
            txtSelect.fontSize = 60;
            txtSelect.GetComponent<RectTransform>().sizeDelta = new Vector3(600f, 100f, 0f);
            txtAdvise.fontSize = 40;
            txtAdvise.GetComponent<RectTransform>().sizeDelta = new Vector3(860f, 50f, 0f);

            // Buttons Sprites
            btnSprites[0] = (Sprite)Resources.Load("Images/Buttons/200/Exit200", (typeof(Sprite)));
            btnSprites[1] = (Sprite)Resources.Load("Images/Buttons/200/Eng200", (typeof(Sprite)));
            btnSprites[2] = (Sprite)Resources.Load("Images/Buttons/200/Spa200", (typeof(Sprite)));
            btnSprites[3] = (Sprite)Resources.Load("Images/Buttons/200/Help200", (typeof(Sprite)));
            btnSprites[4] = (Sprite)Resources.Load("Images/Buttons/200/Volume200", (typeof(Sprite)));
            btnSprites[5] = (Sprite)Resources.Load("Images/Buttons/200/VolumeOff200", (typeof(Sprite)));
            btnSprites[6] = (Sprite)Resources.Load("Images/Buttons/200/Credits200", (typeof(Sprite)));

            // Buttons
            btnExit.GetComponent<RectTransform>().sizeDelta = new Vector3(200f, 200f, 0f);
            btnExit.GetComponent<Image>().sprite = btnSprites[0];

            btnLanguage.GetComponent<RectTransform>().sizeDelta = new Vector3(200f, 200f, 0f);
            // The language button shows the other language's flag: the Spanish sprite while
            // English is active.
            if (english) btnLanguage.GetComponent<Image>().sprite = btnSprites[2];
            else btnLanguage.GetComponent<Image>().sprite = btnSprites[1];

            btnAudio.GetComponent<RectTransform>().sizeDelta = new Vector3(200f, 200f, 0f);
            btnAudio.GetComponent<Image>().sprite = btnSprites[4];

            btnTutorial.GetComponent<RectTransform>().sizeDelta = new Vector3(200f, 200f, 0f);
            btnTutorial.GetComponent<Image>().sprite = btnSprites[3];

            btnCredits.GetComponent<RectTransform>().sizeDelta = new Vector3(200f, 200f, 0f);
            btnCredits.GetComponent<Image>().sprite = btnSprites[6];

            // Loading Ball
            mySlider.GetComponent<RectTransform>().sizeDelta = new Vector3(200f, 30f, 0f);            
        }
        else if (screenWidth <= 1600f)
        {
            // The small tier uses margin 80, border 30 and button size 128. That puts the corner
            // buttons 140 pixels in from each edge.
            marginSize = 80;
            borderSize = 30;
            btnSize = 128;
            txtSelect.fontSize = 40;
            txtSelect.GetComponent<RectTransform>().sizeDelta = new Vector3(500f, 40f, 0f);
            txtAdvise.fontSize = 30;
            txtAdvise.GetComponent<RectTransform>().sizeDelta = new Vector3(640f, 40f, 0f);

            //Buttons Sprites
            btnSprites[0] = (Sprite)Resources.Load("Images/Buttons/128/Exit128", (typeof(Sprite)));
            btnSprites[1] = (Sprite)Resources.Load("Images/Buttons/128/Eng128", (typeof(Sprite)));
            btnSprites[2] = (Sprite)Resources.Load("Images/Buttons/128/Spa128", (typeof(Sprite)));
            btnSprites[3] = (Sprite)Resources.Load("Images/Buttons/128/Help128", (typeof(Sprite)));
            btnSprites[4] = (Sprite)Resources.Load("Images/Buttons/128/Volume128", (typeof(Sprite)));
            btnSprites[5] = (Sprite)Resources.Load("Images/Buttons/128/VolumeOff128", (typeof(Sprite)));
            btnSprites[6] = (Sprite)Resources.Load("Images/Buttons/128/Credits128", (typeof(Sprite)));

            // Buttons
            btnExit.GetComponent<RectTransform>().sizeDelta = new Vector3(128f, 128f, 0f);
            btnExit.GetComponent<Image>().sprite = btnSprites[0];

            btnLanguage.GetComponent<RectTransform>().sizeDelta = new Vector3(128f, 128f, 0f);
            if (english) btnLanguage.GetComponent<Image>().sprite = btnSprites[2];
            else btnLanguage.GetComponent<Image>().sprite = btnSprites[1];

            btnAudio.GetComponent<RectTransform>().sizeDelta = new Vector3(128f, 128f, 0f);
            btnAudio.GetComponent<Image>().sprite = btnSprites[4];

            btnTutorial.GetComponent<RectTransform>().sizeDelta = new Vector3(128f, 128f, 0f);
            btnTutorial.GetComponent<Image>().sprite = btnSprites[3];

            btnCredits.GetComponent<RectTransform>().sizeDelta = new Vector3(128f, 128f, 0f);
            btnCredits.GetComponent<Image>().sprite = btnSprites[6];

            // Loading Ball
            mySlider.GetComponent<RectTransform>().sizeDelta = new Vector3(100f, 30f, 0f);
        }
    }

    /// <summary>
    /// Positions are screen-pixel centres. For example, with border 40 and margin 120, Exit sits at
    /// (200, 200) and Credits' x is width minus 200.
    /// </summary>
    private void PlaceObjects()
    {
        // The display's resolution sets the frame for all positions. The four corner buttons sit
        // at the same inset, 2·border + margin.
        float screenWidth = Screen.currentResolution.width;
        float screenHeight = Screen.currentResolution.height;

        // Buttons positions
        float btnExitX = 2 * borderSize + marginSize;
        float btnExitY = 2 * borderSize + marginSize;

        float btnCreditsX = screenWidth - (2 * borderSize + marginSize);
        float btnCreditsY = 2 * borderSize + marginSize;

        // Audio sits one button plus half a margin left of Credits. The division is on integers.
        // With width 1920, border 40 and margin 120, Credits is at 1720 and Audio at 1720 − 200 −
        // 60 = 1460.
        float btnAudioX = btnCreditsX - btnSize - (marginSize / 2);

        // The top row mirrors the bottom one. Language, Audio and Tutorial share this y, which is
        // the screen height minus the bottom inset.
        float btnLanguageY = screenHeight - btnExitY;

        float txtSX = screenWidth / 2;
        float txtSY = screenHeight - (2 * borderSize + marginSize);

        //Buttons
        btnExit.GetComponent<RectTransform>().position = new Vector3(btnExitX, btnExitY, 0f);
        btnLanguage.GetComponent<RectTransform>().position = new Vector3(btnCreditsX, btnLanguageY, 0f);
        btnAudio.GetComponent<RectTransform>().position = new Vector3(btnAudioX, btnLanguageY, 0f);
        btnCredits.GetComponent<RectTransform>().position = new Vector3(btnCreditsX, btnCreditsY, 0f);
        btnTutorial.GetComponent<RectTransform>().position = new Vector3(btnExitX, btnLanguageY, 0f);

        //Texts
        txtSelect.GetComponent<RectTransform>().position = new Vector3(txtSX, txtSY, 0f);
        // The advice text is centred horizontally on the bottom button row, between Exit and
        // Credits.
        txtAdvise.GetComponent<RectTransform>().position = new Vector3(txtSX, btnCreditsY, 0f);

        // loading ball
        mySlider.GetComponent<RectTransform>().position = new Vector3(txtSX, marginSize + borderSize / 2, 0f);
    }

    private void ShowTxts()
    {
        // These strings are repeated in MenuLanguage.ChangeLanguage, so a wording change must be
        // made in both places.
        if (english)
        {
            txtSelect.text = "Select Level";
            txtAdvise.text = "End the Tutorial in order to learn how to play";
        }
        else
        {
            txtSelect.text = "Selecciona un Nivel";
            txtAdvise.text = "Completa el Tutorial para aprender a jugar";
        }
    }

    #endregion
}
