/*
 * Walks the tutorial opened from the main menu, one drag per step. A wrong drag plays clipWrong
 * and shows continueBtn, and clicking it repeats the same step on an unchanged board. A right drag
 * plays clipOK and starts a pause with the comment and buttons hidden. After about three seconds
 * the praise and continueBtn appear. Open clicks past the intro page so that tests begin at step
 * 1.
 */
using Xunit;

/// <summary>Jobs 17 to 19: the tutorial, opened from the main menu.</summary>
public class TutorialTests
{
    /// <summary>
    /// The trailing "; " lets Open be joined to further commands, since Run turns each "; " into a
    /// newline.
    /// </summary>
    const string Open = "click btnTutorial; click continueBtn; ";

    [Fact]
    public void TenStepsWithAWrongMoveRepeatedThenTheEndPage()
    {
        // Each of the nine later steps is a right drag, a 3.1 wait to get past the pause, and a
        // click on continueBtn. The final show captures the end page.
        string steps = "drag Color_00 Slot_2; wait 3.1; click continueBtn; drag Color_01 Slot_15; wait 3.1; click continueBtn; "
                       + "drag Color_01 Slot_9; wait 3.1; click continueBtn; drag Color_02 Slot_15; wait 3.1; click continueBtn; "
                       + "drag Color_03 Slot_15; wait 3.1; click continueBtn; drag Color_04 Slot_10; wait 3.1; click continueBtn; "
                       + "drag Color_05 Slot_9; wait 3.1; click continueBtn; drag Color_06 Slot_6; wait 3.1; click continueBtn; "
                       + "drag Color_07 Slot_10; wait 3.1; show";
        // The dumps come in this order: intro, step 1, wrong move, the step repeated, right move
        // at once, after 2.8, and after a further 0.3.
        string output = new Play().Run("click btnTutorial; show; click continueBtn; show; drag Color_00 Slot_1; show; "
                                       + "click continueBtn; show; drag Color_00 Slot_0; show; wait 2.8; show; "
                                       + "wait 0.3; show; click continueBtn; " + steps);
        string[][] shows = Play.Shows(output);
        string[] intro = shows[0];
        Assert.Contains("txtInfo (960,1032.5) 1080x0 text \"Tutorial\"", intro);
        Assert.Contains("txtComment_01 (960,775) 650x240 text \"El objetivo del juego es eliminar los colores del tablero en cada uno de los 30 niveles\"", intro);
        Assert.Contains("continueBtn (960,285) 200x200 image 255,255,255 BtnNext200", intro);

        string[] step1 = shows[1];
        Assert.Contains("txtInfo (960,1032.5) 1080x0 text \"Coloca el Negro sobre la primera casilla de la fila 1\"", step1);
        // Step 1 holds one blue at Slot_3 and offers only Color_00. Black on Slot_0 pulls the blue
        // across the row into Slot_0.
        Assert.Equal("...B............", Play.Board(step1));
        Assert.Contains("Color_00 (150,885) 200x200 image 0,0,0 -", step1);
        Assert.Null(Play.Line(step1, "Color_01"));
        Assert.Null(Play.Line(step1, "continueBtn"));

        string[] wrong = shows[2];
        Assert.Contains("txtComment_01 (960,775) 650x240 text \"Ese movimiento es incorrecto. Inténtalo de nuevo\"", wrong);
        Assert.Contains("continueBtn (960,285) 200x200 image 255,255,255 BtnNext200", wrong);
        Assert.Equal("...B............", Play.Board(wrong));
        Assert.Contains("audio: tutorialManager plays clipWrong", output);

        string[] again = shows[3];
        Assert.Contains("txtInfo (960,1032.5) 1080x0 text \"Coloca el Negro sobre la primera casilla de la fila 1\"", again);
        Assert.Contains("Color_00 (150,885) 200x200 image 0,0,0 -", again);

        // The dump right after the drag and the one 2.8 seconds later are both still inside the
        // pause.
        foreach (string[] pause in new[] { shows[4], shows[5] })
        {
            Assert.Equal("B...............", Play.Board(pause));
            Assert.Null(Play.Line(pause, "btnBack"));
            Assert.Null(Play.Line(pause, "btnLanguage"));
            Assert.Null(Play.Line(pause, "txtComment_01"));
        }
        string[] right = shows[6];
        Assert.Contains("txtComment_01 (960,775) 650x240 text \"¡Muy bien! Sigamos aprendiendo\"", right);
        Assert.Contains("btnBack (407.5,110) 200x200 image 255,255,255 Home200", right);

        // Step 1 plus the nine later steps make ten clipOK plays.
        Assert.Equal(10, output.Split("audio: tutorialManager plays clipOK").Length - 1);
        string[] end = Play.Shown(output);
        Assert.Contains("txtInfo (960,1032.5) 1080x0 text \"¡Enhorabuena!\"", end);
        Assert.Contains("txtComment_01 (960,775) 650x240 text \"Has finalizado el Tutorial. Ahora ya sabes cómo funciona cada color\"", end);
        Assert.Null(Play.Line(end, "continueBtn"));
        Assert.Equal("................", Play.Board(end));
    }

    [Fact]
    public void WrongMoveAfterARightOneRepeatsTheStep()
    {
        // Step 2 sets up its own board. Dropping black on Slot_3 instead of the third slot, then
        // clicking continueBtn, returns to step 2 with that board unchanged.
        string output = new Play().Run(Open + "drag Color_00 Slot_0; wait 3.1; click continueBtn; drag Color_00 Slot_3; click continueBtn; show");
        string[] shown = Play.Shown(output);
        Assert.Contains("txtInfo (960,1032.5) 1080x0 text \"Coloca el Negro sobre la tercera casilla de la fila 1\"", shown);
        Assert.Equal(".R..............", Play.Board(shown));
        Assert.Contains("Color_00 (150,885) 200x200 image 0,0,0 -", shown);
    }

    [Fact]
    public void LanguageShowsTheCurrentStepInEnglish()
    {
        // Switching language mid-step rewrites the current instruction and txtTest in English.
        string[] shown = Play.Shown(new Play().Run(Open + "click btnLanguage; show"));
        Assert.Contains("txtInfo (960,1032.5) 1080x0 text \"Put Black on the first slot of the row 1\"", shown);
        Assert.Contains("txtTest (960,47.5) 950x0 text \"We are going to move Blue to the first slot\"", shown);
        Assert.Contains("btnLanguage (1512.5,110) 200x200 image 255,255,255 Spa200", shown);
    }

    [Fact]
    public void HomeGoesBackToTheMenu()
    {
        string output = new Play().Run(Open + "click btnBack; show");
        Assert.Contains("audio: btnBack plays btnClick", output);
        Assert.Equal("scene MainMenu", Play.Shown(output)[0]);
    }
}
