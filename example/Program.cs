// The example that does Unity's part: starts the stand-in host on a screen size (1920x1080 unless
// given, e.g. 1280x720), opens "MainMenu", then takes one command a line and runs one frame after
// each: click NAME, drag COLOUR SLOT, wait SECONDS, show. End of input or Application.Quit ends it.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

static class Program
{
    static int Main(string[] args)
    {
        // Set before any parsing or printing, so that float.TryParse in wait and every number Show
        // prints use '.' as the decimal point whatever the machine's locale; under a comma culture
        // "wait 0.5" would otherwise not parse.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        int width = 1920, height = 1080;
        if (args.Length > 0)
        {
            // The size must be exactly two integers split on a lowercase x: "1280x720" gives 1280
            // and 720, while "1280X720" or "1280x720x1" prints the usage line and exits with code
            // 2 before the host starts.
            string[] size = args[0].Split('x');
            if (size.Length != 2 || !int.TryParse(size[0], out width) || !int.TryParse(size[1], out height))
            {
                Console.Error.WriteLine("usage: Example [WIDTHxHEIGHT]");
                return 2;
            }
        }
        // The order matters: Host.Start fixes the screen size that Scenes reads through
        // Screen.currentResolution, and the scenes must be registered before the first Open names
        // one.
        Host.Start(width, height);
        Scenes.Register();
        Host.Open("MainMenu");
        string line;
        // QuitRequested is tested before ReadLine, so once a frame has called Application.Quit no
        // further input line is consumed.
        while (!Host.QuitRequested && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            // Every line that isn't blank runs at least one frame, even an unknown command or a
            // wait whose number fails to parse, because those fall through to the usage text with
            // frames still 1.
            int frames = 1;
            if (words[0] == "click" && words.Length == 2) Click(words[1]);
            else if (words[0] == "drag" && words.Length == 3) Drag(words[1], words[2]);
            else if (words[0] == "show" && words.Length == 1) Show();
            else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], out float seconds))
                frames = (int)Math.Round(seconds / Host.Step);
            else Console.WriteLine("commands: click NAME | drag COLOUR SLOT | wait SECONDS | show");
            // Stops part way through a long wait as soon as a frame requests quit.
            for (int i = 0; i < frames && !Host.QuitRequested; i++) Host.Frame();
        }
        if (Host.QuitRequested) Console.WriteLine("application quit");
        return 0;
    }

    /// <summary>
    /// Returns null after printing the message, and each caller returns at once on null, so a wrong
    /// name costs only that command.
    /// </summary>
    static GameObject Active(string name)
    {
        GameObject found = GameObject.Find(name);
        if (found == null) Console.WriteLine("no active object " + name);
        return found;
    }

    static void Click(string name)
    {
        GameObject target = Active(name);
        if (target == null) return;
        Button button = target.GetComponent<Button>();
        Image image = target.GetComponent<Image>();
        // Refuses the click unless the object has an enabled, interactable Button and an enabled
        // Image; the side colours land here, since Scenes adds their Button disabled. A click only
        // runs the onClick listeners, with no pointer events.
        if (button == null || !button.enabled || !button.interactable || image == null || !image.enabled)
            Console.WriteLine(name + " takes no click");
        else button.onClick.Invoke();
    }

    /// <summary>
    /// Takes the colour from where it stands to the slot's centre in steps of at most 10 px,
    /// calling the drag handlers of its enabled scripts as the event system does.
    /// </summary>
    static void Drag(string colourName, string slotName)
    {
        GameObject colour = Active(colourName);
        GameObject slot = Active(slotName);
        if (colour == null || slot == null) return;
        Image image = colour.GetComponent<Image>();
        if (image == null || !image.enabled)
        {
            Console.WriteLine(colourName + " can't be picked up");
            return;
        }
        // The enabled scripts are taken once, before the drag starts, so the same set receives the
        // begin call, every move and the end call even if a handler enables or disables a script
        // meanwhile.
        MonoBehaviour[] scripts = colour.GetComponents<MonoBehaviour>().Where(each => each.enabled).ToArray();
        Vector3 from = colour.transform.position;
        Vector3 to = slot.transform.position;
        // Steps are the distance over 10 rounded up, at least one: a 25 px drag makes 3 moves at t
        // = 1/3, 2/3 and 1, and a zero-length drag still makes one move, so the last move lands
        // exactly on the slot's position.
        int steps = Math.Max(1, (int)Math.Ceiling(Vector3.Distance(from, to) / 10f));
        var pointer = new PointerEventData(EventSystem.current) { position = from };
        // Set before OnBeginDrag so that a script reading Input.mousePosition rather than the
        // event sees the starting point too.
        Input.mousePosition = from;
        // Each handler call goes through Host.Guard on its own; the foreach variable is fresh in
        // each iteration, so every lambda calls its own handler.
        foreach (IBeginDragHandler handler in scripts.OfType<IBeginDragHandler>()) Host.Guard(() => handler.OnBeginDrag(pointer));
        for (int i = 1; i <= steps; i++)
        {
            float t = (float)i / steps;
            // Only x and y are interpolated; z is always 0 during the moves, whatever the two
            // positions hold.
            Input.mousePosition = new Vector3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, 0f);
            pointer.position = Input.mousePosition;
            foreach (IDragHandler handler in scripts.OfType<IDragHandler>()) Host.Guard(() => handler.OnDrag(pointer));
        }
        foreach (IEndDragHandler handler in scripts.OfType<IEndDragHandler>()) Host.Guard(() => handler.OnEndDrag(pointer));
    }

    /// <summary>One line for each active object that draws, in hierarchy order.</summary>
    static void Show()
    {
        Console.WriteLine("scene " + Host.SceneName);
        // Host.Scene() gives hierarchy order, so later lines are objects drawn over earlier ones;
        // inactive objects, such as the menu's load bar before it is switched on, are skipped.
        foreach (GameObject each in Host.Scene().Where(each => each.activeInHierarchy))
        {
            Image image = each.GetComponent<Image>();
            Text text = each.GetComponent<Text>();
            string drawn;
            // An enabled Image wins over a Text on the same object; an empty Text, or neither,
            // leaves the object out, so the blank labels the scenes create stay unlisted until a
            // script writes them.
            if (image != null && image.enabled)
            {
                Color32 c = image.color;
                drawn = "image " + c.r + "," + c.g + "," + c.b + " " + (image.sprite == null ? "-" : image.sprite.name);
            }
            else if (text != null && text.enabled && text.text.Length > 0) drawn = "text \"" + text.text + "\"";
            else continue;
            Vector3 at = each.transform.position;
            Vector2 size = each.transform.sizeDelta;
            string line = each.name + " (" + at.x + "," + at.y + ") " + size.x + "x" + size.y + " " + drawn;
            Button button = each.GetComponent<Button>();
            if (button != null && !button.interactable) line += " not interactable";
            Slider slider = each.GetComponent<Slider>();
            if (slider != null) line += " value " + slider.value;
            // Scale is printed only when x differs from 1, to two decimals, which is how a pulsing
            // level number shows up in the listing.
            if (each.transform.localScale.x != 1f) line += " scale " + each.transform.localScale.x.ToString("0.00");
            Console.WriteLine(line);
        }
    }
}
