/*
 * Drives the main menu through Play and checks the scene dumps and audio lines the game prints.
 * Every Run call starts a new process, so only the prefs file carries over between calls on one
 * Play. Language and music settings start afresh each run, which is why later runs click
 * btnLanguage or btnAudio again. The assertions match whole dump lines: name, position, size,
 * kind, tint and sprite. Any change in layout, size or sprite name therefore fails them.
 */
using System.Linq;
using Xunit;

/// <summary>Jobs 1 to 8: the main menu.</summary>
public class MenuTests
{
    [Fact]
    public void MenuOpensWithItsTextsButtonsAndMusic()
    {
        var play = new Play();
        // The "show" command prints one scene dump, and Shown keeps only the last dump in the
        // output.
        string output = play.Run("show");
        string[] shown = Play.Shown(output);
        Assert.Contains("txtSelect (960,880) 600x100 text \"Selecciona un Nivel\"", shown);
        Assert.Contains("txtAdvise (960,200) 860x50 text \"Completa el Tutorial para aprender a jugar\"", shown);
        Assert.Contains("btnExit (200,200) 200x200 image 255,255,255 Exit200", shown);
        Assert.Contains("btnTutorial (200,880) 200x200 image 255,255,255 Help200", shown);
        Assert.Contains("btnLanguage (1720,880) 200x200 image 255,255,255 Eng200", shown);
        Assert.Contains("btnAudio (1460,880) 200x200 image 255,255,255 Volume200", shown);
        Assert.Contains("btnCredits (1720,200) 200x200 image 255,255,255 Credits200", shown);
        Assert.Contains("audio: music plays menuMusic (music)", output);
        // No prefs were written because unlocked defaulted to 0, so this line is written by the
        // game on its first start.
        Assert.Equal("levelUnlocked=1", play.Prefs);
    }

    [Fact]
    public void SmallScreenUsesTheSmallSpritesAndSizes()
    {
        // The second argument is passed to the program as the screen size. At 1280x720, Exit sits
        // 140 from two edges, against 200 at 1920x1080. Language's x is 1280 - 140 = 1140, as 1720
        // = 1920 - 200.
        string[] shown = Play.Shown(new Play().Run("show", "1280x720"));
        Assert.Contains("btnExit (140,140) 128x128 image 255,255,255 Exit128", shown);
        Assert.Contains("btnLanguage (1140,580) 128x128 image 255,255,255 Eng128", shown);
        Assert.Contains("btnAudio (972,580) 128x128 image 255,255,255 Volume128", shown);
        Assert.Contains("txtSelect (640,580) 500x40 text \"Selecciona un Nivel\"", shown);
        Assert.Contains("1 (190,460) 80x80 image 6,53,0 -", shown);
        // A 1024x768 screen moves the level grid, so level 1 and level 30 land at other points
        // than at 1280x720.
        shown = Play.Shown(new Play().Run("show", "1024x768"));
        Assert.Contains("1 (62,484) 80x80 image 6,53,0 -", shown);
        Assert.Contains("30 (962,284) 80x80 image 255,255,255 - not interactable", shown);
    }

    [Fact]
    public void LevelSelectUnlocksTheNextLevelForGood()
    {
        var play = new Play();
        string[] shown = Play.Shown(play.Run("wait 0.3; show"));
        // Line matches the name followed by " (", so looking up "1" does not pick up the "10 (" or
        // "11 (" lines. A count of 30 means every level button was drawn.
        Assert.Equal(30, Enumerable.Range(1, 30).Count(level => Play.Line(shown, level.ToString()) != null));
        Assert.Equal("1 (240,700) 120x120 image 6,53,0 -", Play.Line(shown, "1"));
        // The label on an open level carries a scale suffix, so a regex is used here. The label on
        // a locked level, checked two lines down, must match exactly with no suffix.
        Assert.Matches("^Text \\(240,700\\) 0x0 text \"1\" scale", shown.First(line => line.StartsWith("Text (240,700)")));
        Assert.Equal("2 (400,700) 120x120 image 255,255,255 - not interactable", Play.Line(shown, "2"));
        Assert.Equal("Text (400,700) 0x0 text \"2\"", shown.First(line => line.StartsWith("Text (400,700)")));

        // The six-second wait comes before the drags. The two drags clear level 1, and
        // nextLevelButton leaves the board.
        play.Run("click 1; wait 6; drag Color_04 Slot_4; drag Color_05 Slot_6; click nextLevelButton");
        // This is a new process, so finding level 2 open proves the unlock was saved to the prefs
        // file.
        shown = Play.Shown(play.Run("show"));
        Assert.Equal("2 (400,700) 120x120 image 6,53,0 -", Play.Line(shown, "2"));
        Assert.EndsWith("not interactable", Play.Line(shown, "3"));
    }

    [Fact]
    public void PickingALevelLoadsTheBoardThroughTheLoadingBar()
    {
        string output = new Play().Run("click 1; show; wait 1; show");
        // Everything before the last "scene " is the click's sound and the first dump, taken while
        // the loading bar was still at 0.
        string loading = output.Substring(0, output.LastIndexOf("scene "));
        Assert.Contains("audio: 1 plays btnClick", loading);
        Assert.Contains("shieldScreen (960,540) 1920x1080 image 0,0,0 -", loading);
        Assert.Contains("imgLoadBarObj (960,140) 200x30 image 6,53,0 - value 0", loading);
        string[] board = Play.Shown(output);
        Assert.Equal("scene ColorBattle", board[0]);
        // Board reads the tints of Slot_0 to Slot_15 as letters, giving level 1's starting layout.
        Assert.Equal("RB.B.R..RB.B....", Play.Board(board));
        Assert.Contains("phase1Music", output);
    }

