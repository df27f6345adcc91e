/*
 * Lays out the game screen's interface at startup and keeps its texts and help images in step with
 * the level, the language and the help panel. Start picks a 200 or 128 px tile size from the
 * screen width. It then builds 16 tiles in a 4 by 4 board, styles the eight side colors it finds
 * by name, loads sprites from Resources, and places the buttons, texts and panels; this order
 * matters because later steps read sizes and positions set by earlier ones. A coroutine hides the
 * controls for five seconds, after which Update rewrites the level and advice texts whenever
 * GameManager.level or the language changes. Public handlers toggle the help panel, where side
 * colors switch from dragging to clicking and each color shows a help sprite chosen by language
 * and GameManager.phaseGame, and switch the language flag shared with MainMenu and BGTutorial.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Needs a RectTransform on its own GameObject, which PlaceCentralColors resizes into the board,
/// and active objects named Color_00 to Color_07 in the scene for the side colors.
/// </summary>
public class BGManager : MonoBehaviour
{
	// We have 3 panels everywhere: Left, central and right.
	public RectTransform background;

	// They are RectTransforms, so we can change its sizes.
	public RectTransform bgLeft;
	public RectTransform bgRight;

	// We get our image resolution
	int widthResolutionScreen;
	/// <summary>
	/// Width in pixels of each side panel, 300 when the screen is wider than 1700 px and 200
	/// otherwise; PlaceButtons also uses it as the inner edge of the side panels.
	/// </summary>
	int bgSideWidthSize;

	/// <summary>
	/// Tile size, only ever 200 or 128 as set by SetSizes; many methods branch on exactly these two
	/// values, and with any other value those branches would do nothing.
	/// </summary>
	int prefabSize;

	// Colors that will be contained in our slots
	public GameObject bColorPrefab;
	public GameObject mColorPrefab;

	/// <summary>
	/// Set in PlaceCentralColors to this object's own RectTransform.
	/// </summary>
	RectTransform boardRect;

	/// <summary>
	/// Board size in pixels, derived in PlaceCentralColors; the tool tip, the change-phase panel
	/// and the text layout are sized from it, so PlaceCentralColors must run before them.
	/// </summary>
	float boardWidth;
	float boardHight;

	/// <summary>
	/// 16 slots in 4 rows gives slots / rows = 4 columns; both are integers, so the division would
	/// truncate if slots were not a multiple of rows.
	/// </summary>
	int rows;
	int slots;

	/// <summary>
	/// Gap in pixels between tiles and around the board edge, used for both axes.
	/// </summary>
	float slotPaddingLeft;
	float slotPaddingTop;

	// Buttons
	public GameObject btnRestart;
	public GameObject btnBack;
	public GameObject btnHelp;
	public GameObject btnLanguage;
	/// <summary>
	/// Filled by LoadImgResources: 0 restart, 1 home, 2 info, 3 and 4 the two language icons, 5
	/// next; PlaceButtons and ChangeLanguage index it.
	/// </summary>
	Sprite[] btnSprites;

	// Sounds
	public AudioSource audioSrc;
	public AudioClip backClip;
	public AudioClip helpClip;

	// Colors Side Menu activation or desactivation
	int[] onOffColors;

	// ToolTip Panel
	public GameObject toolTip;
	/// <summary>
	/// True while the help panel is closed; ShowHideToolTipPanel flips it, and Update uses it to
	/// choose help text over level text.
	/// </summary>
	public bool toolTipHidden;

	// Language
	public Text txtLevel;
	public Text txtAdvise;
	/// <summary>
	/// Set by ChangeLanguage and cleared only by ShowTextLanguage. While the help panel is open,
	/// Update calls ShowHelpText instead, so the flag stays true and Update keeps calling
	/// ShowHelpText every frame until the panel closes.
	/// </summary>
	bool languageChanged;


	// Test y final
	int levelTest;
	/// <summary>
	/// False until the five-second wait in HideButtonsWhileLoad ends; before that Update changes no
	/// text, so the loading text stays on screen.
	/// </summary>
	bool afterFirstLoad;
	public GameObject changePanel;
	public GameObject nextPhaseButton;
	public GameObject nextLevelButton;
	public Text txtEnd;

	// Optionally Help Panels for each Colour
	Sprite[] imgHelpSprites;
	/// <summary>
	/// Icon sprites for the side colors in help mode. ShowIconHelpColors reads them by color index
	/// 0 to 7, so the icon folder must hold at least eight sprites.
	/// </summary>
	Sprite[] icnHelpSprites;
	/// <summary>
	/// Per-color help images. The OnClick handlers read indices 0 to 11 for English and 12 to 23
	/// otherwise, so the loaded folder must hold at least 24 sprites, in the order
	/// Resources.LoadAll returns them.
	/// </summary>
	Sprite[] imgIcnHelpSprites;

	// Here are the colors:
	//
	// Black - White
	// Purple - Orange
	// Red - Blue
	// Green - Yellow
	//
	Color32[] myColors = new Color32[] {new Color32(0, 0, 0, 255),      new Color32(255, 255, 255, 255),
		new Color32(178, 112, 177, 255), new Color32(255, 109, 0, 255), new Color32(206, 57, 57, 255),
		new Color32(36, 76, 146, 255),   new Color32(108, 136, 10, 255), new Color32(255, 240, 0, 255) };


	/// <summary>
	/// Static, so other scripts read it without a reference; Start copies it from MainMenu.english,
	/// and ChangeLanguage negates it.
	/// </summary>
	public static bool english;

	/// <summary>
	/// Static and replaced by a new list in each Start, so AllColors returns the tiles of the most
	/// recently started instance.
	/// </summary>
	static List<GameObject> allColors;
	
	/// <summary>
	/// The 16 board tiles, in row-major order after PlaceCentralColors (index y * 4 + x); null
	/// until the first Start runs.
	/// </summary>
	public static List<GameObject> AllColors
	{
		get
		{
			return allColors;
		}
	}


	void Start ()
	{
		// Copied once here; after that, ChangeLanguage flips this field and MainMenu.english
		// together.
		english = MainMenu.english;

		afterFirstLoad = false;

		allColors = new List<GameObject> ();
		// One entry per entry of myColors, as EnableSideColors and PlaceSideColors index it.
		onOffColors = new int[ myColors.Length ];

		// Screen.currentResolution is the display's resolution, which can differ from the game
		// window's size; every size and position below derives from this width.
		widthResolutionScreen = Screen.currentResolution.width;

		rows  = 4;
		slots = 16;

		slotPaddingLeft = 20;
		slotPaddingTop  = 20;

		// Must run before anything reads bgSideWidthSize or prefabSize, which every call below
		// does.
		SetSizes ();

		// Sides of the panel size
		bgLeft.sizeDelta  = new Vector3 (bgSideWidthSize, background.sizeDelta.y, 0);
		bgRight.sizeDelta = new Vector3 (bgSideWidthSize, background.sizeDelta.y, 0);

		// All color list to move
		EnableSideColors ();

		// Creates allColors, which PlaceCentralColors positions and PlaceButtons reads at index
		// 15, so both must come after it.
		CreateListPrefabs ();

		// Get Images from the resources that will be placed and deleted when necessary
		LoadImgResources ();

		// Change color only once
		PlaceCentralColors ();
		// EnableSideColors has set every onOffColors entry to 1, so no side color is hidden here.
		PlaceSideColors   ();

		// Buttons positions and icons
		PlaceButtons ();

		languageChanged = false;

		// Text
		SetSizeTxtLevelAdvise ();

		// Panel size and position
		SetSizeToolTipPanel   ();
		// Both panels are sized from boardWidth and boardHight, so they must follow
		// PlaceCentralColors.
		SetSizeChangePhasePanel ();

		// Load level text with no text help
		ShowLoadLevelText ();

		// The coroutine runs up to its first yield immediately, so the colors and buttons are
		// hidden before Start returns.
		StartCoroutine (HideButtonsWhileLoad ());


		// ToolTip Panel
		toolTipHidden = true;

		// We need this to be fasted than GameManager to take the proper level
		levelTest = 1;

		// Hidden from the start; this class never enables it again.
		txtEnd.enabled = false;
	}
	
	void Update ()
	{
		// CheckLevel is skipped while languageChanged is true, so a level change in that frame is
		// caught on a later frame. CheckLevel also stores the new level, so each change is
		// reported once, and changes reported before afterFirstLoad leave the text alone.
		if (languageChanged || CheckLevel ())
		{
			if (afterFirstLoad)
			{
				// Help text or level text
				if (!toolTipHidden)
					ShowHelpText ();
				else
				{
					// ShowTextLanguage clears languageChanged, so a language change causes a
					// single refresh.
					ShowLevelText   ();
					ShowTextLanguage ();
				}
			}
		}
	}

	// It must start when the main scene starts
	// level text in english , then in spanish and then levle text and level advise
	IEnumerator HideButtonsWhileLoad()
	{
		// Hides all eight side colors regardless of onOffColors. The restart button is not touched
		// here because PlaceButtons has already deactivated it.
		HideColorsToMove ();
		btnHelp    .SetActive (false);
		btnBack    .SetActive (false);
		btnLanguage.SetActive (false);

		// WaitForSeconds counts scaled time, so the wait depends on Time.timeScale.
		yield return new WaitForSeconds (5);

		btnHelp    .SetActive (true);
		btnBack    .SetActive (true);
		btnLanguage.SetActive (true);

		// Replaces the text set by ShowLoadLevelText with the current level and its advice line.
		ShowLevelText    ();
		ShowTextLanguage ();

		// Turns all eight colors back on, including any marked 0 in onOffColors.
		ShowColorsToMove ();

		// From here on, Update may rewrite the texts.
		afterFirstLoad = true;
	}

	bool CheckLevel()
	{
		// Example: with levelTest 1 and GameManager.level 2, it returns true once and stores 2,
		// then returns false until the level changes again. Start sets levelTest to 1, so level 1
		// on the first frame reports no change.
		if (levelTest != GameManager.level)
		{
			levelTest = GameManager.level;
			return true;
		}
		else
			return false;
	}







	/// <summary>
	/// Worked cases: a width of 1920 gives side panels of 300 and tiles of 200, while 1280 gives
	/// 200 and 128. The two branches cover every width.
	/// </summary>
	void SetSizes()
	{
		// Resolution between 1024 and 1920

		// 200 px if bigger than 1700 px | or 128 if less.

		if (widthResolutionScreen > 1700)
		{
			bgSideWidthSize = 300;
			prefabSize = 200;
		}
		else if (widthResolutionScreen <= 1700)
		{
			bgSideWidthSize = 200;
			prefabSize = 128;
		}
	}



	/// <summary>
	/// Marks every side color as shown; PlaceSideColors hides only entries left at 0.
	/// </summary>
	void EnableSideColors()
	{
		for (int i = 0; i < myColors.Length; ++i)
		{
			onOffColors[ i ] = 1;
		}
	}



	/// <summary>
	/// The outer loop runs myColors.Length / 4 = 2 times over the 8 colors, giving 16 tiles. Names
	/// run Slot_0 to Slot_7 on the first pass and Slot_8 to Slot_15 on the second, so each tile's
	/// number equals its index in allColors.
	/// </summary>
	void CreateListPrefabs()
	{
		// 2 times the legth of all collors starting from 0
		for (int j = 0; j < (myColors.Length / 4); ++j)
		{
			for (int i = 0; i < myColors.Length; ++i)
			{
				GameObject color;

				// Big and medium prefabs
				if (prefabSize == 200)
					color = Instantiate (bColorPrefab);
				else
					color = Instantiate (mColorPrefab);


				if (j != 1)
					color.name = "Slot_" + i;
				else
					color.name = "Slot_" + (i + 8);


				// By default, SetParent keeps the world scale by changing localScale, so
				// localScale is set back to 1 to make tiles follow this board's scale.
				color.transform.SetParent (this.transform);
				color.transform.localScale = new Vector3 (1f, 1f, 1f);

				allColors.Add (color);
			}
		}
	}




	void PlaceCentralColors()
	{
		// Worked numbers: with 200 px tiles the board is (16 / 4) * (200 + 20) + 20 = 900 px wide
		// and 4 * 220 + 20 = 900 px high; with 128 px tiles both come to 612.
		boardWidth = slots / rows * (prefabSize + slotPaddingLeft) + slotPaddingLeft;
		boardHight = rows * (prefabSize + slotPaddingTop) + slotPaddingTop;

		boardRect = GetComponent<RectTransform>();
		boardRect.SetSizeWithCurrentAnchors (RectTransform.Axis.Horizontal, boardWidth);
		boardRect.SetSizeWithCurrentAnchors (RectTransform.Axis.Vertical, boardHight);

		int columns = slots / rows;
		
		int lastSlot = 0;
		for (int y = 0; y < rows; ++y)
		{
			for (int x = 0; x < columns; ++x)
			{
				// Offsets are measured from the board center: x = 20 * (x + 1) + prefabSize * x +
				// prefabSize / 2 - boardWidth / 2, which with 200 px tiles gives -330 for column 0
				// and 330 for column 3. y mirrors this, from +330 in row 0 down to -330 in row 3.
				// prefabSize / 2 is integer division.
				allColors[ lastSlot ].GetComponent<RectTransform>().localPosition = boardRect.localPosition
				                                                                  + new Vector3
				                                                                    (slotPaddingLeft * (x + 1) + prefabSize * x
				                                                                     + prefabSize / 2 - boardWidth / 2,
				                                                                     -(slotPaddingTop * (y + 1) + prefabSize * y)
				                                                                     - prefabSize / 2 + boardHight / 2);

				allColors[ lastSlot ].GetComponent<RectTransform>().SetSizeWithCurrentAnchors (RectTransform.Axis.Horizontal,
				                                                                               prefabSize);
				allColors[ lastSlot ].GetComponent<RectTransform>().SetSizeWithCurrentAnchors (RectTransform.Axis.Vertical,
				                                                                               prefabSize);

				// Filling goes row by row, so index = y * columns + x, and index 15 is the
				// bottom-right tile.
				++lastSlot;
			}
		}
	}


	// Place the 8 side colors
	void PlaceSideColors()
	{
		// A color is hidden only when its onOffColors entry is 0; a color with entry 1 keeps
		// whatever Image enabled state it already had.
		Button btnColor;

		// Init Black to White with the original colors
		for (int i = 0; i < myColors.Length; ++i)
		{
			// GameObject.Find returns only active objects; a missing or inactive Color_0i gives
			// null, and the next line throws.
			GameObject c = GameObject.Find ("Color_0" + i);

			// Clears any icon left by ShowIconHelpColors and restores the plain color tint, which
			// is why closing the help panel calls this method.
			c.GetComponent<Image> ().sprite = null;
			c.GetComponent<Image> ().color  = myColors[ i ];
			c.GetComponent<RectTransform> ().sizeDelta = new Vector3 (prefabSize, prefabSize, 0);

			// Clicking is turned off; DisableDragEnableClickColors turns it back on only while the
			// help panel is open.
			btnColor = c.GetComponent<Button>();
			btnColor.enabled = false;

			// Hide the color in case i is not enabled
			if (onOffColors[ i ] == 0)
				c.GetComponent<Image>().enabled = false;
		}
	}

	// Show colors with dark icons in the menu (Tutorial)
	void ShowIconHelpColors()
	{
		// Init Black to White with the original colors
		for (int i = 0; i < myColors.Length; ++i)
		{
			GameObject c = GameObject.Find ("Color_0" + i);

			// A white tint lets the icon sprite show its own colors instead of being tinted.
			c.GetComponent<Image> ().color  = new Color32(255, 255, 255, 255);
			c.GetComponent<Image> ().sprite = icnHelpSprites[ i ];
			c.GetComponent<RectTransform> ().sizeDelta = new Vector3 (prefabSize, prefabSize, 0);

			// Records whether each color was visible before help mode, so PlaceSideColors can hide
			// it again when the panel closes. Every icon is then shown, so all eight can be
			// clicked.
			if (c.GetComponent<Image> ().IsActive())
				onOffColors[ i ] = 1;
			else
				onOffColors[ i ] = 0;

			c.GetComponent<Image>().enabled = true;
		}
	}


	
	void PlaceButtons()
	{
		// Horizontal gap between the right edge of tile 15 and the right side panel. It reads the
		// tile's world position, so PlaceCentralColors must already have run. Example: width 1920,
		// side panel 300, tile 15 centered at x 1290 with size 200 gives 1920 - 300 - 1390 = 230.
		float btnDist = widthResolutionScreen - bgSideWidthSize
			            - (allColors[ 15 ].GetComponent<RectTransform>().position.x + prefabSize / 2);
		
		// Center of that gap, 1920 - 300 - 115 = 1505 in the example; posButtonLeft mirrors it at
		// 300 + 115 = 415, so the two columns are symmetric only if the board is centered.
		float posButtonRight = widthResolutionScreen - bgSideWidthSize - btnDist / 2;
		
		// The Y of the restart and back buttons. With a 200 px prefab it places them 110 px up
		// from the bottom.
		float posButtonBottom = prefabSize / 2 + 10;
		float posButtonLeft = bgSideWidthSize + btnDist / 2;

		// The top row of buttons sits half a tile plus 10 px below the top edge, for example 1080
		// - 100 - 10 = 970.
		float posButtonTop = UnityEngine.Screen.currentResolution.height - prefabSize / 2 - 10;

		// Restart button
		if (prefabSize == 200)
		{
			// The two branches differ only in the square size, 200 or 128, which matches the tile.
			// The language button shows the sprite at index 4 while english is true and index 3
			// otherwise, the same rule ChangeLanguage uses.
			btnRestart.GetComponent<RectTransform> ().sizeDelta = new Vector3 (200, 200, 0);
			btnBack   .GetComponent<RectTransform> ().sizeDelta = new Vector3 (200, 200, 0);
			btnHelp   .GetComponent<RectTransform> ().sizeDelta = new Vector3 (200, 200, 0);
			btnLanguage.GetComponent<RectTransform>().sizeDelta = new Vector3 (200, 200, 0);

			nextPhaseButton.GetComponent<RectTransform>().sizeDelta = new Vector3 (200, 200, 0);
			nextLevelButton.GetComponent<RectTransform>().sizeDelta = new Vector3 (200, 200, 0); 

			btnRestart.GetComponent<Image> ().sprite = btnSprites[ 0 ];
			btnBack   .GetComponent<Image> ().sprite = btnSprites[ 1 ];
			btnHelp   .GetComponent<Image> ().sprite = btnSprites[ 2 ];

			if (english)
				btnLanguage.GetComponent<Image>().sprite = btnSprites[ 4 ];
			else
				btnLanguage.GetComponent<Image>().sprite = btnSprites[ 3 ];

			nextPhaseButton.GetComponent<Image>().sprite = btnSprites[ 5 ];
			nextLevelButton.GetComponent<Image>().sprite = btnSprites[ 5 ];
		}
		else if (prefabSize == 128)
		{
			btnRestart.GetComponent<RectTransform> ().sizeDelta = new Vector3 (128, 128, 0);
			btnBack   .GetComponent<RectTransform> ().sizeDelta = new Vector3 (128, 128, 0);
			btnHelp   .GetComponent<RectTransform> ().sizeDelta = new Vector3 (128, 128, 0);
			btnLanguage.GetComponent<RectTransform>().sizeDelta = new Vector3 (128, 128, 0);

			nextPhaseButton.GetComponent<RectTransform>().sizeDelta = new Vector3 (128, 128, 0);
			nextLevelButton.GetComponent<RectTransform>().sizeDelta = new Vector3 (128, 128, 0);
			
			btnRestart.GetComponent<Image>().sprite = btnSprites[ 0 ];
			btnBack   .GetComponent<Image>().sprite = btnSprites[ 1 ];
			btnHelp   .GetComponent<Image>().sprite = btnSprites[ 2 ];
			
			if (english)
				btnLanguage.GetComponent<Image>().sprite = btnSprites[ 4 ];
			else
				btnLanguage.GetComponent<Image>().sprite = btnSprites[ 3 ];

			nextPhaseButton.GetComponent<Image>().sprite = btnSprites[ 5 ];
			nextLevelButton.GetComponent<Image>().sprite = btnSprites[ 5 ];
		}
		
		btnRestart.GetComponent<RectTransform>().position = new Vector3 (posButtonRight, posButtonBottom, 0);
		btnBack   .GetComponent<RectTransform>().position = new Vector3 (posButtonLeft, posButtonBottom, 0);
		btnHelp   .GetComponent<RectTransform>().position = new Vector3 (posButtonLeft, posButtonTop, 0);

		btnLanguage.GetComponent<RectTransform>().position = new Vector3 (posButtonRight, posButtonTop, 0);

		// Both next buttons share one spot at the screen center, a quarter tile below it (50 or 32
		// px), so they overlap exactly.
		nextPhaseButton.GetComponent<RectTransform>().position = new Vector3 (widthResolutionScreen / 2,
		                                                                      (UnityEngine.Screen.currentResolution.height / 2)
		                                                                      - prefabSize / 4, 0);

		nextLevelButton.GetComponent<RectTransform>().position = new Vector3 (widthResolutionScreen / 2,
		                                                                      (UnityEngine.Screen.currentResolution.height / 2)
		                                                                      - prefabSize / 4, 0);

		// Restart and both next buttons start inactive; EnableLowButtons shows restart only when
		// GameManager.btnRestartOn is true.
		btnRestart.SetActive (false);

		nextPhaseButton.SetActive (false);
		nextLevelButton.SetActive (false);
	}




	void LoadImgResources()
	{
		// Paths are relative to a Resources folder and have no file extension, as Resources.Load
		// expects.
		string pathHelpSmall  = "Images/HelpPanels/Medium/";
		string pathHelpBig    = "Images/HelpPanels/Big/";
		string pathIconsSmall = "Images/HelpIcons/128/";
		string pathIconsBig   = "Images/HelpIcons/200/";
		
		btnSprites = new Sprite[ 6 ];
		imgHelpSprites = new Sprite[ 2 ];

		// Sprite size follows the same width as prefabSize in SetSizes: 200 px above 1700.
		if (widthResolutionScreen > 1700)
		{
			btnSprites[ 0 ] = (Sprite) Resources.Load ("Images/Buttons/200/Restart200", typeof (Sprite));
			btnSprites[ 1 ] = (Sprite) Resources.Load ("Images/Buttons/200/Home200", typeof (Sprite));
			btnSprites[ 2 ] = (Sprite) Resources.Load ("Images/Buttons/200/Info200", typeof (Sprite));
			btnSprites[ 3 ] = (Sprite) Resources.Load ("Images/Buttons/200/Eng200", typeof (Sprite));
			btnSprites[ 4 ] = (Sprite) Resources.Load ("Images/Buttons/200/Spa200", typeof (Sprite));
			btnSprites[ 5 ] = (Sprite) Resources.Load ("Images/Buttons/200/BtnNext200", typeof (Sprite));


			// LoadAll returns every Sprite in the folder. The handlers pick entries by fixed
			// index, so the folder's contents and the order LoadAll returns them decide which
			// image each color shows.
			Object[] helpPanels   = Resources.LoadAll (pathHelpBig, typeof (Sprite));
			imgIcnHelpSprites = new Sprite[helpPanels.Length];

			for (int i = 0; i < helpPanels.Length; ++i)
				imgIcnHelpSprites[ i ] = (Sprite) helpPanels[ i ];


			Object[] helpIcons    = Resources.LoadAll (pathIconsBig, typeof (Sprite));
			icnHelpSprites = new Sprite[helpIcons.Length];

			for (int i = 0; i < helpIcons.Length; ++i)
				icnHelpSprites[ i ] = (Sprite) helpIcons[ i ];

			// General help images, index 0 for English and 1 otherwise, read by SetImgHelpToolTip
			// and ChangeLanguage.
			imgHelpSprites[ 0 ] = (Sprite) Resources.Load ("Images/HelpPanels/ENG_BPanelHelp", typeof (Sprite));
			imgHelpSprites[ 1 ] = (Sprite) Resources.Load ("Images/HelpPanels/SPA_BPanelHelp", typeof (Sprite));
		}
		else
		{
			btnSprites[ 0 ] = (Sprite) Resources.Load ("Images/Buttons/128/Restart128", typeof (Sprite));
			btnSprites[ 1 ] = (Sprite) Resources.Load ("Images/Buttons/128/Home128", typeof (Sprite));
			btnSprites[ 2 ] = (Sprite) Resources.Load ("Images/Buttons/128/Info128", typeof (Sprite));
			btnSprites[ 3 ] = (Sprite) Resources.Load ("Images/Buttons/128/Eng128", typeof (Sprite));
			btnSprites[ 4 ] = (Sprite) Resources.Load ("Images/Buttons/128/Spa128", typeof (Sprite));
			btnSprites[ 5 ] = (Sprite) Resources.Load ("Images/Buttons/128/BtnNext128", typeof (Sprite));
			

			Object[] helpPanels = Resources.LoadAll (pathHelpSmall, typeof(Sprite));
			imgIcnHelpSprites = new Sprite[helpPanels.Length];

			for (int i = 0; i < helpPanels.Length; ++i)
				imgIcnHelpSprites[ i ] = (Sprite) helpPanels[ i ];
			
			
			Object[] helpIcons = Resources.LoadAll (pathIconsSmall, typeof(Sprite));
			icnHelpSprites = new Sprite[helpIcons.Length];
			
			for (int i = 0; i < helpIcons.Length; ++i)
				icnHelpSprites[ i ] = (Sprite) helpIcons[ i ];

			imgHelpSprites[ 0 ] = (Sprite) Resources.Load ("Images/HelpPanels/ENG_MPanelHelp", typeof (Sprite));
			imgHelpSprites[ 1 ] = (Sprite) Resources.Load ("Images/HelpPanels/SPA_MPanelHelp", typeof (Sprite));
		}
	}
	


	/// <summary>
	/// Turns off the Image of each of Color_00 to Color_07 without consulting onOffColors;
	/// ShowColorsToMove turns all of them back on.
	/// </summary>
	void HideColorsToMove()
	{
		for (int i = 0; i < myColors.Length; ++i)
		{
			GameObject c = GameObject.Find ("Color_0" + i);
			c.GetComponent<Image>().enabled = false;
		}
	}

	void ShowColorsToMove()
	{
		for (int i = 0; i < myColors.Length; ++i)
		{
			GameObject c = GameObject.Find ("Color_0" + i);
			c.GetComponent<Image>().enabled = true;
		}
	}



	/// <summary>
	/// Lays out the level, advice and end texts. Its 1600 px threshold differs from the 1700 px in
	/// SetSizes, so widths from 1601 to 1700 get large text with 128 px tiles.
	/// </summary>
	void SetSizeTxtLevelAdvise()
	{
		// Screen width and height
		float width  = UnityEngine.Screen.currentResolution.width;
		float height = UnityEngine.Screen.currentResolution.height;

		// Panel size
		float panelHeight = boardHight - 2 * slotPaddingTop;


		// Font Size
		if (width >= 1600)
		{
			// In the large layout, the 860 px advice width equals boardHight - 40 for 200 px
			// tiles; the small layout's 572 matches 128 px tiles the same way.
			txtLevel.fontSize = 60;
			txtLevel.GetComponent<RectTransform>().sizeDelta = new Vector3 (500, 100, 0);

			txtAdvise.fontSize = 40;
			txtAdvise.GetComponent<RectTransform>().sizeDelta = new Vector3 (860, 50, 0);

			txtEnd.fontSize = 40;
			txtEnd.GetComponent<RectTransform>().sizeDelta = new Vector3 (860, 50, 0);
			// The end text sits prefabSize - 40 above the screen center: 160 px with 200 px tiles,
			// 88 with 128.
			txtEnd.GetComponent<RectTransform>().position = new Vector3 (width / 2, height / 2 + prefabSize - 40, 0);
		}
		else if (width < 1600)
		{
			txtLevel.fontSize = 40;
			txtLevel.GetComponent<RectTransform>().sizeDelta = new Vector3 (300, 40, 0);

			txtAdvise.fontSize = 30;
			txtAdvise.GetComponent<RectTransform>().sizeDelta = new Vector3 (572, 40, 0);

			txtEnd.fontSize = 30;
			txtEnd.GetComponent<RectTransform>().sizeDelta = new Vector3 (572, 40, 0);
			txtEnd.GetComponent<RectTransform>().position = new Vector3 (width / 2, height / 2 + prefabSize - 40, 0);
		}

		// The level text goes in the band above the board, (height - panelHeight) / 4 below the
		// top, minus half its own height. Example: 1080 high with panelHeight 860 gives 1080 - 55
		// - 50 = 975.
		txtLevel.GetComponent<RectTransform>().position = new Vector3 (width / 2,
		                                                               height - (height - panelHeight) / 2 / 2
		                                                               - txtLevel.GetComponent<RectTransform>().sizeDelta.y / 2,
		                                                               0);

		// The advice text mirrors it in the band below the board: 55 - 25 = 30 in the same
		// example.
		txtAdvise.GetComponent<RectTransform>().position = new Vector3 (width / 2,
		                                                                (height - panelHeight) / 2 / 2
		                                                                - txtAdvise.GetComponent<RectTransform>().sizeDelta.y / 2,
		                                                                0);
	}



	/// <summary>
	/// Shown during the five-second load, until the coroutine calls ShowLevelText and
	/// ShowTextLanguage.
	/// </summary>
	void ShowLoadLevelText()
	{
		if (english)
		{
			txtLevel.text = "Get Ready";
			txtAdvise.text = "Making Traps. Please, wait";
		}
		else
		{
			txtLevel.text = "Concéntrate";
			txtAdvise.text = "Poniendo trampas. Por favor, espere";
		}
	}



	/// <summary>
	/// Used while the help panel is open, by ShowHideToolTipPanel and by Update after a language
	/// change.
	/// </summary>
	void ShowHelpText()
	{
		if (english)
		{
			txtLevel.text = "Help Panel";
			txtAdvise.text = "Don't be discourage!";
		}
		else
		{
			txtLevel.text = "Panel de Ayuda";
			txtAdvise.text = "¡No te desanimes!";
		}
	}


	
	/// <summary>
	/// GameManager.endPhase replaces the level number with a congratulation.
	/// </summary>
	void ShowLevelText()
	{
		if (!GameManager.endPhase)
		{
			if (english)		
				txtLevel.text = "Level " + GameManager.level;
			else
				txtLevel.text = "Nivel " + GameManager.level;
		}
		else
		{
			if (english)
				txtLevel.text = "Congratulations";
			else
				txtLevel.text = "Enhorabuena";
		}
	}


	// Mediocre English
	void ShowTextLanguage()
	{
		// Levels 1 to 30 and -1 to -3 have advice lines; any other level leaves txtAdvise
		// unchanged.
		switch (GameManager.level)
		{
			// Phase Easy

			case 1:
					if (english)
						txtAdvise.text = "Ok brave. Let's start with an easy one";
					else
						txtAdvise.text = "Ok valiente. Empecemos con uno fácil";
					break;

			case 2:
					if (english)
						txtAdvise.text = "Look. Don't get your hopes too high";
					else
						txtAdvise.text = "Mira. No te ilusiones demasiado";
					break;

			case 3:
					if (english)
						txtAdvise.text = "Is that a smile?. Poor deceived soul...";
					else
						txtAdvise.text = "¿Sonríes?... Pobre alma motivada";
					break;

			case 4:
					if (english)
						txtAdvise.text = "I never thought i would see you at level 4";
					else
						txtAdvise.text = "Jamás pensé que alcanzarías el nivel 4";
					break;


			// Phase Medium

			case 5:
					if (english)
						txtAdvise.text = "Let's try it with one more colour";
					else
						txtAdvise.text = "Vamos con un color más";
					break;

			case 6:
					if (english)
						txtAdvise.text = "Mmm. How many people are with you?";
					else
						txtAdvise.text = "¿Cuánta gente hay pensando contigo?";
					break;

			case 7:
					if (english)
						txtAdvise.text = "Level 7?. I am impressed!";
					else
						txtAdvise.text = "¿Nivel 7?. ¡Estoy impresionado!";
					break;

			case 8:
					if (english)
						txtAdvise.text = "I hope you enjoyed the tutorial";
					else
						txtAdvise.text = "Espero que disfrutaras del tutorial";
					break;


			// Phase Hard

			case 9:
					if (english)
						txtAdvise.text = "What did you have for breakfast?";
					else
						txtAdvise.text = "¿Qué desayunaste esta mañana?";
					break;
			
			case 10:
					if (english)
						txtAdvise.text = "Stop Looking the solution on the Internet";
					else
						txtAdvise.text = "Deja de mirar en Internet. ¡No es justo!";
					break;

			case 11:
					if (english)
						txtAdvise.text = "Blue's and Yellow's rule has changed";
					else
						txtAdvise.text = "El Azul y el Amarillo han cambiado";
					break;

			case 12:
					if (english)
						txtAdvise.text = "Are you a machine too? From the future?";
					else
						txtAdvise.text = "¿Eres otra máquina y vienes del futuro?";
					break;


			// Phase Pro

			case 13:
					if (english)
						txtAdvise.text = "Level 13!. Your lucky number";
					else
						txtAdvise.text = "¡Nivel 13!. Tu número de la suerte";
					break;

			case 14:
					if (english)
						txtAdvise.text = "Was Einstein your teacher?";
					else
						txtAdvise.text = "¿Conociste a Einstein? ¿Te dio clases?";
					break;

			case 15:
					if (english)
						txtAdvise.text = "You should stand for President";
					else
						txtAdvise.text = "Deberías presentarte a las elecciones";
					break;

			case 16:
					if (english)
						txtAdvise.text = "How many years have you been playing?";
					else
						txtAdvise.text = "¿Cuántos años llevas jugando a esto?";
					break;


			// Phase Genius
			
			case 17:
					if (english)
						txtAdvise.text = "I can smell your burned brain from here";
					else
						txtAdvise.text = "Puedo oler tu chamuscado cerebro";
					break;
			
			case 18:
					if (english)
						txtAdvise.text = "Make haste. Go and buy some lottery";
					else
						txtAdvise.text = "Apresúrate. Ve a comprar lotería";
					break;

			case 19:
					if (english)
						txtAdvise.text = "Are you a wizard or a witch?";
					else
						txtAdvise.text = "Dime la verdad. ¿Sabes hacer magia?";
					break;

			case 20:
					if (english)
						txtAdvise.text = "If you are doping I will notice!";
					else
						txtAdvise.text = "Si te dopaste saldrá en el control";
					break;


			// Phase Hation

			case 21:
					if (english)
						txtAdvise.text = "Purple's and Orange's rule has changed";
					else
						txtAdvise.text = "El Púrpura y el Naranja han cambiado";
					break;

			case 22:
					if (english)
						txtAdvise.text = "You should have your eyes like an owl";
					else
						txtAdvise.text = "Tendrás los ojos como un búho";
					break;
				
			case 23:
					if (english)
						txtAdvise.text = "How long have you been locked in here?";
					else
						txtAdvise.text = "¿Cuánto tiempo llevas sin ver el Sol?";
					break;

			case 24:
					if (english)
						txtAdvise.text = "I have never known somebody like you";
					else
						txtAdvise.text = "Si se te apaga la batería es el Karma";
					break;


			// Phase Mastery

			case 25:
					if (english)
						txtAdvise.text = "You know?, there is a world outside";
					else
						txtAdvise.text = "¿Sabes?, hay un mundo ahí fuera";
					break;
			
			case 26:
					if (english)
						txtAdvise.text = "Don't dirty me when your head explodes";
					else
						txtAdvise.text = "Cuando te estalle la cabeza no salpiques";
					break;

			case 27:
					if (english)
						txtAdvise.text = "Close your eyes. Do you see any color?";
					else
						txtAdvise.text = "Cierra los ojos. ¿Cuántos colores ves?";
					break;

			case 28:
					if (english)
						txtAdvise.text = "You are almost as clever as me";
					else
						txtAdvise.text = "Eres casi tan inteligente como yo";
					break;


			// Phase Mind

			case 29:
					if (english)
						txtAdvise.text = "What kind of chip did you get implanted?";
					else
						txtAdvise.text = "¿Qué modelo de chip te implantaron?";
					break;

			case 30:
					if (english)
						txtAdvise.text = "Answer a question to me: P = NP?";
					else
						txtAdvise.text = "Respóndeme una cuestión: ¿P = NP?";
					break;

			case -1:
					if (english)
						txtAdvise.text = "You, Robot. I should have put a Captcha!";
					else
						txtAdvise.text = "¡Robot!. Debería poner un Captcha";
					break;

			case -2:
					if (english)
						txtAdvise.text = "Eat a Cookie and recover your strength";
					else
						txtAdvise.text = "Tómate una galleta y recupera fuerzas";
					break;

			case -3:
					if (english)
						txtAdvise.text = "I hope your children save humanity";
					else
						txtAdvise.text = "Espero que tus hijos salven la especie";
					break;
		}

		// Cleared even when no case matched, which ends the refresh that Update started for a
		// language change.
		languageChanged = false;
	}



	void SetSizeToolTipPanel()
	{
		// The panel covers the board minus its outer padding: 860 by 860 with 200 px tiles, 572 by
		// 572 with 128.
		toolTip.GetComponent<RectTransform>().sizeDelta = new Vector3 (boardWidth  - 2 * slotPaddingLeft, 
		                                                           	   boardHight - 2 * slotPaddingTop, 0);

		toolTip.GetComponent<RectTransform>().position = new Vector3 (widthResolutionScreen / 2,
		                                                              UnityEngine.Screen.currentResolution.height / 2, 
		                                                              0);

		// Starts hidden; ShowHideToolTipPanel activates it.
		toolTip.SetActive (false);
	}





	/// <summary>
	/// Help mode: side colors stop dragging and act as buttons. Each of Color_00 to Color_07 must
	/// carry both a DragManager and a Button.
	/// </summary>
	void DisableDragEnableClickColors()
	{
		DragManager       dragColor;
		Button btnColor;

		for (int i = 0; i < myColors.Length; ++i)
		{
			GameObject c = GameObject.Find ("Color_0" + i);

			// Disable drag
			dragColor = c.GetComponent<DragManager>();
			dragColor.enabled = false;

			// Enable click
			btnColor = c.GetComponent<Button>();
			btnColor.enabled = true;
		}
	}

	/// <summary>
	/// Reverses DisableDragEnableClickColors when the help panel closes.
	/// </summary>
	void EnableDragDisableClickColors()
	{
		DragManager dragColor;
		Button btnColor;

		for (int i = 0; i < myColors.Length; ++i)
		{
			GameObject c = GameObject.Find ("Color_0" + i);

			// Enable drag
			dragColor = c.GetComponent<DragManager>();
			dragColor.enabled = true;

			// Disable click
			btnColor = c.GetComponent<Button>();
			btnColor.enabled = false;
		}
	}

	/// <summary>
	/// Both branches pick the same index; the tile size already decided which file LoadImgResources
	/// put into imgHelpSprites.
	/// </summary>
	void SetImgHelpToolTip()
	{
		if (prefabSize == 200)
		{
			if (english)
				toolTip.GetComponent<Image> ().sprite = imgHelpSprites [0];
			else
				toolTip.GetComponent<Image> ().sprite = imgHelpSprites [1];
		}
		else if (prefabSize == 128)
		{
			if (english)
				toolTip.GetComponent<Image> ().sprite = imgHelpSprites [0];
			else
				toolTip.GetComponent<Image> ().sprite = imgHelpSprites [1];
		}
	}

	// We must place the BigMenu apporpiatly
	public void BlackOnClick()
	{
		// Each color handler plays helpClip and shows one entry of imgIcnHelpSprites. The
		// non-English index is the English one plus 12, so black uses 0 and 12. The prefabSize
		// branches match because the sprite size was fixed at load time.
		audioSrc.PlayOneShot (helpClip);

		if (prefabSize == 200)
		{
			if (english)
				toolTip.GetComponent<Image> ().sprite = imgIcnHelpSprites [0];
			else
				toolTip.GetComponent<Image> ().sprite = imgIcnHelpSprites [12];
		}
		else if (prefabSize == 128)
		{
			if (english)
				toolTip.GetComponent<Image> ().sprite = imgIcnHelpSprites [0];
			else
				toolTip.GetComponent<Image> ().sprite = imgIcnHelpSprites [12];
		}
	}
	public void WhiteOnClick()
	{
		audioSrc.PlayOneShot (helpClip);

		if (prefabSize == 200)
		{
			if (english)
				toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 9 ];
			else
				toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 21 ];
		}
		else if (prefabSize == 128)
		{
			if (english)
				toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 9 ];
			else
				toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 21 ];
		}
	}

	public void PurpleOnClick()
	{
		audioSrc.PlayOneShot (helpClip);

		if (prefabSize == 200)
		{
			// Phase below 3 shows 6 or 18, and phase 3 shows 7 or 19; above 3 the image is left as
			// it was.
			if (GameManager.phaseGame < 3)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 6 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 18 ];
			}
			else if (GameManager.phaseGame ==  3)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 7 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 19 ];
			}
		}
		else if(prefabSize == 128)
		{
			if (GameManager.phaseGame < 3)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 6 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 18 ];
			}
			else if (GameManager.phaseGame ==  3)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 7 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 19 ];
			}
		}
	}

	public void OrangeOnClick()
	{
		audioSrc.PlayOneShot (helpClip);

		if (prefabSize == 200)
		{
			// Same phase rule as PurpleOnClick, with indices 4/16 below phase 3 and 5/17 at phase
			// 3.
			if (GameManager.phaseGame < 3)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 4 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 16 ];
			}
			else if (GameManager.phaseGame ==  3)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 5 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 17 ];
			}
		}
		else if(prefabSize == 128)
		{
			if (GameManager.phaseGame < 3)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 4 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 16 ];
			}
			else if (GameManager.phaseGame ==  3)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 5 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 17 ];
			}
		}
	}

	public void RedOnClick()
	{
		audioSrc.PlayOneShot (helpClip);

		if (prefabSize == 200)
		{
			if (english)
				toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 8 ];
			else
				toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 20 ];
		}
		else if (prefabSize == 128)
		{
			if (english)
				toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 8 ];
			else
				toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 20 ];
		}
	}
	public void BlueOnClick()
	{
		audioSrc.PlayOneShot (helpClip);

		if (prefabSize == 200)
		{
			// Phase 1 shows 1 or 13, and later phases show 2 or 14; a phase of 0 or below leaves
			// the image as it was.
			if (GameManager.phaseGame == 1)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 1 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 13 ];
			}
			else if (GameManager.phaseGame > 1)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 2 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 14 ];
			}
		}
		else if (prefabSize == 128)
		{
			if (GameManager.phaseGame == 1)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 1 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 13 ];
			}
			else if (GameManager.phaseGame > 1)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 2 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 14 ];
			}
		}
	}
	public void GreenOnClick()
	{
		audioSrc.PlayOneShot (helpClip);

		if (prefabSize == 200)
		{
			if (english)
				toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 3 ];
			else
				toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 15 ];
		}
		else if (prefabSize == 128)
		{
			if (english)
				toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 3 ];
			else
				toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 15 ];
		}
	}
	public void YellowOnClick()
	{
		audioSrc.PlayOneShot (helpClip);

		if (prefabSize == 200)
		{
			// Same phase split as BlueOnClick, with indices 10/22 and 11/23.
			if (GameManager.phaseGame == 1)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 10 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 22 ];
			}
			else if (GameManager.phaseGame > 1)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 11 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 23 ];
			}
		}
		else if (prefabSize == 128)
		{
			if (GameManager.phaseGame == 1)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 10 ];
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 22 ];
			}
			else if (GameManager.phaseGame > 1)
			{
				if (english)
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 11 ];	
				else
					toolTip.GetComponent<Image>().sprite = imgIcnHelpSprites[ 23 ];	
			}
		}
	}

	/// <summary>
	/// The restart button is touched only when GameManager.btnRestartOn is set; otherwise its
	/// active state is left alone.
	/// </summary>
	public void DisableLowButtons()
	{
		if (GameManager.btnRestartOn)
			btnRestart.SetActive (false);

		btnBack   .SetActive (false);
	}

	public void EnableLowButtons()
	{
		if (GameManager.btnRestartOn)
			btnRestart.SetActive (true);

		btnBack   .SetActive (true);
	}



	public void ShowHideToolTipPanel()
	{
		// Order matters when opening: ShowIconHelpColors reads each color's visibility into
		// onOffColors before turning all of them on. Closing calls PlaceSideColors, which hides
		// the colors recorded as off.
		audioSrc.PlayOneShot (helpClip);

		if (toolTipHidden)
		{
			toolTip.SetActive (true);
			SetImgHelpToolTip ();
			DisableDragEnableClickColors ();
			DisableLowButtons ();
			ShowIconHelpColors ();
			ShowHelpText ();
			toolTipHidden = false;
		}
		else
		{
			toolTip.SetActive (false);
			EnableDragDisableClickColors ();
			EnableLowButtons ();
			// Restores the tints, hides the colors recorded when the panel opened, and turns the
			// Button components off again.
			PlaceSideColors ();
			ShowLevelText ();
			// Also clears languageChanged, ending the per-frame ShowHelpText calls Update made
			// after a language change in help mode.
			ShowTextLanguage ();
			toolTipHidden = true;
		}
	}




	void SetSizeChangePhasePanel()
	{
		// The height leaves room for two tile rows plus padding: 900 - 80 - 400 = 420 with 200 px
		// tiles, 612 - 80 - 256 = 276 with 128.
		changePanel.GetComponent<RectTransform>().sizeDelta = new Vector3 (boardWidth - 2 * slotPaddingLeft, 
		                                                                   boardHight - 4 * slotPaddingTop - 2 * prefabSize,
		                                                                   0);
		
		changePanel.GetComponent<RectTransform>().position = new Vector3 (widthResolutionScreen / 2,
		                                                              	  UnityEngine.Screen.currentResolution.height / 2, 
		                                                              	  0);

		changePanel.SetActive (false);
	}



	public void ChangeLanguage()
	{
		audioSrc.PlayOneShot (helpClip);

		// Each flag is negated on its own, so the three stay equal only if they were equal before;
		// Start copied english from MainMenu.english.
		english = !english;
		MainMenu.english = !MainMenu.english;
		BGTutorial.english = !BGTutorial.english;

		// Update rewrites the texts on the next frame, but only once the loading wait has ended.
		languageChanged = true;
		
		if (prefabSize == 200)
		{
			if (english)
			{
				btnLanguage.GetComponent<Image>().sprite = btnSprites[ 4 ];
				// The panel image resets to the general help image even if a color's help image
				// was showing, and even while the panel is hidden.
				toolTip.GetComponent<Image>().sprite = imgHelpSprites[ 0 ];
			}
			else
			{
				btnLanguage.GetComponent<Image>().sprite = btnSprites[ 3 ];
				toolTip.GetComponent<Image>().sprite = imgHelpSprites[ 1 ]; 
			}
		}
		else if (prefabSize == 128)
		{
			if (english)
			{
				btnLanguage.GetComponent<Image>().sprite = btnSprites[ 4 ];
				toolTip.GetComponent<Image>().sprite = imgHelpSprites[ 0 ]; 
			}
			else
			{
				btnLanguage.GetComponent<Image>().sprite = btnSprites[ 3 ];
				toolTip.GetComponent<Image>().sprite = imgHelpSprites[ 1 ]; 
			}
		}
	}
}
