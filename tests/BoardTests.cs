/*
 * Drives the board scene through Play: each test runs a script of semicolon-separated commands
 * (click a level number or named object, wait seconds, drag one object onto another, show) and
 * checks the text that comes back. A show prints one line per object with its name, centre, size
 * and then its text or its image colour and sprite, which the tests match whole. The audio and ad
 * log lines are checked too. Play.Board turns a show into one string as long as the slots, so a
 * single assertion compares the whole grid.
 */
using Xunit;

/// <summary>Jobs 9 to 16: the board scene, opened from the level select as the player does.</summary>
public class BoardTests
{
    /// <summary>
    /// Opens level 1 from the level select and waits 6 s, past the five seconds the board stays
    /// hidden, so a test starting with it sees the playable level.
    /// </summary>
    const string Level1 = "click 1; wait 6; ";
    /// <summary>
    /// The two moves that complete level 1 and bring up txtEnd and nextLevelButton.
    /// </summary>
    const string Clear1 = "drag Color_04 Slot_4; drag Color_05 Slot_6; ";

    [Fact]
    public void BoardOpensHiddenForFiveSecondsThenShowsTheLevel()
    {
        // The shows fall 0.5 s, 4.8 s and 5.8 s after the click: the first two must still show the
        // intro texts with no pieces or buttons, and the third the level.
        string output = new Play().Run("click 1; wait 0.5; show; wait 4.3; show; wait 1; show");
        string[][] shows = Play.Shows(output);
        foreach (string[] shown in new[] { shows[0], shows[1] })
        {
            Assert.Contains("txtLevel (960,975) 500x100 text \"Concéntrate\"", shown);
            Assert.Contains("txtAdvise (960,30) 860x50 text \"Poniendo trampas. Por favor, espere\"", shown);
            Assert.Null(Play.Line(shown, "Color_00"));
            Assert.Null(Play.Line(shown, "btnHelp"));
            Assert.Null(Play.Line(shown, "btnBack"));
            Assert.Null(Play.Line(shown, "btnLanguage"));
        }
        string[] ready = Play.Shown(output);
        Assert.Contains("Slot_0 (630,870) 200x200 image 206,57,57 -", ready);
        Assert.Contains("Slot_15 (1290,210) 200x200 image 71,71,71 -", ready);
        // Level 1's starting grid, which the restart test expects to get back.
        Assert.Equal("RB.B.R..RB.B....", Play.Board(ready));
        Assert.Contains("txtLevel (960,975) 500x100 text \"Nivel 1\"", ready);
        Assert.Contains("txtAdvise (960,30) 860x50 text \"Ok valiente. Empecemos con uno fácil\"", ready);
        Assert.Contains("Color_07 (1770,210) 200x200 image 255,240,0 -", ready);
        Assert.Contains("btnHelp (415,970) 200x200 image 255,255,255 Info200", ready);
        Assert.Contains("btnBack (415,110) 200x200 image 255,255,255 Home200", ready);
        Assert.Contains("btnLanguage (1505,970) 200x200 image 255,255,255 Eng200", ready);
        Assert.Contains("audio: music plays phase1Music (music)", output);
    }

    [Fact]
    public void MoveActsOnABlankSlotAndNowhereElse()
    {
        // The drag to Slot_4 is accepted and turns the R at positions 0, 5 and 8 of the board
        // string into dots; the drag to Slot_1, which then shows a B, and the drag to bgRight,
        // which is no slot, must change nothing.
        string output = new Play().Run(Level1 + "drag Color_04 Slot_4; show; drag Color_05 Slot_1; drag Color_06 bgRight; show");
        string[] moved = Play.Shows(output)[0];
        Assert.Equal(".B.B.....B.B....", Play.Board(moved));
        Assert.Null(Play.Line(moved, "Color_04"));
        Assert.Contains("btnRestart (1505,110) 200x200 image 255,255,255 Restart200", moved);
        Assert.Contains("audio: gameManager plays moveClip", output);
        string[] refused = Play.Shown(output);
        Assert.Equal(".B.B.....B.B....", Play.Board(refused));
        // Refused pieces stay at their home places in the side columns, x 1770 and x 150.
        Assert.Contains("Color_05 (1770,430) 200x200 image 36,76,146 -", refused);
        Assert.Contains("Color_06 (150,210) 200x200 image 108,136,10 -", refused);
    }

