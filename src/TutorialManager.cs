/*
 * Runs a scripted tutorial of ten exercises on a 16-slot board held in BGTutorial.AllColors, each
 * exercise teaching what one palette color does. Update polls the static DragManager.position and,
 * when a drop is pending, CheckPhaseTutorial passes it to the checker for the current phase. Each
 * checker compares the dropped slot's Image color and index with the single expected answer, then
 * recolors the board and plays a sound. A right answer freezes the game for three real seconds
 * before ShowPanel shows the result, and a wrong one shows it at once. The public CheckPhase
 * advances phaseTutorial only after a success (or from the intro) and then rebuilds that phase's
 * board through LoadPhaseTutorial, so a failed exercise is replayed from the same layout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TutorialManager : MonoBehaviour {
	
	/// <summary>
	/// Tutorial step: 0 is the intro text, 1 to 10 are the exercises handled by CheckPhaseTutorial
	/// and LoadPhaseTutorial, and 11 is the closing screen set by ShowPanel once endTutorial is
	/// true.
	/// </summary>
	private int phaseTutorial;
	/// <summary>
	/// Outcome of the last checked drop. CheckPhase advances only while it is true, and
	/// SetTxtOkWrong picks praise or retry text from it. Advancing does not clear it, so it keeps
	/// its value until the next drop is checked.
	/// </summary>
	private bool success;
	/// <summary>
	/// Set only by a correct YellowMove. After that CheckPhase stops advancing and ShowPanel
	/// switches to the closing screen.
	/// </summary>
	private bool endTutorial;
	public GameObject msgPanel;
	public Text txtComment_01, txtComment_02;
	/// <summary>
	/// btnBack and btnLanguage are hidden while WaitSomeSeconds pauses the game. continueBtn is
	/// shown with each result except the final one.
	/// </summary>
	public GameObject continueBtn, btnBack, btnLanguage;
	public Text txtInfo, txtTest;
	public AudioSource audioSrc;
	/// <summary>
	/// clipBtn plays in CheckPhase, clipOK on a correct drop and clipWrong on a wrong one.
	/// </summary>
	public AudioClip clipBtn, clipOK, clipWrong;

	
	/// <summary>
	/// Begins at the intro step. ShowTextInfo for phase 0 fills the intro texts, and no board
	/// layout is loaded until CheckPhase moves to phase 1.
	/// </summary>
	void Start(){
		phaseTutorial = 0;
		success = false;
		endTutorial = false;
		ShowTextInfo();
	}
	
	void Update(){
		// -1 means no drop is waiting. The position is reset right after the check, so each drop
		// is judged once and not again on the next frame.
		if(DragManager.position != -1){
			
			CheckPhaseTutorial();
			DragManager.position = -1;
		}
		
		// Redraws the current step's texts in the new language, then clears the flag so the redraw
		// happens once per change.
		if(TutoLanguage.languageChanged){
			ShowTextInfo();
			TutoLanguage.languageChanged=false;
		}
	}

	
	/// <summary>
	/// Holds the result panel back for delay seconds of real time. Time.timeScale 0 halts scaled
	/// time, so the loop measures with Time.realtimeSinceStartup, which keeps running, and yields
	/// one frame per pass. Example: delay 3 started at 10.0 s real time ends on the first frame at
	/// or after 13.0 s. The back and language buttons are hidden during the wait and restored after
	/// ShowPanel.
	/// </summary>
	IEnumerator WaitSomeSeconds(float delay){
		btnBack.SetActive(false);
		btnLanguage.SetActive(false);
		Time.timeScale = 0f;
		var pauseEndTime = Time.realtimeSinceStartup + delay;					
		while (Time.realtimeSinceStartup < pauseEndTime){
			yield return 0;
		}
		// Restores normal time before the panel appears. Without this the scene would stay frozen
		// after a correct drop.
		Time.timeScale = 1f;
		ShowPanel();
		btnBack.SetActive(true);
		btnLanguage.SetActive(true);
	}
	
	/// <summary>
	/// Hides all eight palette swatches. The names are built as Color_00 to Color_07, so each must
	/// exist; otherwise GameObject.Find returns null and the GetComponent call throws.
	/// </summary>
	void HideColorsToMove(){
		for(int i=0; i<8; i++){
			GameObject col = GameObject.Find("Color_0"+i);
			col.GetComponent<Image>().enabled = false;
		}
	}
	
	/// <summary>
	/// Shows swatch c only. c is appended after Color_0, so it must be one digit from 0 to 7 to
	/// match the names HideColorsToMove uses; c = 12 would look for Color_012.
	/// </summary>
	void ShowColorToMove(int c){
		GameObject col = GameObject.Find("Color_0"+c);
		col.GetComponent<Image>().enabled = true;
	}
	
	void HideColorToMove(int c){
		GameObject col = GameObject.Find("Color_0"+c);
		col.GetComponent<Image>().enabled = false;
	}
	
	
	/// <summary>
	/// Routes the pending drop to the checker for the current step. Phases 0 and 11 fall to
	/// default, so a drop on the intro or on the closing screen is ignored.
	/// </summary>
	void CheckPhaseTutorial(){
		switch(phaseTutorial){
			
			case 1:
				BlackMove_01(DragManager.position);
				break;
				
			case 2:
				BlackMove_02(DragManager.position);
				break;
				
			case 3:
				WhiteMove_01(DragManager.position);
				break;
				
			case 4:
				WhiteMove_02(DragManager.position);
				break;
				
			case 5:
				PurpleMove(DragManager.position);
				break;
				
			case 6:
				OrangeMove(DragManager.position);
				break;
				
			case 7:
				RedMove(DragManager.position);
				break;
			
			case 8:
				BlueMove(DragManager.position);
				break;
				
			case 9:
				GreenMove(DragManager.position);
				break;
				
			case 10:
				YellowMove(DragManager.position);
				break;
		
			default:
				break;
		}
		
		
	}
	
	/// <summary>
	/// Phase 1 answer: black on slot 0. The color is read back from the board, so the dropped slot
	/// must already show black when this runs. Slots are numbered row by row, four per row, so
	/// slots 0 and 3 are the two ends of row 1. On success slot 0 takes the blue that Level_01 put
	/// on slot 3, and slot 3 goes back to the empty gray.
	/// </summary>
	void BlackMove_01(int position){
		
		Color black = new Color32(0, 0, 0, 255);
		
		if(BGTutorial.AllColors[position].GetComponent<Image>().color.Equals(black) && position==0){
			audioSrc.PlayOneShot(clipOK);
			success = true;
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(36, 76, 146, 255); // BLUE
			BGTutorial.AllColors[3].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			// Only the success path is delayed. The failure path below shows its panel
			// immediately.
			StartCoroutine(WaitSomeSeconds(3));
		}
		else{
			audioSrc.PlayOneShot(clipWrong);
			success = false;
			// A wrong drop is wiped back to gray while the level's own pieces stay, and CheckPhase
			// then reloads the same level for the retry.
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			ShowPanel();
		}
	}
	
	/// <summary>
	/// Phase 2: black on slot 2 pulls the red from slot 1, its mirror in row 1, where second pairs
	/// with third.
	/// </summary>
	void BlackMove_02(int position){
		
		Color black = new Color32(0, 0, 0, 255);
		
		if(BGTutorial.AllColors[position].GetComponent<Image>().color.Equals(black) && position==2){
			audioSrc.PlayOneShot(clipOK);
			success = true;
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(206, 57, 57, 255); // RED
			BGTutorial.AllColors[1].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			StartCoroutine(WaitSomeSeconds(3));
		}
		else{
			audioSrc.PlayOneShot(clipWrong);
			success = false;
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			ShowPanel();
		}
	}
	
	/// <summary>
	/// Phase 3: white on slot 15, the last of row 4, pulls the yellow from slot 3 at the top of the
	/// same column (3 = 0*4+3, 15 = 3*4+3).
	/// </summary>
	void WhiteMove_01(int position){
		
		Color white = new Color32(255, 255, 255, 255);
		
		if(BGTutorial.AllColors[position].GetComponent<Image>().color.Equals(white) && position==15){
			audioSrc.PlayOneShot(clipOK);
			success = true;
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(255, 240, 0, 255); // YELLOW
			BGTutorial.AllColors[3].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			StartCoroutine(WaitSomeSeconds(3));
		}
		else{
			audioSrc.PlayOneShot(clipWrong);
			success = false;
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			ShowPanel();
		}
	}
	
	/// <summary>
	/// Phase 4: white on slot 9 (row 3, second slot, 2*4+1) pulls the green from slot 5 (row 2,
	/// second slot), its mirror in that column.
	/// </summary>
	void WhiteMove_02(int position){
		
		Color white = new Color32(255, 255, 255, 255);
		
		if(BGTutorial.AllColors[position].GetComponent<Image>().color.Equals(white) && position==9){
			audioSrc.PlayOneShot(clipOK);
			success = true;
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(108, 136, 10, 255); // GREEN
			BGTutorial.AllColors[5].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			StartCoroutine(WaitSomeSeconds(3));
		}
		else{
			audioSrc.PlayOneShot(clipWrong);
			success = false;
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			ShowPanel();
		}
	}
	
	/// <summary>
	/// Phase 5: any slot showing purple passes, because no index is tested. The red and blue swap
	/// is written out for the slots Level_05 filled: blue 6 and 13 become red, and red 12, 0 and 7
	/// become blue.
	/// </summary>
	void PurpleMove(int position){
		Color purple = new Color32(178, 112, 177, 255);
		
		if(BGTutorial.AllColors[position].GetComponent<Image>().color.Equals(purple)){
			audioSrc.PlayOneShot(clipOK);
			success = true;
			BGTutorial.AllColors[6].GetComponent<Image>().color = new Color32(206, 57, 57, 255); // RED
			BGTutorial.AllColors[13].GetComponent<Image>().color = new Color32(206, 57, 57, 255); // RED
			BGTutorial.AllColors[12].GetComponent<Image>().color = new Color32(36, 76, 146, 255); // BLUE
			BGTutorial.AllColors[0].GetComponent<Image>().color = new Color32(36, 76, 146, 255); // BLUE
			BGTutorial.AllColors[7].GetComponent<Image>().color = new Color32(36, 76, 146, 255); // BLUE
			
			// The dropped purple is cleared after the swaps.
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			
			StartCoroutine(WaitSomeSeconds(3));
		}
		
	}
	
	/// <summary>
	/// Phase 6: any slot showing orange passes. This works like PurpleMove for green and yellow
	/// over the slots Level_06 filled: green 1, 5 and 14 become yellow, and yellow 3, 8 and 10
	/// become green.
	/// </summary>
	void OrangeMove(int position){
		
		Color orange = new Color32(255, 109, 0, 255);
		
		if(BGTutorial.AllColors[position].GetComponent<Image>().color.Equals(orange)){
			audioSrc.PlayOneShot(clipOK);
			success = true;
			BGTutorial.AllColors[1].GetComponent<Image>().color = new Color32(255, 240, 0, 255); // YELLOW
			BGTutorial.AllColors[5].GetComponent<Image>().color = new Color32(255, 240, 0, 255); // YELLOW
			BGTutorial.AllColors[14].GetComponent<Image>().color = new Color32(255, 240, 0, 255); // YELLOW
			
			BGTutorial.AllColors[3].GetComponent<Image>().color = new Color32(108, 136, 10, 255); // GREEN
			BGTutorial.AllColors[8].GetComponent<Image>().color = new Color32(108, 136, 10, 255); // GREEN
			BGTutorial.AllColors[10].GetComponent<Image>().color = new Color32(108, 136, 10, 255); // GREEN
			
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			
			StartCoroutine(WaitSomeSeconds(3));
		}
	}
	
	/// <summary>
	/// Phase 7: red must land on slot 10 (row 3, third slot). Its cross neighbours are 6 above, 9
	/// to the left, 11 to the right and 14 below. Level_07 put red on 6, 9 and 11, so those three
	/// are cleared together with the dropped slot.
	/// </summary>
	void RedMove(int position){
		
		Color red = new Color32(206, 57, 57, 255);
		
		if(BGTutorial.AllColors[position].GetComponent<Image>().color.Equals(red) && position == 10){
			audioSrc.PlayOneShot(clipOK);
			success = true;
			BGTutorial.AllColors[6].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			BGTutorial.AllColors[9].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			BGTutorial.AllColors[11].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			
			StartCoroutine(WaitSomeSeconds(3));
		}
		else{
			audioSrc.PlayOneShot(clipWrong);
			success = false;
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			ShowPanel();
		}
	}
	
	/// <summary>
	/// Phase 8: blue on slot 9 (row 3, second slot). Its diagonal neighbours are 4, 6, 12 and 14.
	/// Blue sits on 4 and 14, so those are cleared, while the blue on 13, directly below, stays.
	/// </summary>
	void BlueMove(int position){
		
		Color blue = new Color32(36, 76, 146, 255);
		
		if(BGTutorial.AllColors[position].GetComponent<Image>().color.Equals(blue) && position == 9){
			audioSrc.PlayOneShot(clipOK);
			success = true;
			BGTutorial.AllColors[4].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			BGTutorial.AllColors[14].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			
			StartCoroutine(WaitSomeSeconds(3));
		}
		else{
			audioSrc.PlayOneShot(clipWrong);
			success = false;
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			ShowPanel();
		}
	}
	
	/// <summary>
	/// Phase 9: green on slot 6 (row 2, third slot). Its cross neighbours 2, 5, 7 and 10 are
	/// exactly the four greens from Level_09, so all four are cleared.
	/// </summary>
	void GreenMove(int position){
		
		Color green = new Color32(108, 136, 10, 255);
		
		if(BGTutorial.AllColors[position].GetComponent<Image>().color.Equals(green) && position == 6){
			audioSrc.PlayOneShot(clipOK);
			success = true;
			
			BGTutorial.AllColors[2].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			BGTutorial.AllColors[5].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			BGTutorial.AllColors[7].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			BGTutorial.AllColors[10].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			
			StartCoroutine(WaitSomeSeconds(3));
		}
		else{
			audioSrc.PlayOneShot(clipWrong);
			success = false;
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			ShowPanel();
		}
	}
	
	/// <summary>
	/// Phase 10, the last: yellow on slot 10. Its diagonal neighbours are 5, 7, 13 and 15, and the
	/// yellows from Level_10 sit on 5, 13 and 15.
	/// </summary>
	void YellowMove(int position){
		
		Color yellow = new Color32(255, 240, 0, 255);
		
		if(BGTutorial.AllColors[position].GetComponent<Image>().color.Equals(yellow) && position == 10){
			audioSrc.PlayOneShot(clipOK);
			success = true;
			// Set before the delay starts, so the ShowPanel call at the end of WaitSomeSeconds
			// shows the closing screen instead of a result.
			endTutorial = true;
			
			BGTutorial.AllColors[5].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			BGTutorial.AllColors[13].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			BGTutorial.AllColors[15].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			
			StartCoroutine(WaitSomeSeconds(3));
		}
		else{
			audioSrc.PlayOneShot(clipWrong);
			success = false;
			BGTutorial.AllColors[position].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
			
			ShowPanel();
		}
	}
	
	/// <summary>
	/// Closes the result panel and its texts. CheckPhase calls this before loading the next layout.
	/// </summary>
	void HideCheckTestPanel(){
		msgPanel.SetActive(false);
		txtComment_01.enabled = false;
		txtComment_02.enabled = false;
		continueBtn.SetActive(false);
	}
	
	/// <summary>
	/// Shows the result of a drop. While the tutorial runs, it picks praise or retry text from
	/// success and shows the continue button. Once endTutorial is set, it shows the closing texts
	/// without that button.
	/// </summary>
	void ShowPanel(){
		if(!endTutorial){
			SetTxtOkWrong();	
			continueBtn.SetActive(true);
		}
		else{
			// The step to 11 happens here rather than in CheckPhase, because CheckPhase stops
			// advancing once endTutorial is set.
			phaseTutorial++;
			SetTxtEndTutorial();
			continueBtn.SetActive(false);
		}
		msgPanel.SetActive(true);
		txtComment_01.enabled = true;
		txtComment_02.enabled = true;
	}
	

	
	/// <summary>
	/// Advances only after a correct drop, or from the intro where there is no drop to check. After
	/// a wrong drop phaseTutorial is unchanged and LoadPhaseTutorial repaints the same level.
	/// Example: a wrong drop in phase 3 reloads Level_03, while a right one moves to phase 4 with
	/// its texts and Level_04.
	/// </summary>
	public void CheckPhase(){
		audioSrc.PlayOneShot(clipBtn);
		HideCheckTestPanel();
		if ( success || phaseTutorial == 0 ){
			// Once the tutorial is over the phase stays at 11, and LoadPhaseTutorial's default
			// case leaves the board as it is.
			if ( !endTutorial ){
				phaseTutorial++;
					ShowTextInfo();
			}
		}
		LoadPhaseTutorial(phaseTutorial);
		
	}

	/// <summary>
	/// Builds the board and palette for the current step. Each Level_ method clears what the
	/// previous step's correct answer produced and then paints new pieces, so the steps must run in
	/// order. The visible swatch moves from 0 to 7 across the phases. Phases 1 and 2 share swatch 0
	/// and phases 3 and 4 share swatch 1, which is why cases 2 and 4 hide nothing.
	/// </summary>
	void LoadPhaseTutorial(int phase){
		switch(phaseTutorial){
			
			case 1:
				// Phase 1 starts by hiding all eight swatches, so exactly one is visible after it.
				HideColorsToMove();
				Level_01();
				ShowColorToMove(0);
				break;
			case 2:
				Level_02();
				ShowColorToMove(0);
				break;
				
			case 3:
				HideColorToMove(0);
				Level_03();
				ShowColorToMove(1);
				break;
			case 4:
				Level_04();
				ShowColorToMove(1);
				break;
			case 5:
				HideColorToMove(1);
				Level_05();
				ShowColorToMove(2);
				break;
				
			case 6:
				HideColorToMove(2);
				Level_06();
				ShowColorToMove(3);
				break;
			case 7:
				HideColorToMove(3);
				Level_07();
				ShowColorToMove(4);
				break;
			
			case 8:
				HideColorToMove(4);
				Level_08();
				ShowColorToMove(5);
				break;
			case 9:
				HideColorToMove(5);
				Level_09();
				ShowColorToMove(6);
				break;
			case 10:
				HideColorToMove(6);
				Level_10();
				ShowColorToMove(7);
				break;

			default:
				break;
		}
	}
	
	/// <summary>
	/// Empties txtInfo and sets its font size from the screen width, but only for the intro (phase
	/// 0) and phase 1. Later phases keep the phase 1 size until SetTxtEndTutorial sets 40. Example:
	/// a width of 1280 gives 40 in the intro and 26 in phase 1, and a width of 800 gives 30 and 16.
	/// </summary>
	void ChangeTxtInfoSize(){
		txtInfo.text = string.Empty;
		txtInfo.enabled = false;
		txtInfo.enabled = true;
		if ( phaseTutorial == 0){
			if(Screen.currentResolution.width >= 1600){
				txtInfo.fontSize = 50;
			}
			else if(Screen.currentResolution.width >= 1024 && Screen.currentResolution.width < 1600){
				txtInfo.fontSize = 40;
			}
			else{
				txtInfo.fontSize = 30;
			}
		}
		else if( phaseTutorial == 1){
			if(Screen.currentResolution.width >= 1600){
				txtInfo.fontSize = 36;
			}
			else if(Screen.currentResolution.width >= 1024 && Screen.currentResolution.width < 1600){
				txtInfo.fontSize = 26;
			}
			else{
				txtInfo.fontSize = 16;
			}
			
		}
	}
	
	/// <summary>
	/// Fills the instruction texts for the current step in English or Spanish according to
	/// BGTutorial.english. It calls SetTxtOkWrong first, so txtComment_01 keeps the praise or retry
	/// line in phases 1 to 10 and is replaced only in the intro and closing steps.
	/// </summary>
	void ShowTextInfo(){ 
		SetTxtOkWrong();
		switch(phaseTutorial){
			
			case 0:
				ChangeTxtInfoSize();
				txtInfo.text = "Tutorial";
				
				if(BGTutorial.english){
					txtComment_01.text = "The aim of the game is to eliminate the colors of the board in each of 30 levels" ;
					txtComment_02.text = "8 colors that you can drag on a free slot of the board to obtain your aim. Let's see each of them";
				}
				else{
					txtComment_01.text = "El objetivo del juego es eliminar los colores del tablero en cada uno de los 30 niveles" ;
					txtComment_02.text = "Dispones de 8 colores que puedes arrastrar sobre una casilla libre del tablero para conseguir tu objetivo. Veamos cada uno";
				}
				
				break;
			
			// Only phases 0 and 1 resize txtInfo. ChangeTxtInfoSize also empties it, so the new
			// text must be assigned after that call.
			case 1:
				ChangeTxtInfoSize();
				if(BGTutorial.english){
					txtInfo.text = "Put Black on the first slot of the row 1" ;
					txtTest.text = "We are going to move Blue to the first slot" ;
					txtComment_02.text = "Black moves to its position, the color placed on the symmetrical slot of the same row";
				}
				else{
					txtInfo.text = "Coloca el Negro sobre la primera casilla de la fila 1" ;
					txtTest.text = "Vamos a desplazar el Azul a la primera casilla" ;
					txtComment_02.text = "El Negro atrae a su posición el color situado sobre la casilla simétrica de la misma fila";
				}
				
				break;
				
			case 2:
				if(BGTutorial.english){
					txtInfo.text = "Put Black on the third slot of the row 1" ;
					txtTest.text = "We are going to move Red to the third slot" ;
					txtComment_02.text = "Horizontal symmetry. 4 Slots by row. First with fourth and second with third in both ways";
				}
				else{
					txtInfo.text = "Coloca el Negro sobre la tercera casilla de la fila 1" ;
					txtTest.text = "Vamos a desplazar el Rojo a la tercera casilla" ;
					txtComment_02.text = "Recuerda el concepto de simetría horizontal. 4 casillas por fila. Primera con última y segunda con tercera en ambos sentidos";
				}
			
				break;
				
			case 3:
				if(BGTutorial.english){
					txtInfo.text = "Put White on the last slot of the row 4" ;
					txtTest.text = "We are going to move Yellow to the last slot" ;
					txtComment_02.text = "Vertical symmetry. 4 Slots by column. First with fourth and second with third in both ways";
				}
				else{
					txtInfo.text = "Coloca el Blanco en la última casilla de la fila 4" ;
					txtTest.text = "Vamos a desplazar el amarillo a la última casilla" ;
					txtComment_02.text = "Recuerda el concepto de simetría vertical. 4 casillas por columna. Primera con última y segunda con tercera en ambos sentidos";
				}
				
				break;
				
			case 4:
				if(BGTutorial.english){
					txtInfo.text = "Put White on the second slot of the row 3" ;
					txtTest.text = "We are going to move Green to the slot of below" ;
					txtComment_02.text = "White moves to its position, the color placed on the symmetrical slot of the same column";
				}
				else{
					txtInfo.text = "Coloca el Blanco en la casilla 2 de la fila 3" ;
					txtTest.text = "Vamos a desplazar el Verde a la casilla de abajo" ;
					txtComment_02.text = "El Blanco atrae a su posición el color situado sobre la casilla simétrica de la misma columna";
				}
				
				break;
				
			case 5:
				if(BGTutorial.english){
					txtInfo.text = "Púrple: Exchanges all red colors by blue and vice versa" ;
					txtTest.text = "Use Purple to see the exchange" ;
					txtComment_02.text = "You can use Purple dragging on any empty slot of the board";
				}
				else{
					txtInfo.text = "Púrpura: Intercambia todos los rojos por azules y viceversa" ;
					txtTest.text = "Utiliza el Púrpura para observar el intercambio" ;
					txtComment_02.text = "Puedes utilizar el Púrpura arrastrándolo a cualquier casilla vacía del tablero";
				}
				
				break;
				
			case 6:
				if(BGTutorial.english){
					txtInfo.text = "Orange: Exchanges all green colors by yellow and vice versa" ;
					txtTest.text = "Use Orange to see the exchange" ;
					txtComment_02.text = "Using Orange after or before another color can modify your goal";
				}
				else{
					txtInfo.text = "Naranja: Intercambia todos los verdes por amarillos y viceversa" ;
					txtTest.text = "Utiliza el Naranja para observar el intercambio" ;
					txtComment_02.text = "Consejo: Usar el Naranja, antes o después que otro color, puede alterar tu objetivo";
				}
				
				break;
				
			case 7:
				if(BGTutorial.english){
					txtInfo.text = "Red: Destroy all red adjacent colors (same row and column)" ;
					txtTest.text = "Destroy 3 red slots from the board" ;
					txtComment_02.text = "Pay attention on the position where you are going to put the Red and study its adjacents";
				}
				else{
					txtInfo.text = "Rojo: Elimina los rojos adyacentes (misma fila y columna)" ;
					txtTest.text = "Elimina 3 rojos del tablero" ;
					txtComment_02.text = "Piensa bien dónde sitúas el Rojo y analiza sus adyacentes en cruz";
				}
				
				break;
				
			case 8:
				if(BGTutorial.english){
					txtInfo.text = "Blue: Destroy all blue adjacent colors (diagonal)" ;
					txtTest.text = "Destroy 2 blue slots from the board" ;
					txtComment_02.text = "Don't get confused. Red destroy adjacents in cross-shaped while Blue does in diagonal";
				}
				else{
					txtInfo.text = "Azul: Elimina los azules adyacentes (diagonal)" ;
					txtTest.text = "Elimina 2 azules del tablero" ;
					txtComment_02.text = "Procura no confundirte. El Rojo elimina adyacentes en cruz y el Azul lo hace en diagonal";
				}
				
				break;
				
			case 9:
				if(BGTutorial.english){
					txtInfo.text = "Green: Destroy all green adjacent colors (same row and column)" ;
					txtTest.text = "Destroy 4 green slots from the board" ;
					txtComment_02.text = "It works in the same way as Red, but destroy greens instead reds";
				}
				else{
					txtInfo.text = "Verde: Elimina los verdes adyacentes (misma fila y columna)" ;
					txtTest.text = "Elimina 4 verdes del tablero" ;
					txtComment_02.text = "Funciona de la misma manera que el Rojo, pero elimina verdes en lugar de rojos";
				}
				
				break;
				
			case 10:
				if(BGTutorial.english){
					txtInfo.text = "Yellow: Destroy all yellow adjacent colors (diagonal)" ;
					txtTest.text = "Destroy 3 yellow slots from the board" ;
					txtComment_02.text = "It works in the same way as Blue, but destroy yellows instead blues";
				}
				else{
					txtInfo.text = "Amarillo: Elimina los amarillos adyacentes (diagonal)" ;
					txtTest.text = "Elimina 3 amarillos del tablero" ;
					txtComment_02.text = "Funciona de la misma manera que el Azul, pero elimina amarillos en lugar de azules";
				}
				
				break;

			// Same texts as SetTxtEndTutorial, so a language switch on the closing screen redraws
			// it in the other language. Unlike that method, it leaves the font size unchanged.
			case 11:
				if(BGTutorial.english){
					txtInfo.text = "Congratulations!";
					txtComment_01.text = "You have finished the Tutorial. Now you know how each color works";
					txtComment_02.text = "Try to combine them in order to modify the board and to eliminate all colors";
					txtTest.text = "Just click on the icon to back to the Menu";
				}
				else{
					txtInfo.text = "¡Enhorabuena!";
					txtComment_01.text = "Has finalizado el Tutorial. Ahora ya sabes cómo funciona cada color";
					txtComment_02.text = "Procura combinarlos para modificar el tablero y eliminar todos los colores";
					txtTest.text = "Pulsa el icono de la casa para volver al Menú";
				}
				
				break;
				
			default:
				break;
		}
	}
	
	/// <summary>
	/// Sets only the first comment line from success: praise after a correct drop, retry text
	/// otherwise.
	/// </summary>
	void SetTxtOkWrong(){
		if (success ){
			if(BGTutorial.english){
				txtComment_01.text = "Well done! Let's continue learning";
			}
			else{
				txtComment_01.text = "¡Muy bien! Sigamos aprendiendo";
			}
		}
		else {
			if(BGTutorial.english){
				txtComment_01.text = "Wrong Move. Try Again";
			}
			else{
				txtComment_01.text = "Ese movimiento es incorrecto. Inténtalo de nuevo";
			}			
		}
	}
	
	/// <summary>
	/// Closing screen texts. The fixed size 40 overrides whatever ChangeTxtInfoSize last chose.
	/// </summary>
	void SetTxtEndTutorial(){
		txtInfo.text = string.Empty;
		txtInfo.enabled = false;
		txtInfo.enabled = true;
		txtInfo.fontSize = 40;
		if(BGTutorial.english){
			txtInfo.text = "Congratulations!";
			txtComment_01.text = "You have finished the Tutorial. Now you know how each color works";
			txtComment_02.text = "Try to combine them in order to modify the board and to eliminate all colors";
			txtTest.text = "Just click on the icon to back to the Menu";
		}
		else{
			txtInfo.text = "¡Enhorabuena!";
			txtComment_01.text = "Has finalizado el Tutorial. Ahora ya sabes cómo funciona cada color";
			txtComment_02.text = "Procura combinarlos para modificar el tablero y eliminar todos los colores";
			txtTest.text = "Pulsa el icono de la casa para volver al Menú";
		}
	}
	
	/// <summary>
	/// Phase 1 layout: blue on slot 3, the mirror of slot 0 in row 1.
	/// </summary>
	void Level_01(){
		BGTutorial.AllColors[3].GetComponent<Image>().color = new Color32(36, 76, 146, 255); // BLUE
	}
	
	/// <summary>
	/// Clears the blue that phase 1 moved to slot 0 and puts red on slot 1, the mirror of slot 2.
	/// </summary>
	void Level_02(){
		BGTutorial.AllColors[0].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		BGTutorial.AllColors[1].GetComponent<Image>().color = new Color32(206, 57, 57, 255); // RED
	}
	
	/// <summary>
	/// Clears the red moved to slot 2 and puts yellow on slot 3, the top of the column whose bottom
	/// is slot 15.
	/// </summary>
	void Level_03(){
		BGTutorial.AllColors[2].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		BGTutorial.AllColors[3].GetComponent<Image>().color = new Color32(255, 240, 0, 255); // YELLOW
	}
	
	/// <summary>
	/// Clears the yellow moved to slot 15 and puts green on slot 5, the column mirror of slot 9.
	/// </summary>
	void Level_04(){
		BGTutorial.AllColors[15].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		BGTutorial.AllColors[5].GetComponent<Image>().color = new Color32(108, 136, 10, 255); // GREEN
		
	}
	
	/// <summary>
	/// Clears the green moved to slot 9 and lays out the purple exercise: blue on 6 and 13 and red
	/// on 12, 0 and 7, which PurpleMove swaps, plus green on 2 and yellow on 4, which the swap
	/// leaves alone.
	/// </summary>
	void Level_05(){
		BGTutorial.AllColors[9].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		
		BGTutorial.AllColors[6].GetComponent<Image>().color = new Color32(36, 76, 146, 255); // BLUE
		BGTutorial.AllColors[13].GetComponent<Image>().color = new Color32(36, 76, 146, 255); // BLUE
		BGTutorial.AllColors[12].GetComponent<Image>().color = new Color32(206, 57, 57, 255); // RED
		BGTutorial.AllColors[0].GetComponent<Image>().color = new Color32(206, 57, 57, 255); // RED
		BGTutorial.AllColors[7].GetComponent<Image>().color = new Color32(206, 57, 57, 255); // RED
		
		BGTutorial.AllColors[2].GetComponent<Image>().color = new Color32(108, 136, 10, 255); // GREEN
		BGTutorial.AllColors[4].GetComponent<Image>().color = new Color32(255, 240, 0, 255); // YELLOW
	}
	
	/// <summary>
	/// Clears every slot of the purple layout, since after the swap the same slots hold the swapped
	/// colors. It then lays out green on 1, 5 and 14 and yellow on 3, 8 and 10 for OrangeMove, with
	/// blue on 9 and red on 11 as pieces the exchange does not touch.
	/// </summary>
	void Level_06(){
		BGTutorial.AllColors[6].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		BGTutorial.AllColors[13].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		BGTutorial.AllColors[12].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		
		BGTutorial.AllColors[0].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		
		BGTutorial.AllColors[7].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		
		BGTutorial.AllColors[2].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		BGTutorial.AllColors[4].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		
		BGTutorial.AllColors[1].GetComponent<Image>().color = new Color32(108, 136, 10, 255); // GREEN
		BGTutorial.AllColors[5].GetComponent<Image>().color = new Color32(108, 136, 10, 255); // GREEN
		BGTutorial.AllColors[14].GetComponent<Image>().color = new Color32(108, 136, 10, 255); // GREEN
		
		BGTutorial.AllColors[3].GetComponent<Image>().color = new Color32(255, 240, 0, 255); // YELLOW
		BGTutorial.AllColors[8].GetComponent<Image>().color = new Color32(255, 240, 0, 255); // YELLOW
		BGTutorial.AllColors[10].GetComponent<Image>().color = new Color32(255, 240, 0, 255); // YELLOW
		
		BGTutorial.AllColors[9].GetComponent<Image>().color = new Color32(36, 76, 146, 255); // BLUE
		BGTutorial.AllColors[11].GetComponent<Image>().color = new Color32(206, 57, 57, 255); // RED
	}
	
	/// <summary>
	/// Clears the orange layout, including 9 and 11, and ends with red on 6, 9 and 11, the cross
	/// neighbours of slot 10 that RedMove expects.
	/// </summary>
	void Level_07(){
		BGTutorial.AllColors[1].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		BGTutorial.AllColors[5].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		BGTutorial.AllColors[14].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		
		BGTutorial.AllColors[3].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		BGTutorial.AllColors[8].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		BGTutorial.AllColors[10].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT

		BGTutorial.AllColors[9].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		BGTutorial.AllColors[11].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		
		BGTutorial.AllColors[6].GetComponent<Image>().color = new Color32(206, 57, 57, 255); // RED
		
		BGTutorial.AllColors[9].GetComponent<Image>().color = new Color32(206, 57, 57, 255); // RED
		BGTutorial.AllColors[11].GetComponent<Image>().color = new Color32(206, 57, 57, 255); // RED
	}
	
	/// <summary>
	/// Adds blue on 4, 13 and 14 to the board RedMove emptied. Slots 4 and 14 are diagonal to slot
	/// 9, but 13 is not.
	/// </summary>
	void Level_08(){
		BGTutorial.AllColors[4].GetComponent<Image>().color = new Color32(36, 76, 146, 255); // BLUE
		BGTutorial.AllColors[13].GetComponent<Image>().color = new Color32(36, 76, 146, 255); // BLUE
		BGTutorial.AllColors[14].GetComponent<Image>().color = new Color32(36, 76, 146, 255); // BLUE
	}
	
	/// <summary>
	/// Clears the blue that BlueMove left on slot 13 and puts green on 2, 5, 7 and 10, the cross
	/// neighbours of slot 6.
	/// </summary>
	void Level_09(){
		BGTutorial.AllColors[13].GetComponent<Image>().color = new Color32(71, 71, 71, 255); // DEFAULT
		
		BGTutorial.AllColors[2].GetComponent<Image>().color = new Color32(108, 136, 10, 255); // GREEN
		BGTutorial.AllColors[5].GetComponent<Image>().color = new Color32(108, 136, 10, 255); // GREEN
		BGTutorial.AllColors[7].GetComponent<Image>().color = new Color32(108, 136, 10, 255); // GREEN
		BGTutorial.AllColors[10].GetComponent<Image>().color = new Color32(108, 136, 10, 255); // GREEN
	}
	
	/// <summary>
	/// Puts yellow on 5, 13 and 15, all three diagonal to slot 10, the target YellowMove checks.
	/// </summary>
	void Level_10(){
		BGTutorial.AllColors[5].GetComponent<Image>().color = new Color32(255, 240, 0, 255); // YELLOW
		BGTutorial.AllColors[13].GetComponent<Image>().color = new Color32(255, 240, 0, 255); // YELLOW
		BGTutorial.AllColors[15].GetComponent<Image>().color = new Color32(255, 240, 0, 255); // YELLOW
	}
}
