// The three scenes, built in code as their inspectors would: every object, field and onClick that
// the scripts read or a player presses, named after the field that holds it, with the real classes.
// What no script places is placed here as the scene would: panels and boards centred, the side
// colours four to a side panel, one above another. Drawn-over objects come later in the hierarchy.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each builder creates its scene's objects from scratch on one canvas, then attaches the scripts
/// and fills their fields and onClick listeners with those objects; several scripts are handed the
/// very same objects rather than separate ones.
/// </summary>
static class Scenes
{
    /// <summary>The board scene, by the name LoadingBarControl loads.</summary>
    public const string Board = "ColorBattle";

    /// <summary>
    /// W and H are read from Screen.currentResolution on each use, which reports the size
    /// Host.Start was given, so they only hold real values after the host has started; both are
    /// ints, so W / 2 for a 1921 px screen is 960.
    /// </summary>
    static int W
    {
        get { return Screen.currentResolution.width; }
    }

    static int H
    {
        get { return Screen.currentResolution.height; }
    }

    /// <summary>
    /// Pairs each name with its builder; Main calls this after Host.Start and before
    /// Host.Open("MainMenu"), and the names must match those that Main and the scripts open.
    /// </summary>
    public static void Register()
    {
        Host.AddScene("MainMenu", MainMenu);
        Host.AddScene(Board, ColorBoard);
        Host.AddScene("Tutorial", Tutorial);
    }

    /// <summary>
    /// The position is set in world space after parenting and is the object's centre: a 200 px wide
    /// object at x 150 spans 50 to 250. A null parent makes a root object, as the canvas and the
    /// prefabs are.
    /// </summary>
    static GameObject Make(string name, GameObject parent, float x, float y, float width, float height)
    {
        var made = new GameObject(name);
        if (parent != null) made.transform.SetParent(parent.transform);
        made.transform.position = new Vector3(x, y, 0f);
        made.transform.sizeDelta = new Vector2(width, height);
        return made;
    }

    /// <summary>
    /// Objects that a script places and sizes start here, at the screen's centre, usually with zero
    /// size.
    /// </summary>
    static GameObject Centred(string name, GameObject parent, float width, float height)
    {
        return Make(name, parent, W / 2, H / 2, width, height);
    }

    /// <summary>
    /// Alpha is always 255; the sprite stays null unless given, which Show prints as "-".
    /// </summary>
    static Image Paint(GameObject target, byte r, byte g, byte b, Sprite sprite = null)
    {
        Image image = target.AddComponent<Image>();
        image.color = new Color32(r, g, b, 255);
        image.sprite = sprite;
        return image;
    }

    static Text Write(GameObject target, string text, int fontSize)
    {
        Text label = target.AddComponent<Text>();
        label.text = text;
        label.fontSize = fontSize;
        return label;
    }

    /// <summary>A button: Image, Button with the click, and an AudioSource for the scripts' clicks.</summary>
    static GameObject Press(GameObject target, Sprite sprite = null)
    {
        Paint(target, 255, 255, 255, sprite);
        target.AddComponent<Button>();
        target.AddComponent<AudioSource>();
        return target;
    }

    /// <summary>
    /// The object must already carry a Button, from Press or SideColours, or GetComponent returns
    /// null and the call throws.
    /// </summary>
    static void OnClick(GameObject target, Action call)
    {
        target.GetComponent<Button>().onClick.AddListener(call);
    }

    /// <summary>
    /// Looks under Resources/Images/Buttons beside the program; when no file of that name,
    /// extension aside, is there, the result is null and the field it fills holds no sprite.
    /// </summary>
    static Sprite Art(string path)
    {
        return (Sprite)Resources.Load("Images/Buttons/" + path, typeof(Sprite));
    }

    /// <summary>
    /// Clips are not read from disk: each is a bare AudioClip carrying only the name that the audio
    /// lines print.
    /// </summary>
    static AudioClip Clip(string name)
    {
        return new AudioClip { name = name };
    }

    /// <summary>
    /// Parent of every object in a scene except the prefabs, centred and exactly screen-sized.
    /// </summary>
    static GameObject Canvas()
    {
        return Make("Canvas", null, W / 2, H / 2, W, H);
    }

