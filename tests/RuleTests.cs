using Xunit;

/// <summary>
/// GameManager's rules, played on the game's own levels: one move each, and the board after it
/// (Slot_0 to Slot_15: . blank, R red, B blue, G green, Y yellow). Levels 1-10 are phase 1,
/// 11-20 phase 2 and 21-30 phase 3.
/// </summary>
public class RuleTests
{
    static string After(int level, string move)
    {
        string output = new Play(unlocked: 30).Run("click " + level + "; wait 6; " + move + "; show");
        return Play.Board(Play.Shown(output));
    }

    [Theory]
    [InlineData(1, "drag Color_05 Slot_6", "R....R..R.......")]   // blue clears its diagonals, phase 1 leaves it blank
    [InlineData(11, "drag Color_05 Slot_4", "..RBR.RR........")]  // phase 2: blue at the left edge turns red
    [InlineData(7, "drag Color_07 Slot_8", ".G.G.BY..BBY....")]   // yellow clears its diagonals, phase 1 leaves it blank
    [InlineData(12, "drag Color_07 Slot_10", "RG...RB.G.G.....")] // phase 2: yellow turns green
    [InlineData(10, "drag Color_06 Slot_2", "......BGBBBBGG..")]  // green clears its cross at the top edge
    [InlineData(3, "drag Color_00 Slot_12", ".......BRB..B.R.")]  // black pulls the row's mirror across the edges
    [InlineData(1, "drag Color_00 Slot_7", "RB.B.R..RB.B....")]   // black with a blank mirror leaves nothing
    [InlineData(1, "drag Color_01 Slot_12", ".B.B.R..RB.BR...")]  // white pulls the column's mirror
    [InlineData(1, "drag Color_02 Slot_2", "BR.R.B..BR.R....")]   // purple swaps reds and blues, then blank
    [InlineData(21, "drag Color_02 Slot_0", "BRY.RYRY........")]  // phase 3: purple turns blue
    [InlineData(6, "drag Color_03 Slot_2", "BR..R..G.YB.GY..")]   // orange swaps greens and yellows, then blank
    [InlineData(21, "drag Color_03 Slot_0", "YBG.BGBG........")]  // phase 3: orange turns yellow
    public void ColourActsByItsRuleAndPhase(int level, string move, string board)
    {
        Assert.Equal(board, After(level, move));
    }

    [Theory]
    [InlineData(11, "click Color_05", "SPA_Blue2")]                    // blue's help changes after phase 1
    [InlineData(7, "click Color_07", "SPA_Yellow1")]
    [InlineData(21, "click Color_02", "SPA_Purple2")]                  // purple's and orange's in phase 3
    [InlineData(21, "click Color_03", "SPA_Orange2")]
    [InlineData(1, "click btnLanguage; click btnHelp; click btnHelp; click Color_01", "ENG_White")]
    public void HelpShowsTheColoursRuleForThePhaseAndLanguage(int level, string clicks, string help)
    {
        string output = new Play(unlocked: 30).Run("click " + level + "; wait 6; click btnHelp; " + clicks + "; show");
        Assert.Contains("toolTip (960,540) 860x860 image 255,255,255 " + help, Play.Shown(output));
    }

    [Theory]
    [InlineData(10, "drag Color_00 Slot_15; drag Color_05 Slot_5; drag Color_02 Slot_0; drag Color_04 Slot_10; "
                    + "drag Color_06 Slot_2; drag Color_03 Slot_0; drag Color_07 Slot_10",
                "¡Robot!. Debería poner un Captcha", "Vale cerebrito. Cambio de Reglas", 11, "phase2Music")]
    [InlineData(20, "drag Color_00 Slot_13; drag Color_01 Slot_14; drag Color_02 Slot_0; drag Color_05 Slot_11; "
                    + "drag Color_04 Slot_10; drag Color_07 Slot_10; drag Color_06 Slot_9",
                "Tómate una galleta y recupera fuerzas", "Te he subestimado. Nueva Regla", 21, "phase3Music")]
    public void LastLevelOfAPhaseLeadsToTheNextPhase(int level, string moves, string advise, string end, int next, string music)
    {
        var play = new Play(unlocked: level);
        string output = play.Run("click " + level + "; wait 6; " + moves + "; wait 0.2; show; click nextPhaseButton; wait 0.1; show");
        string[] cleared = Play.Shows(output)[0];
        Assert.Contains("txtAdvise (960,30) 860x50 text \"" + advise + "\"", cleared);
        Assert.Contains("txtEnd (960,700) 860x50 text \"" + end + "\"", cleared);
        Assert.Contains("nextPhaseButton (960,490) 200x200 image 255,255,255 BtnNext200", cleared);
        Assert.Null(Play.Line(cleared, "nextLevelButton"));
        string[] shown = Play.Shown(output);
        Assert.Contains("txtLevel (960,975) 500x100 text \"Nivel " + next + "\"", shown);
        Assert.Contains("audio: music plays " + music + " (music)", output.Substring(output.IndexOf("scene ")));
        Assert.Equal("levelUnlocked=" + next, play.Prefs);
    }

    [Fact]
    public void ClearingLevelThirtyEndsTheGame()
    {
        string moves = "drag Color_01 Slot_0; drag Color_02 Slot_12; drag Color_03 Slot_2; drag Color_07 Slot_5; "
                       + "drag Color_00 Slot_10; drag Color_06 Slot_9; drag Color_05 Slot_9; drag Color_04 Slot_5";
        string output = new Play(unlocked: 30).Run("click 30; wait 6; " + moves + "; wait 0.2; show");
        string[] shown = Play.Shown(output);
        Assert.Contains("txtAdvise (960,30) 860x50 text \"Espero que tus hijos salven la especie\"", shown);
        Assert.Contains("txtEnd (960,540) 860x50 text \"Apaga la luz y vete a la cama\"", shown);
        Assert.Contains("btnBack (415,110) 200x200 image 255,255,255 Home200", shown);
        Assert.Null(Play.Line(shown, "nextLevelButton"));
        Assert.Null(Play.Line(shown, "nextPhaseButton"));
        Assert.DoesNotContain("levelClearClip", output);
        Assert.Single(output.Split('\n'), line => line == "audio: music plays endMusic (music)");
    }
}
