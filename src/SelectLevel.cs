/*
 * Builds a grid of numbered level buttons sized to the screen width, then makes only the unlocked
 * levels clickable. Start fixes 3 rows and 30 buttons, picks padding and button size from the
 * resolution, sizes this board to fit, instantiates the prefab row by row, and finally reads saved
 * progress from PlayerPrefs. ShowUnlockedLevels indexes the list filled by CreateLevelButtons, so
 * that call order in Start is required.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class SelectLevel : MonoBehaviour {

	private RectTransform boardRect;
	private float boardWidth;
	private float boardHight;

	private float slotPaddingLeft;
	private float slotPaddingTop;

	//- Layout Values
	private int buttons;
	private int rows;

	private float btnSize;
	
	public GameObject btnLevelPrefab;

	private int widthResolutionGame;

	private List<GameObject> levelButtons;
	public List<GameObject> LevelButtons
	{
		get
		{ return levelButtons; }
	}
	
	void Start () {
		widthResolutionGame=Screen.currentResolution.width;
		rows = 3;
		buttons = 30;
		SetSizes();
		CreateLevelButtons();
		ShowUnlockedLevels();
	}

	void Update () {
	}


	/// <summary>
	/// Widths below 1300 all take the smallest size, 80 px buttons with 20 px padding.
	/// </summary>
	private void SetSizes()
	{
		//1920
		if(widthResolutionGame>=1920)
		{
			slotPaddingTop=40;
			slotPaddingLeft=40;
			btnSize=120;			
		}
		//1600
		else if(widthResolutionGame>=1600 && widthResolutionGame<1920)
		{
			slotPaddingTop=30;
			slotPaddingLeft=30;
			btnSize=100;			
		}
		//1440
		else if(widthResolutionGame>=1300 && widthResolutionGame<1600)
		{
			slotPaddingTop=20;
			slotPaddingLeft=20;
			btnSize=90;			
		}
		else if(widthResolutionGame<1300)
		{
			slotPaddingTop=20;
			slotPaddingLeft=20;
			btnSize=80;
		}
	}
	
	private void CreateLevelButtons()
	{
		levelButtons = new List<GameObject>();

		// Integer division gives the column count. At 1920 wide: 30/3 = 10 columns, width
		// 10*(120+40)+40 = 1640, height 3*(120+40)+40 = 520.
		boardWidth = (buttons / rows) * (btnSize + slotPaddingLeft) + slotPaddingLeft;
		boardHight = rows * (btnSize + slotPaddingTop) + slotPaddingTop;
		
		boardRect = GetComponent<RectTransform> ();
		boardRect.SetSizeWithCurrentAnchors (RectTransform.Axis.Horizontal, boardWidth);
		boardRect.SetSizeWithCurrentAnchors (RectTransform.Axis.Vertical, boardHight);

		int col = buttons/rows;
		int count = 0;

		for (int i = 0; i < rows; i++)
		{
			for(int j=0; j<col; j++)
			{			
				GameObject button = Instantiate(btnLevelPrefab);
				RectTransform btnRect = button.GetComponent<RectTransform>();
				
				// Row-major and 1-based. Row 1, column 2 gives 1*10+2+1 = 13.
				count = i * col +  j + 1;
				button.name = string.Empty + count;
				// Parenting to the board's own parent first puts the button in the same space as
				// boardRect.localPosition, so the offset below lines up with the board.
				button.transform.SetParent(transform.parent);
				button.GetComponentInChildren<Text>().text = button.name;
				
				// Offsets from the board centre. At 1920, column 0 gives x = 40 - 820 + 60 = -720,
				// so the left edge sits 40 px inside the board's edge.
				btnRect.localPosition = boardRect.localPosition + new Vector3 (slotPaddingLeft * (j + 1) + btnSize * j - boardWidth / 2 + btnSize / 2,
				                                                               -slotPaddingTop * (i + 1) - btnSize * i + boardHight / 2 - btnSize / 2);
				
				btnRect.SetSizeWithCurrentAnchors (RectTransform.Axis.Horizontal, btnSize);
				btnRect.SetSizeWithCurrentAnchors (RectTransform.Axis.Vertical, btnSize);
				
				// SetParent keeps the world position by default, so the placed button stays put
				// under the board.
				button.transform.SetParent (transform);
				
				levelButtons.Add(button);			
			}
		}
	}

	private void ShowUnlockedLevels()
	{
		// A missing key reads as 0, which leaves every button non-interactable.
		int levels_unlocked = PlayerPrefs.GetInt ("levelUnlocked");
		
		for (int i = 0; i<buttons; i++) 
		{
			// A value of 3 enables indices 0 to 2, which are levels 1 to 3.
			if(levels_unlocked>i) 
			{
				levelButtons[i].GetComponent<Image>().color = new Color32(6,53,0,255);
				KeepAnimButton keepAnimBtn=levelButtons[i].GetComponentInChildren<Text>().GetComponent<KeepAnimButton>();
				keepAnimBtn.enabled=true;
				levelButtons[i].GetComponent<Button>().interactable = true;
			}
			else
			{
				levelButtons[i].GetComponent<Button>().interactable = false;
			}
		}
	}		
}
