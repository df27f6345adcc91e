using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// Plays the example as a player would: a fresh process a run, fed commands one a line, with its
/// own PlayerPrefs file, so each test starts from a first start of the game.
/// </summary>
class Play
{
    static readonly string Example = Path.Combine(System.AppContext.BaseDirectory, "Example.dll");
    readonly string prefs = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    /// <summary>A first start, or one where the levels up to `unlocked` are open.</summary>
    public Play(int unlocked = 0)
    {
        if (unlocked > 0) File.WriteAllText(prefs, "levelUnlocked=" + unlocked + "\n");
    }

    public string Prefs
    {
        get { return File.Exists(prefs) ? File.ReadAllText(prefs).Trim() : string.Empty; }
    }

    /// <summary>Runs the program on the commands and returns what it printed; a script's exception fails the test.</summary>
    public string Run(string commands, string screen = null)
    {
        var start = new ProcessStartInfo("dotnet")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        };
        start.ArgumentList.Add(Example);
        if (screen != null) start.ArgumentList.Add(screen);
        start.Environment["PLAYERPREFS_FILE"] = prefs;
        using Process program = Process.Start(start);
        program.StandardInput.Write(commands.Replace("; ", "\n") + "\n");
        program.StandardInput.Close();
        var error = program.StandardError.ReadToEndAsync();
        string output = program.StandardOutput.ReadToEnd();
        program.WaitForExit();
        Assert.Equal(string.Empty, error.Result);
        return output;
    }

    /// <summary>The lines of each `show`, in order.</summary>
    public static string[][] Shows(string output)
    {
        string[] lines = output.Split('\n');
        return Enumerable.Range(0, lines.Length).Where(i => lines[i].StartsWith("scene "))
                         .Select(start => lines.Skip(start).TakeWhile((line, i) => i == 0 || Regex.IsMatch(line, @"^\S+ \(-?[\d.]+,-?[\d.]+\) ")).ToArray())
                         .ToArray();
    }

    /// <summary>The lines of the last `show`.</summary>
    public static string[] Shown(string output)
    {
        return Shows(output).Last();
    }

    /// <summary>The line that `show` printed for the object, or null when it wasn't drawn.</summary>
    public static string Line(string[] shown, string name)
    {
        return shown.FirstOrDefault(line => line.StartsWith(name + " ("));
    }

    /// <summary>The board as 16 letters, Slot_0 first: . blank, R red, B blue, G green, Y yellow, K black, W white, P purple, O orange.</summary>
    public static string Board(string[] shown)
    {
        string letters = string.Empty;
        for (int i = 0; i < 16; i++)
        {
            string colour = Line(shown, "Slot_" + i).Split(' ')[4];
            letters += colour switch
            {
                "71,71,71" => ".", "206,57,57" => "R", "36,76,146" => "B", "108,136,10" => "G",
                "255,240,0" => "Y", "0,0,0" => "K", "255,255,255" => "W", "178,112,177" => "P",
                "255,109,0" => "O", _ => "?"
            };
        }
        return letters;
    }
}