    /// <summary>The full-screen background, the side panels of that width, and the board between them.</summary>
    static (GameObject, GameObject, GameObject, GameObject) Table(GameObject canvas, int side)
    {
        // Built in draw order, background first and board last so the board draws over the panels.
        // With W 1920 and side 300, the left panel's centre is at x 150 and the right one's at
        // 1770, each as tall as the screen.
        GameObject background = Centred("background", canvas, W, H);
        Paint(background, 0, 0, 0);
        GameObject bgLeft = Make("bgLeft", canvas, side / 2, H / 2, side, H);
        Paint(bgLeft, 190, 142, 78);
        GameObject bgRight = Make("bgRight", canvas, W - side / 2, H / 2, side, H);
        Paint(bgRight, 190, 142, 78);
        // The board starts at zero size; the script attached to it later, BGManager or BGTutorial,
        // receives the other three objects as transforms.
        GameObject board = Centred("board", canvas, 0, 0);
        Paint(board, 0, 0, 0);
        return (background, bgLeft, bgRight, board);
    }

    /// <summary>A panel's four frames, background_01 outermost to background_04, which the scripts size.</summary>
    static RectTransform[] Frames(GameObject panel)
    {
        var frames = new RectTransform[4];
        // One shade per frame, used for r, g and b alike, with index 0 for background_01.
        byte[] shades = { 0, 190, 0, 71 };
        for (int i = 0; i < 4; i++)
        {
            // All four start centred at zero size and are created outermost first, so each later
            // frame draws over the one before it.
            frames[i] = Centred("background_0" + (i + 1), panel, 0, 0).transform;
            Paint(frames[i].gameObject, shades[i], shades[i], shades[i]);
        }
        return frames;
    }

    static GameObject Slot(int size)
    {
        // A square root object with no parent, e.g. Slot(200) is 200 by 200, turned into a prefab;
        // each board scene builds one of 200 and one of 128 for its manager's two prefab fields,
        // whatever the screen size.
        GameObject slot = Make("Slot", null, 0, 0, size, size);
        Paint(slot, 71, 71, 71);
        Host.MakePrefab(slot);
        return slot;
    }

    /// <summary>The eight colours, Color_00 to Color_07, in pairs from the top: even left, odd right.</summary>
    static GameObject[] SideColours(GameObject canvas, int side, int size, int padding)
    {
        var colours = new GameObject[8];
        for (int i = 0; i < 8; i++)
        {
            float x = i % 2 == 0 ? side / 2 : W - side / 2;
            // Row i / 2, integer division, counts down from the top: rows 0 to 3 sit 1.5, 0.5,
            // -0.5 and -1.5 steps of size + padding from the middle. At 1920x1080 with size 200
            // and padding 20, Color_00 and Color_01 are at y 870 and Color_06 and Color_07 at y
            // 210.
            float y = H / 2 + (1.5f - i / 2) * (size + padding);
            colours[i] = Make("Color_0" + i, canvas, x, y, size, size);
            Paint(colours[i], 255, 255, 255);
            // The Button is added disabled, so the example's click command refuses these colours,
            // although the board scene still adds one listener to each.
            colours[i].AddComponent<Button>().enabled = false;
            // Each colour has its own DragManager, the script the drag command drives, with the
            // slotOver clip, and its own AudioSource.
            colours[i].AddComponent<DragManager>().clip = Clip("slotOver");
            colours[i].AddComponent<AudioSource>();
        }
        return colours;
    }

