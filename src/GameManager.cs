/*
 * Runs a 4×4 colour puzzle on the shared BGManager.AllColors board. Each frame, Update takes the
 * tile index left in DragManager.position and applies every colour rule in a fixed order. It then
 * checks whether all 16 tiles are blank. A cleared board advances the static level through
 * ChangeLevel, shows the Level_00 swatch layout, and keeps a panel up until NextLevel or NextPhase
 * loads the next layout. RestartLevel reloads the current layout. The static phaseGame chooses the
 * music and decides how tapped blue, yellow, purple and orange tiles end.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour {
    /// <summary>
    /// After Start resets it, this class only ever sets it to true: on every third restart in
    /// CheckRestartTimes, and whenever NextLevel or NextPhase starts a new board.
    /// </summary>
    public static bool adRequested;
    /// <summary>
    /// Rule set read by SetMusicPhase and both EndAction methods; only 1, 2 and 3 have distinct
    /// behaviour. NextPhase derives the first board of a phase from it, so phase 2 starts at level
    /// 11 and phase 3 at level 21.
    /// </summary>
    public static int phaseGame;
    /// <summary>
    /// Playable layouts are 1 to 30. ChangeLevel replaces 10, 20 and 30 with the markers -1, -2 and
    /// -3, which ShowChangePanel reads to choose a panel and LoadLevel maps to the Level_00 board.
    /// Start loads whatever value this static holds when the component starts.
    /// </summary>
    public static int level;
    /// <summary>
    /// Raised by the change-of-rules and end-game panels and by LoadLevel for a negative marker; in
    /// this class only Start and NextPhase lower it. ShowLevelEndPanel leaves it untouched.
    /// </summary>
    public static bool endPhase;
    /// <summary>
    /// Looping music source whose clip SetMusicPhase and PlayEndMusic swap; short effects go
    /// through PlayOneShot in PlaySound instead.
    /// </summary>
    public AudioSource musicGame;
    /// <summary>
    /// Used by fixed slots: 0 after each tap, 1 on an ordinary restart, 2 when a level other than
    /// 30 is cleared, 6, 3 and 4 as phase 1, 2 and 3 music, and 5 as end music. The array therefore
    /// needs at least seven entries.
    /// </summary>
    public AudioClip[] audioClips;
    /// <summary>
    /// Gates every music change. When false, SetMusicPhase and PlayEndMusic leave musicGame alone,
    /// but PlayEndMusic still marks the end music as handled.
    /// </summary>
    public static bool musicOn;
    /// <summary>
    /// Receives the random message picked in CheckRestartTimes on every third restart.
    /// </summary>
    public Text txtComment;
    /// <summary>
    /// Set by ShowEndGamePanel. It keeps btnHome visible through later ShowChangePanel calls and
    /// lets Update start the end music.
    /// </summary>
    bool endGame;
    /// <summary>
    /// Limits PlayEndMusic to one call per component, because Update tests endGame on every frame.
    /// </summary>
    bool isPlayingEndMusic;
    /// <summary>
    /// Restarts of the current board. Start, NextLevel and NextPhase reset it, so the
    /// every-third-restart count begins again on each new board.
    /// </summary>
    int restartTimes;
    /// <summary>
    /// Static mirror of whether btnRestart is shown. The first tap after a load shows the button.
    /// RestartLevel and ShowChangePanel hide it and clear this flag, so the next tap shows it
    /// again.
    /// </summary>
    public static bool btnRestartOn;
    public GameObject btnRestart;
    public GameObject btnHelp;
    public GameObject btnHome;
    /// <summary>
    /// Raised when a board is cleared and lowered by NextLevel or NextPhase. While it holds, Update
    /// calls ShowChangePanel every frame.
    /// </summary>
    bool changeMode;
    public GameObject changePanel;
    public Text txtEnd;
    /// <summary>
    /// ShowChangePanel shows only the button that matches the level marker, and NextPhase and
    /// NextLevel each hide their own.
    /// </summary>
    public GameObject nextPhaseButton;
    public GameObject nextLevelButton;
    /// <summary>
    /// Fourteen English messages. CheckRestartTimes picks one at random when BGManager.english is
    /// true. Each list is indexed by its own Length, so the two lists need not keep the same length
    /// or order.
    /// </summary>
    string[] engMessageList = new string[]{"Don't be shy. Push the blue button!",
        "Cool! Let's play to restart. It's free.",
        "Have you tried to think before moving?",
        "Again?. Are you five years old?",
        "You should sleep 3 days at once.",
        "Does your father let you play alone?",
        "Push that button was your best play.",
        "Are you playing doing another task?",
        "Are you trying to color the board?",
        "Maybe you should walk away to relax.",
        "Push the 'X' and stops suffering",
        "Please, feel free to call someone.",
        "You are so lost my friend.",
        "What a pity. Do you want a clue?"};
    /// <summary>
    /// Spanish counterpart, used when BGManager.english is false. Random.Range with integer bounds
    /// excludes the upper bound, so any index from 0 to Length minus one can be chosen.
    /// </summary>
    string[] spaMessageList = new string[]{"No te prives de pulsar el botón azul.",
        "¡Claro! Empieza de nuevo. Es gratis.",
        "¿Has intentado pensar antes de mover?",
        "Otra vez. ¿Qué edad tienes? ¿5 años?",
        "Deberías dormir 3 días seguidos.",
        "¿Te deja tu papá jugar hasta tan tarde?",
        "Pulsar ese botón ha sido tu mejor jugada.",
        "¿Estás viendo la tele mientras juegas?",
        "¿Quieres limpiar el tablero o colorearlo?",
        "Quizás deberías dar un paseo.",
        "Pulsa la 'X' y deja de sufrir.",
        "Por favor, llama a alguien más.",
        "Estás muy fuera de onda.",
        "Qué lástima. ¿Quieres una pista?"};

    // Use this for initialization
    void Start () {
        // Clears the per-run flags, including the statics btnRestartOn, endPhase and adRequested.
        // These belong to the class rather than to an instance, so they would otherwise carry
        // values from an earlier instance.
        endGame = false;
        isPlayingEndMusic = false;
        restartTimes = 0;
        btnRestartOn = false;
        endPhase = false;
        adRequested = false;
        changeMode = false;
        // Builds the board for the static level before any tap is read. A level with no LoadLevel
        // case leaves the tiles as they are.
        LoadLevel (level);
        // Picks the looping track from phaseGame alone; level plays no part in the choice.
        SetMusicPhase ();
	}

	// Update is called once per frame
	void Update () {
        // Every handler below gets the same tapped index and reads that tile's colour at the
        // moment it runs. Only one handler can match the starting colour. A colour that lands on
        // the tile during an earlier handler is acted on by any later handler in this list. Black
        // runs before White, Purple and Orange. If Black pulls in a white, purple or orange tile from
        // its mirror, that colour fires in the same tap. In phases 2 and 3, BlueMove turns the
        // tile red, but RedMove has already run, so the red stays. Reordering these calls changes
        // the puzzle rules. Position is -1 when no tap is pending, and resetting it after the
        // handlers applies each tap exactly once.
        if (DragManager.position != -1) {
            RedMove (DragManager.position);
            BlueMove (DragManager.position);
            GreenMove (DragManager.position);
            YellowMove (DragManager.position);
            BlackMove (DragManager.position);
            WhiteMove (DragManager.position);
            PurpleMove (DragManager.position);
            OrangeMove (DragManager.position);
            // Clip 0 plays on every processed tap, whether or not any handler changed a tile.
            PlaySound (0);
            DragManager.position = -1;
            // Only the first tap after a load or restart reaches SetActive. Later taps find
            // btnRestartOn already true.
            if (!btnRestartOn) {
                btnRestartOn = true;
                btnRestart.SetActive (true);
            }
        }
        // Runs after the tap handlers, so a tap that blanks the last tile is detected in the same
        // frame. The 1 to 30 range keeps the check from firing while level holds a negative marker
        // or a value with no layout.
        if (isBoardClean () && level < 31 && level > 0) {
            // Clip 2 plays for levels 1 to 29. Clearing level 30 plays nothing here; the end music
            // starts from PlayEndMusic once the end-game panel is up.
            if (level != 30) {
                PlaySound (2);
            }
            // Hides the eight Color_0N swatches while the panel is shown. RestartLevel, NextLevel
            // and NextPhase show them again.
            HideColorsToMove ();
            // Level must advance before ShowChangePanel runs, because the panel reads the new
            // value. Clearing level 5 gives 6, and the panel reports 6 minus 1.
            ChangeLevel ();
            // Filling rows 0 and 3 makes the board no longer clean, so this block does not run
            // again next frame and advance level a second time. With level now 6, for example, the
            // range test alone would still pass.
            Level_00 ();
            changeMode = true;
        }
        // Runs every frame while changeMode holds, so the panel's SetActive calls and text
        // assignments repeat until NextLevel or NextPhase lowers the flag.
        if (changeMode) {
            ShowChangePanel ();
        }
        // This test follows ShowChangePanel, so the end music starts in the same frame that
        // ShowEndGamePanel sets endGame. isPlayingEndMusic then keeps it from restarting every
        // frame.
        if (endGame && !isPlayingEndMusic) {
            PlayEndMusic ();
        }
	}

    /// <summary>
    /// Maps a cleared level to the next value. 10, 20 and 30 become -1, -2 and -3 instead of 11, 21
    /// and 31, so NextPhase, not NextLevel, picks the board after a phase's last level. Any other
    /// value goes up by one; for example, 14 becomes 15.
    /// </summary>
    void ChangeLevel(){
        if (level == 10) {
            level = -1;
        } else if (level == 20) {
            level = -2;
        } else if (level == 30) {
            level = -3;
        } else {
            level++;
        }
    }

    /// <summary>
    /// On the 3rd, 6th, 9th and later multiples, this shows a random message and raises adRequested
    /// instead of playing clip 1. The zero test stops a count of 0, where 0 % 3 is also 0, from
    /// matching.
    /// </summary>
    void CheckRestartTimes(){
        if (restartTimes > 0 && (restartTimes % 3) == 0) {
            if (BGManager.english) {
                txtComment.text = engMessageList [Random.Range (0, engMessageList.Length)];
            } else {
                txtComment.text = spaMessageList [Random.Range (0, spaMessageList.Length)];
            }
            adRequested = true;
        } else {
            PlaySound (1);
        }
    }

    /// <summary>
    /// Reloads the current layout over all 16 tiles, which discards any progress. The count rises
    /// before CheckRestartTimes reads it, so the third press sees 3 and gets a message.
    /// </summary>
    public void RestartLevel(){
        LoadLevel (level);
        ShowColorsToMove ();
        restartTimes++;
        CheckRestartTimes ();
        // Hiding the button and clearing btnRestartOn together let Update show it again on the
        // next tap.
        btnRestart.SetActive (false);
        btnRestartOn = false;
    }

    /// <summary>
    /// Disables only the Image on each swatch, so the object stays active. This matters because
    /// GameObject.Find skips inactive objects, and ShowColorsToMove has to find them again. Each of
    /// the eight names must match an active object in the scene.
    /// </summary>
    void HideColorsToMove(){
        // "Color_0" + i gives Color_00 to Color_07, so the bound of 8 and the single-digit naming
        // depend on each other.
        for (int i = 0; i < 8; i++) {
            GameObject target = GameObject.Find ("Color_0" + i);
            target.GetComponent<Image> ().enabled = false;
        }
    }

    /// <summary>
    /// Counterpart of HideColorsToMove, called whenever a board is loaded for play: on restart,
    /// next level and next phase.
    /// </summary>
    void ShowColorsToMove(){
        for (int i = 0; i < 8; i++) {
            GameObject target = GameObject.Find ("Color_0" + i);
            target.GetComponent<Image> ().enabled = true;
        }
    }

    /// <summary>
    /// Counts tiles equal to the blank grey and reports success only at exactly 16. Color.Equals
    /// compares float components exactly. This works because every layout and rule writes blank
    /// through the same Color32 conversion, which gives identical values.
    /// </summary>
    bool isBoardClean(){
        int counter = 0;
        Color blank = new Color32 (71, 71, 71, 255);
        for (int i = 0; i < BGManager.AllColors.Count; i++) {
            if (BGManager.AllColors [i].GetComponent<Image> ().color.Equals (blank)) {
                counter++;
            }
        }
        return counter == 16;
    }

    /// <summary>
    /// Builds the between-boards panel. It hides help and restart, hides home unless the game has
    /// ended, then picks the text from level. Since ChangeLevel has already run, -1, -2 and -3 mean
    /// a phase or the game just ended, and any other value means an ordinary level ended.
    /// </summary>
    void ShowChangePanel(){
        changePanel.SetActive (true);
        txtEnd.enabled = true;
        btnHelp.SetActive (false);
        btnRestart.SetActive (false);
        btnRestartOn = false;
        // Once endGame is true, this hide is skipped on later frames, so the btnHome shown by
        // ShowEndGamePanel stays visible.
        if (!endGame) {
            btnHome.SetActive (false);
        }
        if (level == -1) {
            ShowChangePhase1Panel ();
        } else if (level == -2) {
            ShowChangePhase2Panel ();
        } else if(level == -3){
            ShowEndGamePanel ();
        }else {
            ShowLevelEndPanel ();
        }
    }

    /// <summary>
    /// level already points at the next board, so subtracting one names the board just cleared.
    /// Clearing level 12 leaves level 13, and the text reads Level 12 Completed.
    /// </summary>
    void ShowLevelEndPanel(){
        int levelEnded = level-1;
        if (BGManager.english) {
            txtEnd.text = "Level " + levelEnded + " Completed";
        } else {
            txtEnd.text = "Nivel " + levelEnded + " Completado";
        }
        nextLevelButton.SetActive (true);
    }

    /// <summary>
    /// Shown after level 10. It raises endPhase and shows nextPhaseButton so that NextPhase can
    /// advance phaseGame.
    /// </summary>
    void ShowChangePhase1Panel(){
        if (BGManager.english) {
            txtEnd.text = "Ok Braniac. Change of Rules";
        } else {
            txtEnd.text = "Vale cerebrito. Cambio de Reglas";
        }
        endPhase = true;
        nextPhaseButton.SetActive (true);
    }

    /// <summary>
    /// Shown after level 20, with the same flags and button as ShowChangePhase1Panel but different
    /// text.
    /// </summary>
    void ShowChangePhase2Panel(){
        if (BGManager.english) {
            txtEnd.text = "I underestimated you. New Rule";
        } else {
            txtEnd.text = "Te he subestimado. Nueva Regla";
        }
        endPhase = true;
        nextPhaseButton.SetActive (true);
    }

    /// <summary>
    /// Shown after level 30. Unlike the other panels, it raises endGame, keeps btnHome, and shows
    /// no next button, so neither NextLevel nor NextPhase is offered.
    /// </summary>
    void ShowEndGamePanel(){
        // Places the text at half of Screen.currentResolution's width and height. ShowChangePanel
        // runs every frame, so this position is applied again on each frame.
        txtEnd.GetComponent<RectTransform> ().position = new Vector3 (Screen.currentResolution.width / 2, Screen.currentResolution.height / 2, 0);
        if (BGManager.english) {
            txtEnd.text = "Turn off the light and go to bed";
        } else {
            txtEnd.text = "Apaga la luz y vete a la cama";
        } 
        endPhase = true;
        endGame = true;
        btnHome.SetActive (true);
    }

    /// <summary>
    /// Switches to a looping clip 5 when music is on. isPlayingEndMusic is set either way, so with
    /// music off Update stops calling this after one try.
    /// </summary>
    void PlayEndMusic(){
        if (musicOn) {
            musicGame.Stop ();
            musicGame.clip = audioClips [5];
            musicGame.Play ();
            musicGame.loop = true;
        }
        isPlayingEndMusic = true;
    }

    /// <summary>
    /// Empties and disables txtEnd as well as hiding the panel, so the next ShowChangePanel starts
    /// from blank text.
    /// </summary>
    void HideChangePanel(){
        changePanel.SetActive (false);
        txtEnd.text = string.Empty;
        txtEnd.enabled = false;
    }

    /// <summary>
    /// Starts the first board of the next phase. When phaseGame goes from 1 to 2, level becomes (2
    /// − 1) × 10 + 1 = 11; from 2 to 3 it becomes 21. phaseGame must rise first, because both the
    /// level formula and SetMusicPhase read it.
    /// </summary>
    public void NextPhase(){//to start next phase
        phaseGame++;
        HideChangePanel ();
        nextPhaseButton.SetActive (false);
        restartTimes = 0;
        level = ((phaseGame - 1) * 10) + 1;
        changeMode = false;
        // Overwrites the Level_00 board still on screen. CheckLevelUnlocked then records the new
        // level.
        LoadLevel (level);
        SetMusicPhase ();
        CheckLevelUnlocked ();
        ShowColorsToMove ();
        endPhase = false;
        btnHelp.SetActive (true);
        btnHome.SetActive (true);
        // adRequested is also set on every third restart in CheckRestartTimes.
        adRequested = true;
    }

    /// <summary>
    /// Loads the board that ChangeLevel already selected and leaves level unchanged, so after
    /// clearing level 7 this loads Level_08. Unlike NextPhase, it leaves phaseGame, music and
    /// endPhase alone.
    /// </summary>
    public void NextLevel(){//to start next level
        HideChangePanel ();
        nextLevelButton.SetActive (false);
        restartTimes = 0;
        changeMode = false;
        LoadLevel (level);
        CheckLevelUnlocked ();
        ShowColorsToMove ();
        btnHelp.SetActive (true);
        btnHome.SetActive (true);
        adRequested = true;
    }

    /// <summary>
    /// Keeps the highest level reached under the levelUnlocked key. PlayerPrefs.GetInt returns 0
    /// for a missing key, so the first call saves any level from 1 up. A lower level never
    /// overwrites a higher stored one.
    /// </summary>
    void CheckLevelUnlocked(){
        if (level > PlayerPrefs.GetInt ("levelUnlocked")) {
            PlayerPrefs.SetInt ("levelUnlocked", level);
        }
    }

    /// <summary>
    /// Chooses clip 6, 3 or 4 for phases 1, 2 and 3. For any other phaseGame the current clip keeps
    /// playing and only loop is set. With music off nothing changes.
    /// </summary>
    void SetMusicPhase(){
        if (musicOn){
        if (phaseGame == 1) {
            musicGame.Stop ();
            musicGame.clip = audioClips [6];
            musicGame.Play ();
        } else if (phaseGame == 2) {
            musicGame.Stop ();
            musicGame.clip = audioClips [3];
            musicGame.Play ();
        } else if (phaseGame == 3) {
            musicGame.Stop ();
            musicGame.clip = audioClips [4];
            musicGame.Play ();
        }
        musicGame.loop = true;
        }
    }

    /// <summary>
    /// Orthogonal rule. It clears red tiles directly above, below, right and left of a tapped red
    /// tile, then blanks the tapped tile. It does not spread further: with reds at 4, 5, 6 and 7,
    /// tapping 5 clears 4 and 6 but leaves 7.
    /// </summary>
    void RedMove(int position){
        int NEW_POSITION = -1;
        Color blank = new Color32 (71, 71, 71, 255);
        Color red = new Color32 (206, 57, 57, 255);
        if (BGManager.AllColors [position].GetComponent<Image> ().color.Equals (red)) {
            // Each neighbour helper returns -1 past the board edge, and CheckIsRed skips that
            // value.
            NEW_POSITION = GetUpPosition (position);
            CheckIsRed (NEW_POSITION);
            NEW_POSITION = GetDownPosition (position);
            CheckIsRed (NEW_POSITION);
            NEW_POSITION = GetRightPosition (position);
            CheckIsRed (NEW_POSITION);
            NEW_POSITION = GetLeftPosition (position);
            CheckIsRed (NEW_POSITION);
            // Red blanks the tapped tile in every phase; only blue, yellow, purple and orange have
            // phase-dependent endings.
            BGManager.AllColors [position].GetComponent<Image> ().color = blank;
        }
    }

    /// <summary>
    /// Blanks pos only if it is on the board and currently red. Other colours and -1 are left as
    /// they are.
    /// </summary>
    void CheckIsRed(int pos){
        Color blank = new Color32 (71, 71, 71, 255);
        Color red = new Color32 (206, 57, 57, 255);
        if (pos != -1) {
            if (BGManager.AllColors [pos].GetComponent<Image> ().color.Equals(red)) {
                BGManager.AllColors [pos].GetComponent<Image> ().color = blank;
            }
        }
    }

    /// <summary>
    /// Diagonal rule. It clears blue tiles at the four diagonal neighbours, then passes the tapped
    /// tile to EndActionBlueYellowMove. Tapping blue at 5 checks 2, 0, 10 and 8; at corner 0, only
    /// 5 is checked.
    /// </summary>
    void BlueMove(int position){
        int NEW_POSITION = -1;
        Color blue = new Color32 (36, 76, 146, 255);

        if (BGManager.AllColors [position].GetComponent<Image> ().color.Equals (blue)) {
            NEW_POSITION = GetNEPosition (position);
            CheckIsBlue (NEW_POSITION);
            NEW_POSITION = GetNWPosition (position);
            CheckIsBlue (NEW_POSITION);
            NEW_POSITION = GetSEPosition (position);
            CheckIsBlue (NEW_POSITION);
            NEW_POSITION = GetSWPosition (position);
            CheckIsBlue (NEW_POSITION);
            // Only neighbours have changed, so the tapped tile is still blue here.
            // EndActionBlueYellowMove reads that colour to choose between blank and red.
            EndActionBlueYellowMove (position);
        }
    }

    /// <summary>
    /// Same filter as CheckIsRed, applied to blue.
    /// </summary>
    void CheckIsBlue(int pos){
        Color blank = new Color32 (71, 71, 71, 255);
        Color blue = new Color32 (36, 76, 146, 255);
        if (pos != -1) {
            if (BGManager.AllColors [pos].GetComponent<Image> ().color.Equals (blue)) {
                BGManager.AllColors [pos].GetComponent<Image> ().color = blank;
            }
        }
    }

    /// <summary>
    /// Green uses RedMove's orthogonal pattern and always ends blank. Tapping green at 6 with
    /// greens at 5 and 7 clears all three in one tap.
    /// </summary>
    void GreenMove(int position){
        int NEW_POSITION = -1;
        Color blank = new Color32 (71, 71, 71, 255);
        Color green = new Color32 (108, 136, 10, 255);

        if (BGManager.AllColors [position].GetComponent<Image> ().color.Equals (green)) {
            NEW_POSITION = GetUpPosition (position);
            CheckIsGreen (NEW_POSITION);
            NEW_POSITION = GetDownPosition (position);
            CheckIsGreen (NEW_POSITION);
            NEW_POSITION = GetRightPosition (position);
            CheckIsGreen (NEW_POSITION);
            NEW_POSITION = GetLeftPosition (position);
            CheckIsGreen (NEW_POSITION);
            BGManager.AllColors [position].GetComponent<Image> ().color = blank;
        }
    }

    /// <summary>
    /// Same filter as CheckIsRed, applied to green.
    /// </summary>
    void CheckIsGreen(int pos){
        Color blank = new Color32 (71, 71, 71, 255);
        Color green = new Color32 (108, 136, 10, 255);
        if (pos != -1) {
            if (BGManager.AllColors [pos].GetComponent<Image> ().color.Equals (green)) {
                BGManager.AllColors [pos].GetComponent<Image> ().color = blank;
            }
        }
    }

    /// <summary>
    /// Yellow uses BlueMove's diagonal pattern and the same ending. In phases 2 and 3 the tapped
    /// yellow turns green. GreenMove has already run for this tap, so that green waits for the next
    /// tap.
    /// </summary>
    void YellowMove(int position){
        int NEW_POSITION = -1;
        Color yellow = new Color32 (255, 240, 0, 255);

        if (BGManager.AllColors [position].GetComponent<Image> ().color.Equals (yellow)) {
            NEW_POSITION = GetNEPosition (position);
            CheckIsYellow (NEW_POSITION);
            NEW_POSITION = GetNWPosition (position);
            CheckIsYellow (NEW_POSITION);
            NEW_POSITION = GetSEPosition (position);
            CheckIsYellow (NEW_POSITION);
            NEW_POSITION = GetSWPosition (position);
            CheckIsYellow (NEW_POSITION);
            EndActionBlueYellowMove (position);
        }
    }

    /// <summary>
    /// Same filter as CheckIsRed, applied to yellow.
    /// </summary>
    void CheckIsYellow(int pos){
        Color blank = new Color32 (71, 71, 71, 255);
        Color yellow = new Color32 (255, 240, 0, 255);
        if (pos != -1) {
            if (BGManager.AllColors [pos].GetComponent<Image> ().color.Equals (yellow)) {
                BGManager.AllColors [pos].GetComponent<Image> ().color = blank;
            }
        }
    }

    /// <summary>
    /// Black pulls in the colour of its mirror in the same row; GetHorizontalSymmetry(5) is 6. If
    /// the mirror is blank, the black tile simply blanks. Otherwise the black tile takes the
    /// mirror's colour and the mirror blanks, so a black mirror leaves one black tile at the tapped
    /// spot.
    /// </summary>
    void BlackMove(int position){
        int NEW_POSITION = -1;
        Color blank = new Color32 (71, 71, 71, 255);
        Color black = new Color32 (0, 0, 0, 255);

        if (BGManager.AllColors [position].GetComponent<Image> ().color.Equals (black)) {
            NEW_POSITION = GetHorizontalSymmetry (position);
            if (BGManager.AllColors [NEW_POSITION].GetComponent<Image> ().color.Equals (blank)) {
                BGManager.AllColors [position].GetComponent<Image> ().color = blank;
            } else {
                // The colour is read before the mirror is blanked, because the next two lines
                // overwrite both tiles.
                Color origin = BGManager.AllColors [NEW_POSITION].GetComponent<Image> ().color;
                BGManager.AllColors [position].GetComponent<Image> ().color = origin;
                BGManager.AllColors [NEW_POSITION].GetComponent<Image> ().color = blank;
            }
        }
    }

    /// <summary>
    /// White applies the same pull through the top-to-bottom mirror. GetVerticalSymmetry(1) is 13,
    /// and GetVerticalSymmetry(6) is 10.
    /// </summary>
    void WhiteMove(int position){
        int NEW_POSITION = -1;
        Color blank = new Color32 (71, 71, 71, 255);
        Color white = new Color32 (255, 255, 255, 255);

        if (BGManager.AllColors [position].GetComponent<Image> ().color.Equals (white)) {
            NEW_POSITION = GetVerticalSymmetry (position);
            if (BGManager.AllColors [NEW_POSITION].GetComponent<Image> ().color.Equals (blank)) {
                BGManager.AllColors [position].GetComponent<Image> ().color = blank;
            } else {
                Color origin = BGManager.AllColors [NEW_POSITION].GetComponent<Image> ().color;
                BGManager.AllColors [position].GetComponent<Image> ().color = origin;
                BGManager.AllColors [NEW_POSITION].GetComponent<Image> ().color = blank;
            }
        }
    }

    /// <summary>
    /// Purple acts on the whole board, not on neighbours: every red turns blue and every blue turns
    /// red, wherever it lies.
    /// </summary>
    void PurpleMove(int position){
        Color red = new Color32 (206, 57, 57, 255);
        Color blue = new Color32 (36, 76, 146, 255);
        Color purple = new Color32 (178, 112, 177, 255);

        if (BGManager.AllColors [position].GetComponent<Image> ().color.Equals (purple)) {
            // The else-if makes this a single-pass swap: a red tile turned blue is not turned back
            // within the same iteration. Example: red at 0 and blue at 5 become blue at 0 and red
            // at 5. The purple tile matches neither colour, so it is left for
            // EndActionPurpleOrangeMove.
            for(int i=0;i<BGManager.AllColors.Count;i++){
                if (BGManager.AllColors [i].GetComponent<Image> ().color.Equals (red)) {
                    BGManager.AllColors [i].GetComponent<Image> ().color = blue;
                }else if (BGManager.AllColors [i].GetComponent<Image> ().color.Equals (blue)) {
                    BGManager.AllColors [i].GetComponent<Image> ().color = red;
                }
            }
            EndActionPurpleOrangeMove (position);
        }
    }

    /// <summary>
    /// Orange also acts on the whole board, exchanging every green for yellow and every yellow for
    /// green.
    /// </summary>
    void OrangeMove(int position){
        Color green = new Color32 (108, 136, 10, 255);
        Color yellow = new Color32 (255, 240, 0, 255);
        Color orange = new Color32 (255, 109, 0, 255);

        if (BGManager.AllColors [position].GetComponent<Image> ().color.Equals (orange)) {
            // Same single-pass swap as PurpleMove, for green and yellow. The orange tile itself is
            // left for EndActionPurpleOrangeMove.
            for(int i=0;i<BGManager.AllColors.Count;i++){
                if (BGManager.AllColors [i].GetComponent<Image> ().color.Equals (green)) {
                    BGManager.AllColors [i].GetComponent<Image> ().color = yellow;
                }else if (BGManager.AllColors [i].GetComponent<Image> ().color.Equals (yellow)) {
                    BGManager.AllColors [i].GetComponent<Image> ().color = green;
                }
            }
            EndActionPurpleOrangeMove (position);
        }
    }

    /// <summary>
    /// The neighbour helpers use row-major indexing, with row pos / 4 and column pos % 4. Each
    /// returns -1 when the step leaves the board or pos is outside 0 to 15. Up subtracts 4, so the
    /// top row has nothing above: GetUpPosition(6) is 2, and GetUpPosition(2) is -1.
    /// </summary>
    int GetUpPosition(int pos){
        if (pos >= 4 && pos <= 15) {
            return pos - 4;
        }
        return -1;
    }

    /// <summary>
    /// Adds 4. The bottom row, 12 to 15, has nothing below; GetDownPosition(9) is 13.
    /// </summary>
    int GetDownPosition(int pos){
        if (pos >= 0 && pos <= 11) {
            return pos + 4;
        }
        return -1;
    }

    /// <summary>
    /// Adds 1 unless pos is in the right column: 3, 7 and 11 are tested directly, and 15 is
    /// excluded by pos &lt; 15. This stops the step wrapping to the next row, as 3 would otherwise
    /// reach 4.
    /// </summary>
    int GetRightPosition(int pos){
        if (pos >= 0 && pos < 15 && pos != 3 && pos != 7 && pos != 11) {
            return pos + 1;
        }
        return -1;
    }

    /// <summary>
    /// Subtracts 1 unless pos is in the left column: 4, 8 and 12 are tested directly, and 0 is
    /// excluded by pos &gt; 0. Without this, 4 would wrap to 3.
    /// </summary>
    int GetLeftPosition(int pos){
        if (pos > 0 && pos <= 15 && pos != 4 && pos != 8 && pos != 12) {
            return pos - 1;
        }
        return -1;
    }

    /// <summary>
    /// Up one row and right one column is −4 + 1 = −3. pos &gt; 3 excludes the top row, including
    /// 3; 7 and 11 are tested directly, and pos &lt; 15 removes 15. GetNEPosition(5) is 2.
    /// </summary>
    int GetNEPosition(int pos){
        if (pos > 3 && pos < 15 && pos != 7 && pos != 11) {
            return pos - 3;
        }
        return -1;
    }

    /// <summary>
    /// Up and left is −4 − 1 = −5. pos &gt; 4 drops the top row and 4, and 8 and 12 finish the left
    /// column. GetNWPosition(5) is 0.
    /// </summary>
    int GetNWPosition(int pos){
        if (pos > 4 && pos <= 15 && pos != 8 && pos != 12) {
            return pos - 5;
        }
        return -1;
    }

    /// <summary>
    /// Down and right is +4 + 1 = +5. pos &lt;= 10 drops the bottom row and 11, and 3 and 7 finish
    /// the right column. GetSEPosition(5) is 10.
    /// </summary>
    int GetSEPosition(int pos){
        if (pos >= 0 && pos <= 10 && pos != 3 && pos != 7) {
            return pos + 5;
        }
        return -1;
    }

    /// <summary>
    /// Down and left is +4 − 1 = +3. pos &lt;= 11 drops the bottom row, pos &gt; 0 drops 0, and 4
    /// and 8 finish the left column. GetSWPosition(5) is 8.
    /// </summary>
    int GetSWPosition(int pos){
        if (pos > 0 && pos <= 11 && pos != 4 && pos != 8) {
            return pos + 3;
        }
        return -1;
    }

    /// <summary>
    /// Mirrors a tile within its row, swapping columns 0 and 3 and columns 1 and 2; 8 gives 11, and
    /// 14 gives 13. Applying it twice returns the start. Input outside 0 to 15 gives -1.
    /// </summary>
    int GetHorizontalSymmetry(int pos){
        if (pos == 0 || pos == 4 || pos == 8 || pos == 12) {
            return pos + 3;
        } else if (pos == 1 || pos == 5 || pos == 9 || pos == 13) {
            return pos + 1;
        } else if (pos == 2 || pos == 6 || pos == 10 || pos == 14) {
            return pos - 1;
        } else if (pos == 3 || pos == 7 || pos == 11 || pos == 15) {
            return pos - 3;
        }
        return -1;
    }

    /// <summary>
    /// Mirrors a tile within its column, swapping rows 0 and 3 and rows 1 and 2; 2 gives 14, and 7
    /// gives 11. Input outside 0 to 15 gives -1.
    /// </summary>
    int GetVerticalSymmetry(int pos){
        if (pos == 0 || pos == 1 || pos == 2 || pos == 3) {
            return pos + 12;
        } else if (pos == 4 || pos == 5 || pos == 6 || pos == 7) {
            return pos + 4;
        } else if (pos == 8 || pos == 9 || pos == 10 || pos == 11) {
            return pos - 4;
        } else if (pos == 12 || pos == 13 || pos == 14 || pos == 15) {
            return pos - 12;
        }
        return -1;
    }

    /// <summary>
    /// Ending for a tapped blue or yellow tile. Phase 1 blanks it, while phases 2 and 3 turn blue
    /// to red and yellow to green. A lone blue in phase 2 therefore takes two taps: the first turns
    /// it red, and RedMove blanks it on the next. Any other phaseGame leaves it unchanged.
    /// </summary>
    void EndActionBlueYellowMove(int pos){
        Color blank = new Color32 (71, 71, 71, 255);
        Color green = new Color32 (108, 136, 10, 255);
        Color red = new Color32 (206, 57, 57, 255);
        Color blue = new Color32 (36, 76, 146, 255);
        Color yellow = new Color32 (255, 240, 0, 255);
        if (phaseGame == 1) {
            BGManager.AllColors [pos].GetComponent<Image> ().color = blank;
        } else if (phaseGame == 2 || phaseGame == 3) {
            if (BGManager.AllColors [pos].GetComponent<Image> ().color.Equals (blue)) {
                BGManager.AllColors [pos].GetComponent<Image> ().color = red;
            } else if (BGManager.AllColors [pos].GetComponent<Image> ().color.Equals (yellow)) {
                BGManager.AllColors [pos].GetComponent<Image> ().color = green;
            }
        }
    }

    /// <summary>
    /// Decides what the tapped purple or orange tile becomes after the board-wide swap. In phases 1
    /// and 2 it becomes blank. In phase 3, purple becomes blue and orange becomes yellow. The swap
    /// loop has already run, so this new blue or yellow is not swapped again in the same tap. For
    /// any other phaseGame value the tile keeps its colour.
    /// </summary>
    void EndActionPurpleOrangeMove(int pos){
        Color blank = new Color32 (71, 71, 71, 255);
        Color purple = new Color32 (178, 112, 177, 255);
        Color orange = new Color32 (255, 109, 0, 255);
        Color blue = new Color32 (36, 76, 146, 255);
        Color yellow = new Color32 (255, 240, 0, 255);
        if (phaseGame == 1 || phaseGame == 2) {
            BGManager.AllColors [pos].GetComponent<Image> ().color = blank;
        } else if (phaseGame == 3) {
            if (BGManager.AllColors [pos].GetComponent<Image> ().color.Equals (purple)) {
                BGManager.AllColors [pos].GetComponent<Image> ().color = blue;
            } else if (BGManager.AllColors [pos].GetComponent<Image> ().color.Equals (orange)) {
                BGManager.AllColors [pos].GetComponent<Image> ().color = yellow;
            }
        }
    }

    /// <summary>
    /// PlayOneShot layers the clip over whatever the source is playing instead of replacing its
    /// clip. clip must be a valid index into audioClips.
    /// </summary>
    void PlaySound(int clip){
        GetComponent<AudioSource> ().PlayOneShot (audioClips [clip]);
    }

    /// <summary>
    /// The parameter hides the static field of the same name. Values 1 to 30 load full layouts, and
    /// -1, -2 and -3 load Level_00 and raise endPhase. Any other value, such as 0 or 31, changes
    /// nothing.
    /// </summary>
    void LoadLevel(int level){
        switch (level) {
        case 1:
            Level_01 ();
            break;
        case 2:
            Level_02 ();
            break;
        case 3:
            Level_03 ();
            break;
        case 4:
            Level_04 ();
            break;
        case 5:
            Level_05 ();
            break;
        case 6:
            Level_06 ();
            break;
        case 7:
            Level_07 ();
            break;
        case 8:
            Level_08 ();
            break;
        case 9:
            Level_09 ();
            break;
        case 10:
            Level_10 ();
            break;
        case 11:
            Level_11 ();
            break;
        case 12:
            Level_12 ();
            break;
        case 13:
            Level_13 ();
            break;
        case 14:
            Level_14 ();
            break;
        case 15:
            Level_15 ();
            break;
        case 16:
            Level_16 ();
            break;
        case 17:
            Level_17 ();
            break;
        case 18:
            Level_18 ();
            break;
        case 19:
            Level_19 ();
            break;
        case 20:
            Level_20 ();
            break;
        case 21:
            Level_21 ();
            break;
        case 22:
            Level_22 ();
            break;
        case 23:
            Level_23 ();
            break;
        case 24:
            Level_24 ();
            break;
        case 25:
            Level_25 ();
            break;
        case 26:
            Level_26 ();
            break;
        case 27:
            Level_27 ();
            break;
        case 28:
            Level_28 ();
            break;
        case 29:
            Level_29 ();
            break;
        case 30:
            Level_30 ();
            break;
        case -1:
            Level_00 ();
            endPhase = true; //it's a change mode
            break;
        case -2:
            Level_00 ();
            endPhase = true; //it's a change mode
            break;
        case -3:
            Level_00 ();
            endPhase = true;
            break;
        }
    }

    /// <summary>
    /// Sets only rows 0 and 3: black, white, purple and orange on top, and red, blue, green and
    /// yellow at the bottom. Tiles 4 to 11 keep their colours. After a cleared board those middle
    /// tiles are already blank, so the board shows eight colours and eight blanks.
    /// </summary>
    void Level_00(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (0, 0, 0, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (255, 255, 255, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (178, 112, 177, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (255, 109, 0, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
    }

    /// <summary>
    /// Each layout sets all 16 tiles row by row, with 0–3 as the top row, so loading replaces
    /// whatever was on the board. RestartLevel relies on this. Layouts 1–30 use only red, blue,
    /// green, yellow and blank. Black, white, purple and orange appear only in Level_00.
    /// </summary>
    void Level_01(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// Four blue (0, 2, 8, 10) and three red (6, 7, 9). Red 6 and 7 are orthogonal neighbours, so
    /// one RedMove tap on either clears both.
    /// </summary>
    void Level_02(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// Three blue (7, 9, 15) and two red (8, 14). No tile sits where its own colour's rule reaches
    /// another of that colour, so under the phase-1 rule each needs its own tap.
    /// </summary>
    void Level_03(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
    }

    /// <summary>
    /// Four red (0, 2, 8, 10) and three blue (1, 3, 9), placed so that no tap reaches a second tile
    /// of the same colour.
    /// </summary>
    void Level_04(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// Under the phase-1 rule this clears in three taps. Green 6 clears 5 and 7; blue 1 clears 4,
    /// since GetSWPosition(1) is 4; and red 8 clears red 9 on its right.
    /// </summary>
    void Level_05(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// Two each of blue, red, yellow and green. Only green 9 and 13 can clear each other, since
    /// GetDownPosition(9) is 13, so under the phase-1 rule the board takes seven taps.
    /// </summary>
    void Level_06(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// Blue 5 clears blue 10 through GetSEPosition(5), and yellow 6 clears yellow 11 through
    /// GetSEPosition(6). Blue 9, yellow 13 and greens 1 and 3 have no reachable match.
    /// </summary>
    void Level_07(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// Green 9 and 13 pair vertically. The other coloured tiles (green 0, red 3 and 11, blue 5,
    /// yellow 7 and 15) each have no reachable tile of their own colour.
    /// </summary>
    void Level_08(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
    }

    /// <summary>
    /// Six greens. Tapping 6 clears 2 above it and 5 to its left, while red 7 to its right is
    /// untouched; greens 0, 8 and 11 remain.
    /// </summary>
    void Level_09(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// Five green, five blue and six blank. Tapping blue 6 clears 9 and 11 through GetSWPosition
    /// and GetSEPosition. Clearing the board sends ChangeLevel to -1 and the phase-1 change panel
    /// instead of a level 11 board.
    /// </summary>
    void Level_10(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// With the phase-2 rule, tapping blue 1 and blue 3 turns each one red. Tapping red 2 then
    /// clears 1, 3 and 6 around it, and a final tap on 7 empties the board.
    /// </summary>
    void Level_11(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// Reds 0 and 5, greens 1 and 8, blue 6 and yellow 15 each sit out of reach of their own
    /// colour, so no first tap clears a second tile.
    /// </summary>
    void Level_12(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
    }

    void Level_13(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
    }

    /// <summary>
    /// With the phase-2 rule, tapping yellow 1 turns it green. Tapping 1 again clears green 5 below
    /// it and then blanks 1. Red 6 clears red 7 in one tap.
    /// </summary>
    void Level_14(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
    }

    void Level_15(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    void Level_16(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// Tapping blue 10 clears blue 13 through GetSWPosition(10). With the phase-2 rule, 10 turns
    /// red, and a second tap on it clears reds 11 and 14.
    /// </summary>
    void Level_17(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
    }

    void Level_18(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
    }

    /// <summary>
    /// Green 10 and 14 are stacked, so one tap on either clears both. Blues 7 and 15 and reds 4 and
    /// 6 have no reachable partner.
    /// </summary>
    void Level_19(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
    }

    /// <summary>
    /// Clearing this board sends ChangeLevel to -2, so the phase-2 change panel follows instead of
    /// a level 21 board.
    /// </summary>
    void Level_20(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// With the phase-3 rule, blue 1 clears blues 4 and 6 and turns red. Yellow 2 clears yellows 5
    /// and 7 and turns green. One more tap on each empties the board.
    /// </summary>
    void Level_21(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// Yellow 2 clears yellow 7, since GetSEPosition(2) is 7. Reds 4 and 10, greens 5 and 14 and
    /// blue 12 stand alone.
    /// </summary>
    void Level_22(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    void Level_23(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// With the phase-3 rule, tapping yellow 2 turns it green. Tapping green 1 then clears 5 below
    /// and 2 to the right in one move.
    /// </summary>
    void Level_24(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// Green 10 and 14 are stacked, so one tap clears both. Greens 8, blues 2 and 4, red 6 and
    /// yellow 7 have no reachable partner.
    /// </summary>
    void Level_25(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// Green 10 and 14 are stacked, as in Level_25. Reds 5 and 12, blue 4 and yellow 7 each need
    /// their own tap.
    /// </summary>
    void Level_26(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    void Level_27(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// Blue 2 clears blue 7 through GetSEPosition(2), and green 10 clears green 14 below it.
    /// </summary>
    void Level_28(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    void Level_29(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }

    /// <summary>
    /// The last layout. Clearing it skips clip 2 and sets level to -3, which leads to the end-game
    /// panel and, with music on, a looping clip 5.
    /// </summary>
    void Level_30(){
        BGManager.AllColors [0].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [1].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [2].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [3].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [4].GetComponent<Image> ().color = new Color32 (36, 76, 146, 255);
        BGManager.AllColors [5].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [6].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [7].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [8].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [9].GetComponent<Image> ().color = new Color32 (255, 240, 0, 255);
        BGManager.AllColors [10].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [11].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [12].GetComponent<Image> ().color = new Color32 (108, 136, 10, 255);
        BGManager.AllColors [13].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
        BGManager.AllColors [14].GetComponent<Image> ().color = new Color32 (206, 57, 57, 255);
        BGManager.AllColors [15].GetComponent<Image> ().color = new Color32 (71, 71, 71, 255);
    }
}