    [Fact]
    public void ClearingALevelOpensTheNextAndUnlocksIt()
    {
        var play = new Play();
        // The Play is kept so its Prefs can be read after the run; wait 0.1 is one frame of the
        // 0.1 s step.
        string output = play.Run(Level1 + Clear1 + "show; click nextLevelButton; wait 0.1; show");
        string[] cleared = Play.Shows(output)[0];
        Assert.Contains("txtEnd (960,700) 860x50 text \"Nivel 1 Completado\"", cleared);
        Assert.Contains("nextLevelButton (960,490) 200x200 image 255,255,255 BtnNext200", cleared);
        Assert.Contains("audio: gameManager plays levelClearClip", output);
        string[] next = Play.Shown(output);
        Assert.Equal("B.B...RRBRB.....", Play.Board(next));
        Assert.Contains("txtLevel (960,975) 500x100 text \"Nivel 2\"", next);
        Assert.Contains("Color_04 (150,430) 200x200 image 206,57,57 -", next);
        Assert.Null(Play.Line(next, "txtEnd"));
        // The whole saved state after clearing level 1 is this one preference.
        Assert.Equal("levelUnlocked=2", play.Prefs);
    }

    [Fact]
    public void RestartReloadsTheLevelAndEveryThirdGivesAHint()
    {
        // Two restarts, each after one move, come before the first show; a third comes after it.
        string twice = Level1 + "drag Color_04 Slot_4; click btnRestart; drag Color_04 Slot_4; click btnRestart; ";
        string output = new Play().Run(twice + "show; drag Color_04 Slot_4; click btnRestart; show");
        string[] restarted = Play.Shows(output)[0];
        Assert.Equal("RB.B.R..RB.B....", Play.Board(restarted));
        Assert.Contains("Color_04 (150,430) 200x200 image 206,57,57 -", restarted);
        Assert.Null(Play.Line(restarted, "btnRestart"));
        Assert.Null(Play.Line(restarted, "txtComment"));
        // Splitting on a text gives one part more than it has matches, so 3 parts means the clip
        // line occurs twice in the whole output.
        Assert.Equal(2, output.Split("audio: gameManager plays restartClip").Length - 1);
        // Only the output before the first 'scene ' text, which a show starts with, is searched,
        // so the first two restarts must not show an ad.
        Assert.DoesNotContain("is shown", output.Substring(0, output.IndexOf("scene ")));
        string[] third = Play.Shown(output);
        // Any non-empty hint passes; only its place and size are fixed.
        Assert.Matches("^txtComment \\(960,1055\\) 860x50 text \".+\"$", Play.Line(third, "txtComment"));
        Assert.Contains("ad: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID is shown", output);
    }

