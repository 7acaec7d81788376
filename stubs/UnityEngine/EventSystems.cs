// Stands in for the Unity engine's UnityEngine.EventSystems: the handler interfaces, pointer event
// data, EventSystem.current with a plain RaycastAll hit test, and ExecuteEvents, through which a
// host sends pointer events to the handlers on an object.
using System;
using System.Collections.Generic;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }

    public class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem) { }

        public int pointerId { get; set; }
        public Vector2 position { get; set; }
        public RaycastResult pointerCurrentRaycast { get; set; }
    }

    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }

    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current { get; set; }

        void OnEnable()
        {
            if (current == null) current = this;
        }

        void OnDisable()
        {
            if (current == this) current = null;
        }

        // Every active graphic that takes raycasts and whose rect, placed at its position, holds the
        // pointer, topmost (drawn last) first.
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            foreach (GameObject go in EngineHost.All())
            {
                RectTransform rt = go.transform as RectTransform;
                Graphic g = go.GetComponent<Graphic>();
                if (rt == null || g == null || !g.isActiveAndEnabled || !g.raycastTarget) continue;
                Vector3 p = rt.position, s = rt.lossyScale;
                Rect r = rt.rect;
                Rect world = new Rect(p.x + r.x * s.x, p.y + r.y * s.y, r.width * s.x, r.height * s.y);
                if (world.Contains(eventData.position)) raycastResults.Insert(0, new RaycastResult { gameObject = go });
            }
        }
    }

    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, PointerEventData eventData);

        public static EventFunction<IPointerDownHandler> pointerDownHandler { get; } = (h, d) => h.OnPointerDown(d);
        public static EventFunction<IPointerUpHandler> pointerUpHandler { get; } = (h, d) => h.OnPointerUp(d);
        public static EventFunction<IPointerClickHandler> pointerClickHandler { get; } = (h, d) => h.OnPointerClick(d);
        public static EventFunction<IDragHandler> dragHandler { get; } = (h, d) => h.OnDrag(d);

        // Calls the function on each active and enabled component of target that handles T; true if
        // there was one. Exceptions are logged.
        public static bool Execute<T>(GameObject target, PointerEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            bool handled = false;
            foreach (Component c in target.GetComponents<Component>())
            {
                if (!(c is T) || (c is MonoBehaviour b && !b.isActiveAndEnabled)) continue;
                handled = true;
                try { functor((T)(object)c, eventData); }
                catch (Exception e) { Debug.LogException(e); }
            }
            return handled;
        }
    }
}
