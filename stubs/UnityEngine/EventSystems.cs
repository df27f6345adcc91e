// Stand-in for Unity's UnityEngine.EventSystems: the drag handler interfaces, PointerEventData and
// EventSystem.RaycastAll over the UI Images. Not Unity's code.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
    public interface IBeginDragHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }

    public class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem)
        {
        }

        public Vector2 position { get; set; }
    }

    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }

    public class EventSystem
    {
        public static EventSystem current { get; } = new EventSystem();

        /// <summary>
        /// Every active object with an enabled Image whose rect holds the point, topmost first:
        /// later in the hierarchy is drawn on top.
        /// </summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            Vector2 point = eventData.position;
            foreach (GameObject each in Host.Scene().Reverse())
            {
                Image image = each.GetComponent<Image>();
                if (image == null || !image.IsActive()) continue;
                Vector3 centre = each.transform.position;
                Vector2 size = each.transform.sizeDelta;
                if (System.Math.Abs(point.x - centre.x) <= size.x / 2 && System.Math.Abs(point.y - centre.y) <= size.y / 2)
                    raycastResults.Add(new RaycastResult { gameObject = each });
            }
        }
    }
}