    static void MainMenu()
    {
        GameObject canvas = Canvas();
        // Four full-screen frames and the menu, created in this order so the menu draws over them;
        // MainMenu receives each one as a transform.
        GameObject background_01 = Centred("background_01", canvas, W, H);
        GameObject background_02 = Centred("background_02", canvas, W, H);
        GameObject background_03 = Centred("background_03", canvas, W, H);
        GameObject background_04 = Centred("background_04", canvas, W, H);
        GameObject menu = Centred("menu", canvas, W, H);
        foreach (GameObject frame in new[] { background_01, background_02, background_03, background_04, menu })
            Paint(frame, 255, 255, 255);
        GameObject levelBoard = Centred("levelBoard", canvas, 0, 0);
        // Both labels start empty with only a font size, so Show leaves them out until a script
        // writes them.
        Text txtSelect = Write(Centred("txtSelect", canvas, 0, 0), string.Empty, 60);
        Text txtAdvise = Write(Centred("txtAdvise", canvas, 0, 0), string.Empty, 40);
        GameObject btnExit = Press(Centred("btnExit", canvas, 0, 0));
        GameObject btnTutorial = Press(Centred("btnTutorial", canvas, 0, 0));
        GameObject btnLanguage = Press(Centred("btnLanguage", canvas, 0, 0));
        GameObject btnAudio = Press(Centred("btnAudio", canvas, 0, 0));
        GameObject btnCredits = Press(Centred("btnCredits", canvas, 0, 0));

        // The credits texts are children of the panel, and MenuCredits receives the panel's frames
        // in the order Frames returns them, credits[0] as background_01.
        GameObject creditsPanel = Centred("creditsPanel", canvas, 0, 0);
        RectTransform[] credits = Frames(creditsPanel);
        Text txt01 = Write(Centred("txt01", creditsPanel, 0, 0), "Credits", 40);
        Text txt02 = Write(Centred("txt02", creditsPanel, 0, 0), "Design and code", 34);
        Text txt03 = Write(Centred("txt03", creditsPanel, 0, 0), "Thanks for playing", 34);
        Text txt04 = Write(Centred("txt04", creditsPanel, 0, 0), "Art and music", 34);

        // Created after the menu and its buttons, so this full-screen layer draws over all of
        // them.
        GameObject shieldScreen = Centred("shieldScreen", canvas, W, H);
        Paint(shieldScreen, 0, 0, 0);
        GameObject imgLoadBarObj = Centred("imgLoadBarObj", canvas, 0, 0);
        Paint(imgLoadBarObj, 6, 53, 0);
        Slider mySlider = imgLoadBarObj.AddComponent<Slider>();
        // The bar's object, with its Slider, is switched off at build time, so Show skips it until
        // a script activates it.
        imgLoadBarObj.SetActive(false);
        GameObject loadBar = Centred("loadBar", canvas, 0, 0);
        loadBar.tag = "Load_Bar";
        AudioSource music = Centred("music", canvas, 0, 0).AddComponent<AudioSource>();
        // This one btnClick clip object is shared by every script in the scene that plays a button
        // click.
        AudioClip menuMusic = Clip("menuMusic");
        AudioClip btnClick = Clip("btnClick");

        // The level button prefab is a 120 by 120 root object, built in full before MakePrefab:
        // Image, Button, AudioSource, a LevelButton bound to its own onClick, and a child Text
        // with an empty label and a disabled KeepAnimButton.
        GameObject btnLevelPrefab = Make("btnLevel", null, 0, 0, 120, 120);
        Press(btnLevelPrefab);
        LevelButton levelButton = btnLevelPrefab.AddComponent<LevelButton>();
        levelButton.btnClick = btnClick;
        OnClick(btnLevelPrefab, levelButton.LoadLevel);
        GameObject number = Make("Text", btnLevelPrefab, 0, 0, 0, 0);
        Write(number, string.Empty, 40);
        number.AddComponent<KeepAnimButton>().enabled = false;
        Host.MakePrefab(btnLevelPrefab);

        // MenuAudio.Start sets the music flags that MainMenu.Start reads.
        MenuAudio menuAudio = btnAudio.AddComponent<MenuAudio>();
        // mainAudio is the same music source that MainMenu.musicSource gets below, and both
        // scripts receive the same menuMusic clip.
        menuAudio.mainAudio = music;
        menuAudio.btnAudio = btnAudio;
        menuAudio.BAudioSprite = Art("200/Volume200");
        menuAudio.MAudioSprite = Art("128/Volume128");
        menuAudio.BAudioOffSprite = Art("200/VolumeOff200");
        menuAudio.MAudioOffSprite = Art("128/VolumeOff128");
        menuAudio.btnClip = btnClick;
        menuAudio.clip = menuMusic;
        OnClick(btnAudio, menuAudio.VolumeOnOff);

        // MainMenu sits on the canvas and holds every frame, button and label above, including the
        // shield, bar object and slider that LoadingBarControl also gets.
        MainMenu mainMenu = canvas.AddComponent<MainMenu>();
        mainMenu.musicSource = music;
        mainMenu.clip = menuMusic;
        mainMenu.background_01 = background_01.transform;
        mainMenu.background_02 = background_02.transform;
        mainMenu.background_03 = background_03.transform;
        mainMenu.background_04 = background_04.transform;
        mainMenu.menu = menu.transform;
        mainMenu.btnExit = btnExit;
        mainMenu.btnLanguage = btnLanguage;
        mainMenu.btnAudio = btnAudio;
        mainMenu.btnTutorial = btnTutorial;
        mainMenu.btnCredits = btnCredits;
        mainMenu.txtSelect = txtSelect;
        mainMenu.txtAdvise = txtAdvise;
        mainMenu.shieldScreen = shieldScreen;
        mainMenu.imgLoadBarObj = imgLoadBarObj;
        mainMenu.mySlider = mySlider;

        // Each button's script lives on the button itself; MenuLanguage holds the same two labels
        // as MainMenu, not copies.
        MenuLanguage menuLanguage = btnLanguage.AddComponent<MenuLanguage>();
        menuLanguage.btnLanguage = btnLanguage;
        menuLanguage.BEngSprite = Art("200/Eng200");
        menuLanguage.MEngSprite = Art("128/Eng128");
        menuLanguage.BSpaSprite = Art("200/Spa200");
        menuLanguage.MSpaSprite = Art("128/Spa128");
        menuLanguage.txtSelect = txtSelect;
        menuLanguage.txtAdvise = txtAdvise;
        menuLanguage.btnClip = btnClick;
        OnClick(btnLanguage, menuLanguage.ChangeLanguage);

        MenuCredits menuCredits = btnCredits.AddComponent<MenuCredits>();
        menuCredits.creditsPanel = creditsPanel;
        menuCredits.background_01 = credits[0];
        menuCredits.background_02 = credits[1];
        menuCredits.background_03 = credits[2];
        menuCredits.background_04 = credits[3];
        menuCredits.txt01 = txt01;
        menuCredits.txt02 = txt02;
        menuCredits.txt03 = txt03;
        menuCredits.txt04 = txt04;
        menuCredits.clip = btnClick;
        OnClick(btnCredits, menuCredits.ShowHideImgCredits);

        MenuExit menuExit = btnExit.AddComponent<MenuExit>();
        menuExit.exitClip = Clip("exitClip");
        OnClick(btnExit, menuExit.Exit);

        MenuTutorial menuTutorial = btnTutorial.AddComponent<MenuTutorial>();
        menuTutorial.btnClick = btnClick;
        OnClick(btnTutorial, menuTutorial.LoadTutorial);

        // SelectLevel sits on the zero-size levelBoard, which has no Image, so Show never lists
        // the board itself.
        levelBoard.AddComponent<SelectLevel>().btnLevelPrefab = btnLevelPrefab;

        // The shield, bar object and slider are the same objects MainMenu holds, so both scripts
        // act on one load bar.
        LoadingBarControl loadingBarControl = loadBar.AddComponent<LoadingBarControl>();
        loadingBarControl.shieldScreen = shieldScreen;
        loadingBarControl.loadingBarObj = imgLoadBarObj;
        loadingBarControl.mySlider = mySlider;
    }

