/*
 * Lays out a tutorial board when the scene starts: it picks one of two size tiers from the screen
 * width, clones sixteen slots into a four-by-four grid, colours eight side items, and sizes
 * background panels, buttons and texts around the grid. Start fixes the order of these steps.
 * SetSizes fills the sizes that every later step reads, and CreateListPrefabs fills allColors
 * before the grid and button steps index it. PlaceCentralColors sets boardWidth and boardHight for
 * SetSizeTxts, and SetBackGroundsPanelSize sizes background_04 before PlaceButtons and SetSizeTxts
 * read it. Other code reaches the slot list through the static AllColors property.
 */
using UnityEngine;
public class BGTutorial : MonoBehaviour 
{
	//La clase responsable de poner los colores en su lugar correspondiente del tablero, al principio de la ejecución de la escena
	//Comportamientos extra como agregar audio con cierto color emiten en otro script
	//Valores específicos de las posiciones Y sizes de cada tipo de objetos
	
	public RectTransform background;
	public RectTransform bgLeft;
	public RectTransform bgRight;
	
	private int widthResolutionScreen;
	private int bgSideWidthSize;
	
	private int prefabSize;
	public GameObject bColorPrefab;
	public GameObject mColorPrefab;
	
	private RectTransform boardRect;
	private float boardWidth;
	private float boardHight;
	private int rows;
	private int slots;
	private float slotPaddingLeft;
	private float slotPaddingTop;


	public RectTransform background_01;
	public RectTransform background_02;
	public RectTransform background_03;
	public RectTransform background_04;


	//Definir botones
	public GameObject btnBack;
	public GameObject btnLanguage;
	public GameObject btnChangePhase;
	public Sprite[] btnSprites;
	/// <summary>
	/// Copied from MainMenu.english in Start; PlaceButtons uses it to pick the language button
	/// sprite.
	/// </summary>
	public static bool english;


	//Definir textos
	public UnityEngine.UI.Text txtInfo;
	public UnityEngine.UI.Text txtTest;
	public UnityEngine.UI.Text txtComment_01;
	public UnityEngine.UI.Text txtComment_02;

	//allColors: Esta es la lista con todos los objetos colores
	//myColors: Esta es la disposición original de los colores en el tablero principal
	private static System.Collections.Generic.List<GameObject> allColors;
	/// <summary>
	/// The eight entries also set loop counts: CreateListPrefabs makes 8/4 = 2 passes of eight, and
	/// PlaceSideColors colours Color_00 to Color_07.
	/// </summary>
	private Color32[] myColors = {
		new Color32(0, 0, 0, 255), new Color32(255, 255,255, 255), new Color32(178, 112, 177, 255), new Color32(255, 109, 0, 255),
			new Color32(206, 57, 57, 255), new Color32(36, 76, 146, 255), new Color32(108, 136, 10, 255), new Color32(255, 240, 0, 255)};

	
	public static System.Collections.Generic.List<UnityEngine.GameObject> AllColors {
		get {
			return allColors;
		}
	}
	

	
	void Start () 
	{
		english = MainMenu.english;
		allColors = new System.Collections.Generic.List<UnityEngine.GameObject>();

		widthResolutionScreen = Screen.currentResolution.width;

		rows = 4;
		slots = 16;
		
		SetSizes();
		// The side panels take the width chosen by SetSizes and the full height of background, so
		// SetSizes must run first.
		bgLeft.sizeDelta = new Vector3(bgSideWidthSize, background.sizeDelta.y, 0.0f);
		bgRight.sizeDelta = new Vector3(bgSideWidthSize, background.sizeDelta.y, 0.0f);

		CreateListPrefabs();
		PlaceCentralColors();
		PlaceSideColors();
		SetBackGroundsPanelSize();
		PlaceButtons();

		SetSizeTxts ();
	}

	void Update () 
	{
	}