    [Fact]
    public void LevelsPickTheirPhaseAndLockedOnesIgnoreTheClick()
    {
        // Writing levelUnlocked=21 opens levels 1 to 21, so 11 and 21 can be played and 22 stays
        // locked.
        var play = new Play(unlocked: 21);
        Assert.Contains("audio: music plays phase2Music (music)", play.Run("click 11; wait 1"));
        Assert.Contains("audio: music plays phase3Music (music)", play.Run("click 21; wait 1"));
        // After the refused click, the scene is still the main menu.
        string output = play.Run("click 22; wait 1; show");
        Assert.Contains("22 takes no click", output);
        Assert.Equal("scene MainMenu", Play.Shown(output)[0]);
    }

    [Fact]
    public void MusicTurnsOffAndOnAndTheBoardFollows()
    {
        var play = new Play();
        string output = play.Run("click btnAudio; show; click btnAudio; show");
        // Shows(output)[0] is the dump after the first click, with music off; Shown is the dump
        // after the second click.
        string[] off = Play.Shows(output)[0];
        Assert.Contains("audio: music stops", output);
        Assert.Contains("btnAudio (1460,880) 200x200 image 255,255,255 VolumeOff200", off);
        Assert.Contains("btnAudio (1460,880) 200x200 image 255,255,255 Volume200", Play.Shown(output));
        // Splitting on the phrase and subtracting one counts its matches. Two plays are expected:
        // one at start and one when the music is turned back on.
        Assert.Equal(2, output.Split("audio: music plays menuMusic").Length - 1);
        // The new run starts with music on, so one click turns it off. The level then loads
        // without phase1Music.
        output = play.Run("click btnAudio; click 1; wait 1; show");
        Assert.Equal("scene ColorBattle", Play.Shown(output)[0]);
        Assert.DoesNotContain("phase1Music", output);
    }

    [Fact]
    public void LanguageSwitchesTheMenuAndTheScenesAfterIt()
    {
        var play = new Play();
        string[] shown = Play.Shown(play.Run("click btnLanguage; show"));
        Assert.Contains("txtSelect (960,880) 600x100 text \"Select Level\"", shown);
        Assert.Contains("txtAdvise (960,200) 860x50 text \"End the Tutorial in order to learn how to play\"", shown);
        Assert.Contains("btnLanguage (1720,880) 200x200 image 255,255,255 Spa200", shown);
        // A new process starts in Spanish, so each run clicks btnLanguage again before checking
        // the level and tutorial texts.
        Assert.Contains("txtLevel (960,975) 500x100 text \"Get Ready\"", play.Run("click btnLanguage; click 1; wait 1; show"));
        Assert.Contains("text \"The aim of the game is to eliminate the colors of the board in each of 30 levels\"",
                        play.Run("click btnLanguage; click btnTutorial; show"));
        // Two clicks return to Spanish, and the button goes back to Eng200.
        shown = Play.Shown(play.Run("click btnLanguage; click btnLanguage; show"));
        Assert.Contains("txtSelect (960,880) 600x100 text \"Selecciona un Nivel\"", shown);
        Assert.Contains("btnLanguage (1720,880) 200x200 image 255,255,255 Eng200", shown);
    }

    [Fact]
    public void CreditsShowAndHide()
    {
        string output = new Play().Run("click btnCredits; show; click btnCredits; show");
        // The first dump is taken with the credits open. The last one, after the second click,
        // must lack txt01.
        string[] opened = Play.Shows(output)[0];
        Assert.Contains("background_01 (960,540) 1560x440 image 0,0,0 -", opened);
        Assert.Contains("background_04 (960,540) 1440x320 image 71,71,71 -", opened);
        Assert.Contains("txt01 (960,640) 400x100 text \"Credits\"", opened);
        Assert.Contains("txt02 (407.5,540) 500x400 text \"Design and code\"", opened);
        Assert.Contains("txt04 (1512.5,540) 500x400 text \"Art and music\"", opened);
        Assert.Null(Play.Line(Play.Shown(output), "txt01"));
    }

    [Fact]
    public void ExitPlaysItsClipAndEndsThreeSecondsLater()
    {
        var play = new Play();
        string output = play.Run("click btnExit; wait 2.7; show");
        Assert.Contains("audio: btnExit plays exitClip", output);
        // At 2.7 seconds the quit has not happened yet. The next run waits 3 and does see it.
        Assert.DoesNotContain("application quit", output);
        output = play.Run("click btnExit; wait 3; show");
        Assert.EndsWith("application quit", output.Trim());
        // Once the application has quit, the final show prints no dump, so "scene " never appears.
        Assert.DoesNotContain("scene ", output);
    }

    [Fact]
    public void TutorialButtonOpensTheTutorial()
    {
        string[] shown = Play.Shown(new Play().Run("click btnTutorial; show"));
        Assert.Equal("scene Tutorial", shown[0]);
        Assert.Contains("txtInfo (960,1032.5) 1080x0 text \"Tutorial\"", shown);
    }
}
