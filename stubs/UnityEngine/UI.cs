// Stand-in for Unity's UnityEngine.UI: Image, Text, Button and Slider with the members that src/
// calls, plus Button.onClick's AddListener and Invoke for the example that wires and presses the
// buttons. Not Unity's code: nothing is drawn; the example's `show` prints what would be.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
        public Sprite sprite { get; set; }

        public bool IsActive()
        {
            return enabled && gameObject.activeInHierarchy;
        }
    }

    public class Text : Behaviour
    {
        public string text { get; set; } = string.Empty;
        public int fontSize { get; set; } = 14;

        /// <summary>The width the text takes: half the font size a character.</summary>
        public float preferredWidth
        {
            get { return text.Length * fontSize * 0.5f; }
        }
    }

    public class Slider : Behaviour
    {
        public float value { get; set; }
    }

    public class Button : Behaviour
    {
        public class ButtonClickedEvent
        {
            readonly List<Action> listeners = new List<Action>();

            public void AddListener(Action call)
            {
                listeners.Add(call);
            }

            public void Invoke()
            {
                foreach (Action call in listeners.ToList()) Host.Guard(call);
            }

            /// <summary>For a copied button: listeners on the copied object's scripts call the copies.</summary>
            internal ButtonClickedEvent CopyFor(Dictionary<object, object> map)
            {
                var copy = new ButtonClickedEvent();
                foreach (Action call in listeners)
                    copy.listeners.Add(call.Target != null && map.TryGetValue(call.Target, out object target)
                                           ? (Action)Delegate.CreateDelegate(typeof(Action), target, call.Method)
                                           : call);
                return copy;
            }
        }

        public bool interactable { get; set; } = true;
        public ButtonClickedEvent onClick { get; private set; } = new ButtonClickedEvent();
    }
}