	/// <summary>
	/// Every width falls into one branch, so all four fields get set. A 1920-wide screen gets
	/// padding 30, side width 300 and slot size 200; a 1366-wide one gets 20, 200 and 128.
	/// </summary>
	private void SetSizes()
	{
		//Cuando las resoluciones son muy altas (por ejemplo 1920x1080), los colores son un poco pequeños, así que se generan dos tamaños distintos
		//dependiendo de la resolución.
		if(widthResolutionScreen >= 1600)
		{
			slotPaddingLeft = 30.0f;
			slotPaddingTop = 30.0f;
			
			bgSideWidthSize = 300;
			
			prefabSize = 200;
		}
		else if(widthResolutionScreen < 1600)
		{
			slotPaddingLeft = 20.0f;
			slotPaddingTop = 20.0f;
			
			bgSideWidthSize = 200;
			
			prefabSize = 128;
		}
	}

	
	private void SetBackGroundsPanelSize()
	{
		// Builds four nested panels. With slot 200 and padding 30 their sides are 890, 860, 770
		// and 740; with slot 128 and padding 20 they are 572, 552, 492 and 472.
		background_01.sizeDelta = new Vector3((4 * prefabSize) + (3.0f * slotPaddingLeft), (4 * prefabSize) + (3.0f * slotPaddingTop), 0.0f);
		background_02.sizeDelta = new Vector3(background_01.sizeDelta.x - slotPaddingLeft, background_01.sizeDelta.y - slotPaddingTop, 0.0f);
		background_03.sizeDelta = new Vector3(background_02.sizeDelta.x - (3.0f * slotPaddingLeft), background_02.sizeDelta.y - (3.0f * slotPaddingTop), 0.0f);
		background_04.sizeDelta = new Vector3(background_03.sizeDelta.x - slotPaddingLeft, background_03.sizeDelta.y - slotPaddingTop, 0.0f);
		
		background_01.position = new Vector3(widthResolutionScreen/2, Screen.currentResolution.height/2, 0.0f);
		background_02.position = new Vector3(widthResolutionScreen/2, Screen.currentResolution.height/2, 0.0f);
		background_03.position = new Vector3(widthResolutionScreen/2, Screen.currentResolution.height/2, 0.0f);
		background_04.position = new Vector3(widthResolutionScreen/2, Screen.currentResolution.height/2, 0.0f);
	}

	//Se inicia creando los 16 GameObject colores en el board
	private void CreateListPrefabs()
	{
		//Se recorren los colores dos veces para obtener los 16 Slot del tablero, nombrados Slot_0 a Slot_15.
		for(int j = 0; j < myColors.Length/4; j++)
		{
			for(int i = 0; i < myColors.Length; i++)
			{
				GameObject clone;
				if(prefabSize == 200)
				{
					clone = Instantiate(bColorPrefab);
				}
				else
				{
					clone = Instantiate(mColorPrefab);
				}

				// Because j is only 0 or 1, the second pass adds 8, so each clone's list index
				// equals its slot number, which PlaceButtons relies on when it reads
				// allColors[15].
				if(j != 1)
				{
					clone.name = "Slot_" + i;
				}
				else
				{
					clone.name = "Slot_" + (i+8);
				}
				clone.transform.SetParent(this.transform);
				// SetParent keeps the world scale by default, which can change the local scale;
				// resetting it to one makes each slot take its parent's scale.
				clone.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

				allColors.Add(clone);
			}
		}
	}

