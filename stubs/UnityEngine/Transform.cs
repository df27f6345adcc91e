// Stand-in for Unity's Transform and RectTransform: positions in screen pixels, x right and y up,
// each the parent's position plus localPosition; sizeDelta is the rect's size. Not Unity's code.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);
        public Transform parent { get; private set; }

        public Vector3 position
        {
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }

        /// <summary>Moves the object under the new parent, or to the scene's root, keeping its position.</summary>
        public void SetParent(Transform newParent)
        {
            Vector3 kept = position;
            if (parent != null) parent.children.Remove(this);
            else Host.RemoveRoot(gameObject);
            parent = newParent;
            if (parent != null) parent.children.Add(this);
            else Host.AddRoot(gameObject);
            position = kept;
        }
    }

    public class RectTransform : Transform
    {
        public enum Axis
        {
            Horizontal,
            Vertical
        }

        public Vector2 sizeDelta { get; set; }

        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            sizeDelta = axis == Axis.Horizontal ? new Vector2(size, sizeDelta.y) : new Vector2(sizeDelta.x, size);
        }
    }
}