    [Fact]
    public void HelpPanelShowsEachColoursHelpAndGivesPlayBack()
    {
        // With the help panel open, clicking a piece changes the toolTip sprite and the drag of
        // Color_06 to Slot_6 must leave the board as the first move left it.
        string output = new Play().Run(Level1 + "drag Color_04 Slot_4; click btnHelp; show; click Color_04; show; "
                                       + "click Color_05; drag Color_06 Slot_6; show; click btnHelp; show");
        string[][] shows = Play.Shows(output);
        string[] opened = shows[0];
        Assert.Contains("toolTip (960,540) 860x860 image 255,255,255 SPA_BPanelHelp", opened);
        Assert.Contains("txtLevel (960,975) 500x100 text \"Panel de Ayuda\"", opened);
        Assert.Contains("txtAdvise (960,30) 860x50 text \"¡No te desanimes!\"", opened);
        // In help mode a piece shows a named sprite on a white image instead of its plain colour.
        Assert.Contains("Color_04 (150,430) 200x200 image 255,255,255 4Red", opened);
        Assert.Null(Play.Line(opened, "btnBack"));
        Assert.Contains("toolTip (960,540) 860x860 image 255,255,255 SPA_Red", shows[1]);
        string[] blue = shows[2];
        Assert.Contains("toolTip (960,540) 860x860 image 255,255,255 SPA_Blue1", blue);
        Assert.Equal(".B.B.....B.B....", Play.Board(blue));
        string[] closed = Play.Shown(output);
        Assert.Null(Play.Line(closed, "toolTip"));
        // After closing the panel, Color_04 stays gone, as the first move placed it, and Color_06
        // is back at its home.
        Assert.Null(Play.Line(closed, "Color_04"));
        Assert.Contains("Color_06 (150,210) 200x200 image 108,136,10 -", closed);
        Assert.Contains("txtLevel (960,975) 500x100 text \"Nivel 1\"", closed);
        Assert.Contains("btnRestart (1505,110) 200x200 image 255,255,255 Restart200", closed);
    }

    [Fact]
    public void LanguageSwitchesTheLevelTexts()
    {
        // btnLanguage shows the other language's sprite, so it flips between Eng200 and Spa200
        // with each click.
        string output = new Play().Run(Level1 + "click btnLanguage; show; click btnLanguage; show");
        string[] english = Play.Shows(output)[0];
        Assert.Contains("txtLevel (960,975) 500x100 text \"Level 1\"", english);
        Assert.Contains("txtAdvise (960,30) 860x50 text \"Ok brave. Let's start with an easy one\"", english);
        Assert.Contains("btnLanguage (1505,970) 200x200 image 255,255,255 Spa200", english);
        string[] spanish = Play.Shown(output);
        Assert.Contains("txtLevel (960,975) 500x100 text \"Nivel 1\"", spanish);
        Assert.Contains("btnLanguage (1505,970) 200x200 image 255,255,255 Eng200", spanish);
    }

    [Fact]
    public void HomeGoesBackToTheMenu()
    {
        string output = new Play().Run(Level1 + "click btnBack; show");
        // The newline pins the order: the interstitial is destroyed just before the home button's
        // click sound, with nothing logged between them.
        Assert.Contains("ad: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID is destroyed\naudio: btnBack plays btnClick", output);
        Assert.Equal("scene MainMenu", Play.Shown(output)[0]);
    }

    [Fact]
    public void InterstitialLoadsWithTheBoardShowsOnTheNextLevelAndANewOneLoads()
    {
        // Clearing a level only loads the interstitial; nextLevelButton shows it, and the pattern
        // fixes the order: shown, opening, destroyed, a new one loaded, closed.
        string output = new Play().Run(Level1 + Clear1);
        Assert.Contains("HandleInterstitialLoaded event received.", output);
        Assert.DoesNotContain("is shown", output);
        output = new Play().Run(Level1 + Clear1 + "click nextLevelButton");
        string shown = output.Substring(output.IndexOf("ad: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID is shown"));
        Assert.Matches("^ad: interstitial .* is shown\\s+HandleInterstitialOpening event received\\s+ad: interstitial .* is destroyed\\s+"
                       + "HandleInterstitialLoaded event received.\\s+HandleInterstitialClosed event received", shown);
        string restart = "drag Color_04 Slot_4; click btnRestart; ";
        // Six restarts give exactly two shows, one for each third restart, and no load may fail.
        output = new Play().Run(Level1 + restart + restart + restart + restart + restart + restart);
        Assert.Equal(2, output.Split("ad: interstitial YOUR_INTERSTITIAL_AD_UNIT_ID is shown").Length - 1);
        Assert.DoesNotContain("HandleInterstitialFailedToLoad", output);
    }
}