	//Después de tener la lista con los colores, se ponen en su lugar correspandiente en el board
	private void PlaceCentralColors()
	{
		// With slot 200 and padding 30, both sides come to 4 × 230 + 30 = 950; with 128 and 20
		// they come to 612.
		boardWidth = (slots/rows)*(prefabSize + slotPaddingLeft) + slotPaddingLeft;
		boardHight = (rows * (prefabSize + slotPaddingTop)) + slotPaddingTop;
		
		boardRect = this.GetComponent<RectTransform>();
		boardRect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, boardWidth);
		boardRect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, boardHight);
		
		int numberOfColumns = slots/rows;
		int currentUnitToPosition = 0;
		
		for(int r = 0; r < rows; r++)
		{
			for(int c = 0; c < numberOfColumns; c++)
			{
				// Offsets are measured from the board's centre. For slot 200, padding 30 and board
				// 950, column 0 lands at x −345 and column 3 at 345, and row 0 at y 345 and row 3
				// at −345. Rows fill left to right from the top, so Slot_0 to Slot_3 form the top
				// row.
				allColors[currentUnitToPosition].GetComponent<RectTransform>().localPosition = boardRect.localPosition +
					new Vector3((slotPaddingLeft * (c+1)) + (prefabSize * (c)) + prefabSize/2 - boardWidth/2,
					            -(slotPaddingTop * (r+1)) - (prefabSize * (r)) - prefabSize/2 + boardHight/2 );
				allColors[currentUnitToPosition].GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, prefabSize);
				allColors[currentUnitToPosition].GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, prefabSize);
				
				currentUnitToPosition++;
			}
		}
	}
	
	private void PlaceSideColors()
	{
		for(int i = 0; i < myColors.Length; i++)
		{
			// GameObject.Find returns only active objects, so each of Color_00 to Color_07 must
			// exist and be active, or the next line throws.
			GameObject sColorItem = GameObject.Find("Color_0" + i);
			sColorItem.GetComponent<UnityEngine.UI.Image>().color = myColors[i];
			sColorItem.GetComponent<RectTransform>().sizeDelta = new Vector3(prefabSize, prefabSize, 0.0f);

		}
	}

	private void PlaceButtons()
	{
		// Measures the gap between the right edge of the bottom-right slot and the right side
		// panel. For example, on a 1920-wide screen with side 300 and slot 15 at x 1305 and size
		// 200, the gap is 1920 − 300 − 1405 = 215, which puts Language at 1512.5 and Back at
		// 407.5.
		float howFarFromTheBG = widthResolutionScreen - bgSideWidthSize - (allColors[15].GetComponent<RectTransform>().position.x + (prefabSize/2));
		float languagePositionX = widthResolutionScreen - bgSideWidthSize - (howFarFromTheBG/2);
		float buttonsPositionY = (prefabSize/2) + 10;

		// Mirrors the Language position onto the left side, so the two buttons sit centred in the
		// gaps on either side of the board.
		float backPositionX = bgSideWidthSize + (howFarFromTheBG/2);

		// Large-tier sprites use the even indices 0, 2, 4 and 6 and small-tier ones the odd
		// indices 1, 3, 5 and 7, so btnSprites needs at least eight entries.
		if(prefabSize == 200)
		{
			btnBack.GetComponent<RectTransform>().sizeDelta = new Vector3(200.0f, 200.0f, 0.0f);
			btnLanguage.GetComponent<RectTransform>().sizeDelta = new Vector3(200.0f, 200.0f, 0.0f);
			btnChangePhase.GetComponent<RectTransform>().sizeDelta = new Vector3(200.0f, 200.0f, 0.0f);
			btnBack.GetComponent<UnityEngine.UI.Image>().sprite = btnSprites[0];

			if(english == true)
			{
				btnLanguage.GetComponent<UnityEngine.UI.Image>().sprite = btnSprites[4];
			}
			else
			{
				btnLanguage.GetComponent<UnityEngine.UI.Image>().sprite = btnSprites[2];
			}

			btnChangePhase.GetComponent<UnityEngine.UI.Image>().sprite = btnSprites[6];
		}
		else if(prefabSize == 128)
		{
			btnBack.GetComponent<RectTransform>().sizeDelta = new Vector3(128.0f, 128.0f, 0.0f);
			btnLanguage.GetComponent<RectTransform>().sizeDelta = new Vector3(128.0f, 128.0f, 0.0f);
			btnChangePhase.GetComponent<RectTransform>().sizeDelta = new Vector3(128.0f, 128.0f, 0.0f);
			btnBack.GetComponent<UnityEngine.UI.Image>().sprite = btnSprites[1];

			if(english == true)
			{
				btnLanguage.GetComponent<UnityEngine.UI.Image>().sprite = btnSprites[5];
			}
			else
			{
				btnLanguage.GetComponent<UnityEngine.UI.Image>().sprite = btnSprites[3];
			}

			btnChangePhase.GetComponent<UnityEngine.UI.Image>().sprite = btnSprites[7];
		}

		btnLanguage.GetComponent<RectTransform>().position = new Vector3(languagePositionX, buttonsPositionY, 0.0f);
		btnBack.GetComponent<RectTransform>().position = new Vector3(backPositionX, buttonsPositionY, 0.0f);
		// The button is centred horizontally. Vertically it sits half a padding plus half a button
		// above the lower edge of background_04; for example, 540 − 370 + 15 + 100 = 285 on a
		// 1080-high screen in the large tier.
		btnChangePhase.GetComponent<RectTransform>().position = new Vector3(widthResolutionScreen/2, 
		                                                                    ((Screen.currentResolution.height/2) - (background_04.sizeDelta.y/2) + (slotPaddingTop/2) + (prefabSize/2)),
		                                                                    0.0f );
	}

	private void SetSizeTxts()
	{
		float width = Screen.currentResolution.width;
		float height = Screen.currentResolution.height;

		if(width >= 1600)
		{
			txtInfo.fontSize = 36;
			txtTest.fontSize = 36;
			txtComment_01.fontSize = 36;
			txtComment_02.fontSize = 36;

			// This box is two paddings narrower than txtComment_01: 950 − 360 = 590 against 650.
			// Its height, ((740 − 200) − 60) / 2 = 240, splits the room above the change-phase
			// button between the two comment boxes.
			txtComment_02.GetComponent<RectTransform>().sizeDelta = new Vector3(boardWidth - (12.0f * slotPaddingLeft), ((background_04.sizeDelta.y - prefabSize) - (4 * (slotPaddingTop/2.0f)))/2, 0.0f);
		}
		else if(width < 1600)
		{
			txtInfo.fontSize = 26;
			txtTest.fontSize = 26;
			txtComment_01.fontSize = 26;
			txtComment_02.fontSize = 26;

			txtComment_02.GetComponent<RectTransform>().sizeDelta = new Vector3(boardWidth - (10.0f * slotPaddingLeft), ((background_04.sizeDelta.y - prefabSize) - (4 * (slotPaddingTop/2.0f)))/2, 0.0f);
		}

		txtInfo.GetComponent<RectTransform>().sizeDelta = new Vector3(height, 0.0f, 0.0f);
		txtTest.GetComponent<RectTransform>().sizeDelta = new Vector3(boardWidth, 0.0f, 0.0f);
		txtComment_01.GetComponent<RectTransform>().sizeDelta = new Vector3(boardWidth - (10.0f * slotPaddingLeft), ((background_04.sizeDelta.y - prefabSize) - (4 * (slotPaddingTop/2.0f)))/2, 0.0f);



		// This is boardHight minus two paddings: 950 − 60 = 890 in the large tier.
		float boardY = boardHight - (2.0f * slotPaddingTop);

		// The info and test texts are placed at the middle of bands of half the leftover height
		// above and below the board. For height 1080 that gives 1080 − 190/4 = 1032.5 and 190/4 =
		// 47.5.
		txtInfo.GetComponent<RectTransform>().position = new Vector3( width/2.0f, height - ((height - boardY)/2.0f/2), 0.0f);
		txtTest.GetComponent<RectTransform>().position = new Vector3( width/2.0f, ((height - boardY)/2.0f/2), 0.0f);
		// txtComment_01 sits half a padding plus half its height below the top of background_04
		// (540 + 370 − 15 − 120 = 775), and txtComment_02 sits a further height and half padding
		// lower (775 − 240 − 15 = 520).
		txtComment_01.GetComponent<RectTransform>().position = new Vector3( width/2.0f, (height/2.0f) + (background_04.sizeDelta.y/2) - (slotPaddingTop/2) - (txtComment_01.GetComponent<RectTransform>().sizeDelta.y/2), 0.0f);
		txtComment_02.GetComponent<RectTransform>().position = new Vector3( width/2.0f, txtComment_01.GetComponent<RectTransform>().position.y
		                                                                    - txtComment_02.GetComponent<RectTransform>().sizeDelta.y - (slotPaddingTop/2), 0.0f);
	}

}