    static void ColorBoard()
    {
        // The layout depends on width alone: above 1700 px, side panels are 300 and colours 200,
        // else 200 and 128; 1920 counts as big, while 1280 and exactly 1700 do not.
        bool big = W > 1700;
        int side = big ? 300 : 200;
        int size = big ? 200 : 128;
        GameObject canvas = Canvas();
        (GameObject background, GameObject bgLeft, GameObject bgRight, GameObject board) = Table(canvas, side);
        Text txtLevel = Write(Centred("txtLevel", canvas, 0, 0), string.Empty, 60);
        Text txtAdvise = Write(Centred("txtAdvise", canvas, 0, 0), string.Empty, 40);
        // The one label placed here: centred on x, with its 50 px height centred 25 below H, so
        // its edge meets y = H.
        Text txtComment = Write(Make("txtComment", canvas, W / 2, H - 25, 860, 50), string.Empty, 30);
        GameObject btnRestart = Press(Centred("btnRestart", canvas, 0, 0));
        GameObject btnBack = Press(Centred("btnBack", canvas, 0, 0));
        GameObject btnHelp = Press(Centred("btnHelp", canvas, 0, 0));
        GameObject btnLanguage = Press(Centred("btnLanguage", canvas, 0, 0));
        GameObject toolTip = Centred("toolTip", canvas, 0, 0);
        Paint(toolTip, 255, 255, 255);
        GameObject changePanel = Centred("changePanel", canvas, 0, 0);
        Paint(changePanel, 190, 142, 78);
        Text txtEnd = Write(Centred("txtEnd", canvas, 0, 0), string.Empty, 40);
        GameObject nextLevelButton = Press(Centred("nextLevelButton", canvas, 0, 0));
        GameObject nextPhaseButton = Press(Centred("nextPhaseButton", canvas, 0, 0));
        // Padding is 20 at either size; the colours are created after the buttons and panels, so
        // they draw over them.
        GameObject[] colours = SideColours(canvas, side, size, 20);
        AudioSource music = Centred("music", canvas, 0, 0).AddComponent<AudioSource>();
        GameObject gameManagerObject = Centred("gameManager", canvas, 0, 0);
        gameManagerObject.AddComponent<AudioSource>();
        GameObject ads = Centred("ads", canvas, 0, 0);
        AudioClip btnClick = Clip("btnClick");

        // BGManager before GameManager: GameManager.Start paints the slots BGManager.Start makes.
        BGManager bgManager = board.AddComponent<BGManager>();
        bgManager.background = background.transform;
        bgManager.bgLeft = bgLeft.transform;
        bgManager.bgRight = bgRight.transform;
        bgManager.bColorPrefab = Slot(200);
        bgManager.mColorPrefab = Slot(128);
        bgManager.btnRestart = btnRestart;
        bgManager.btnBack = btnBack;
        bgManager.btnHelp = btnHelp;
        bgManager.btnLanguage = btnLanguage;
        // BGManager plays through an AudioSource added to the board, the object it sits on.
        bgManager.audioSrc = board.AddComponent<AudioSource>();
        bgManager.backClip = btnClick;
        bgManager.helpClip = Clip("helpClip");
        bgManager.toolTip = toolTip;
        bgManager.txtLevel = txtLevel;
        bgManager.txtAdvise = txtAdvise;
        bgManager.changePanel = changePanel;
        bgManager.nextPhaseButton = nextPhaseButton;
        bgManager.nextLevelButton = nextLevelButton;
        bgManager.txtEnd = txtEnd;
        OnClick(btnHelp, bgManager.ShowHideToolTipPanel);
        OnClick(btnLanguage, bgManager.ChangeLanguage);
        Action[] helps =
        {
            bgManager.BlackOnClick, bgManager.WhiteOnClick, bgManager.PurpleOnClick, bgManager.OrangeOnClick,
            bgManager.RedOnClick, bgManager.BlueOnClick, bgManager.GreenOnClick, bgManager.YellowOnClick
        };
        // helps[i] goes to Color_0i, so Color_00 on the left gets BlackOnClick and Color_01 on the
        // right WhiteOnClick; this array must follow the order SideColours creates the colours in.
        for (int i = 0; i < 8; i++) OnClick(colours[i], helps[i]);

        GameManager gameManager = gameManagerObject.AddComponent<GameManager>();
        gameManager.musicGame = music;
        // GameManager gets these seven clips as one array, so their position in it is all that
        // ties each clip to its use.
        gameManager.audioClips = new[]
        {
            Clip("moveClip"), Clip("restartClip"), Clip("levelClearClip"), Clip("phase2Music"),
            Clip("phase3Music"), Clip("endMusic"), Clip("phase1Music")
        };
        gameManager.txtComment = txtComment;
        gameManager.btnRestart = btnRestart;
        gameManager.btnHelp = btnHelp;
        // btnHome is the btnBack object, the same one that BGManager and MenuBack receive.
        gameManager.btnHome = btnBack;
        gameManager.changePanel = changePanel;
        gameManager.txtEnd = txtEnd;
        gameManager.nextPhaseButton = nextPhaseButton;
        gameManager.nextLevelButton = nextLevelButton;
        // Only GameManager listens on the restart button; BGManager is handed the button but gets
        // no listener on it here.
        OnClick(btnRestart, gameManager.RestartLevel);
        OnClick(nextLevelButton, gameManager.NextLevel);
        OnClick(nextPhaseButton, gameManager.NextPhase);

        MenuBack menuBack = btnBack.AddComponent<MenuBack>();
        menuBack.btnClip = btnClick;
        OnClick(btnBack, menuBack.BackMenuFromGame);

        // AdInterstitial is attached with no field set.
        ads.AddComponent<AdInterstitial>();
    }

