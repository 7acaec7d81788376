using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Turns the pointer events of a UI object into callbacks without arguments; a disabled listener
/// gets no events.
/// </summary>
public class EventTriggerListener : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler
{
    public EventHandlerFunction onClick;
    public EventHandlerFunction onDown;
    public EventHandlerFunction onUp;

    /// <summary>
    /// The object's listener, added on first use.
    /// </summary>
    public static EventTriggerListener Get(GameObject go)
    {
        EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
        if (listener == null)
        {
            listener = go.AddComponent<EventTriggerListener>();
        }
        return listener;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null) onClick();
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (onDown != null) onDown();
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (onUp != null) onUp();
    }
}