    static void Tutorial()
    {
        // Here the threshold is 1600 and inclusive: 1600 px wide already gets 300 px panels, 200
        // px colours and 30 px padding, while 1280 gets 200, 128 and 20.
        bool big = W >= 1600;
        int side = big ? 300 : 200;
        int size = big ? 200 : 128;
        GameObject canvas = Canvas();
        (GameObject background, GameObject bgLeft, GameObject bgRight, GameObject board) = Table(canvas, side);
        Text txtInfo = Write(Centred("txtInfo", canvas, 0, 0), string.Empty, 36);
        Text txtTest = Write(Centred("txtTest", canvas, 0, 0), string.Empty, 36);
        GameObject msgPanel = Centred("msgPanel", canvas, 0, 0);
        RectTransform[] frames = Frames(msgPanel);
        Text txtComment_01 = Write(Centred("txtComment_01", canvas, 0, 0), string.Empty, 36);
        Text txtComment_02 = Write(Centred("txtComment_02", canvas, 0, 0), string.Empty, 36);
        GameObject continueBtn = Press(Centred("continueBtn", canvas, 0, 0));
        GameObject btnBack = Press(Centred("btnBack", canvas, 0, 0));
        GameObject btnLanguage = Press(Centred("btnLanguage", canvas, 0, 0));
        // The colours are not kept and no listener is added to them here; with padding 30 at
        // 1920x1080, Color_00 sits at y 885.
        SideColours(canvas, side, size, big ? 30 : 20);
        GameObject tutorialManagerObject = Centred("tutorialManager", canvas, 0, 0);
        AudioClip btnClick = Clip("btnClick");

        // BGTutorial before TutorialManager: TutorialManager.Start sets the title's font size after it.
        BGTutorial bgTutorial = board.AddComponent<BGTutorial>();
        bgTutorial.background = background.transform;
        bgTutorial.bgLeft = bgLeft.transform;
        bgTutorial.bgRight = bgRight.transform;
        bgTutorial.bColorPrefab = Slot(200);
        bgTutorial.mColorPrefab = Slot(128);
        // BGTutorial gets the message panel's frames, outermost first, while TutorialManager gets
        // the panel itself.
        bgTutorial.background_01 = frames[0];
        bgTutorial.background_02 = frames[1];
        bgTutorial.background_03 = frames[2];
        bgTutorial.background_04 = frames[3];
        bgTutorial.btnBack = btnBack;
        bgTutorial.btnLanguage = btnLanguage;
        // continueBtn is BGTutorial's btnChangePhase and is also the button whose click runs
        // TutorialManager.CheckPhase.
        bgTutorial.btnChangePhase = continueBtn;
        // Eight sprites in pairs, the 200 then the 128 of Home, Eng, Spa and BtnNext; any whose
        // file is absent stays null in its place, so the positions never shift.
        bgTutorial.btnSprites = new[]
        {
            Art("200/Home200"), Art("128/Home128"), Art("200/Eng200"), Art("128/Eng128"),
            Art("200/Spa200"), Art("128/Spa128"), Art("200/BtnNext200"), Art("128/BtnNext128")
        };
        bgTutorial.txtInfo = txtInfo;
        bgTutorial.txtTest = txtTest;
        bgTutorial.txtComment_01 = txtComment_01;
        bgTutorial.txtComment_02 = txtComment_02;

        TutorialManager tutorialManager = tutorialManagerObject.AddComponent<TutorialManager>();
        tutorialManager.msgPanel = msgPanel;
        tutorialManager.txtComment_01 = txtComment_01;
        tutorialManager.txtComment_02 = txtComment_02;
        tutorialManager.continueBtn = continueBtn;
        tutorialManager.btnBack = btnBack;
        tutorialManager.btnLanguage = btnLanguage;
        tutorialManager.txtInfo = txtInfo;
        tutorialManager.txtTest = txtTest;
        // TutorialManager plays through an AudioSource on its own object.
        tutorialManager.audioSrc = tutorialManagerObject.AddComponent<AudioSource>();
        tutorialManager.clipBtn = btnClick;
        tutorialManager.clipOK = Clip("clipOK");
        tutorialManager.clipWrong = Clip("clipWrong");
        OnClick(continueBtn, tutorialManager.CheckPhase);

        // TutoLanguage shares btnLanguage with TutorialManager and BGTutorial.
        TutoLanguage tutoLanguage = btnLanguage.AddComponent<TutoLanguage>();
        tutoLanguage.btnLanguage = btnLanguage;
        tutoLanguage.BEngSprite = Art("200/Eng200");
        tutoLanguage.MEngSprite = Art("128/Eng128");
        tutoLanguage.BSpaSprite = Art("200/Spa200");
        tutoLanguage.MSpaSprite = Art("128/Spa128");
        tutoLanguage.btnClip = btnClick;
        OnClick(btnLanguage, tutoLanguage.ChangeLanguage);

        MenuBack menuBack = btnBack.AddComponent<MenuBack>();
        menuBack.btnClip = btnClick;
        // The tutorial binds BackMenuFromTutorial, where the board scene binds BackMenuFromGame.
        OnClick(btnBack, menuBack.BackMenuFromTutorial);
    }
}
