/*
 * Handles a press on an overlay: it hides the attack and HP prompts, clears both prompt flags on
 * the XPanelHero, and re-sends the press to the topmost object under the pointer whose name is in
 * a fixed list of buttons. Afterwards, if neither flag is set, it restores raycasting on both
 * prompt images and deactivates itself.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class PointerHandler : MonoBehaviour, IPointerDownHandler {

    public GameObject mGoAckPrompt;

    public GameObject mGoHpPrompt;

    public XPanelHero mXPanelHero;

    public void OnPointerDown(PointerEventData eventData)
    {
        if (mGoAckPrompt != null)
            mGoAckPrompt.SetActive(false);
        if(mGoHpPrompt != null)
            mGoHpPrompt.SetActive(false);
        mXPanelHero.mboIsAckPrompt = false;
        mXPanelHero.mboIsHpPrompt = false;

        PassEvent(eventData, ExecuteEvents.pointerDownHandler);
    }

    public void PassEvent<T>(PointerEventData data, ExecuteEvents.EventFunction<T> function)
        where T : IEventSystemHandler
    {
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(data, results);
        GameObject current = data.pointerCurrentRaycast.gameObject;
        // RaycastAll sorts hits nearest first, so the press goes to the topmost listed object and
        // the loop stops. Presses on anything else are dropped.
        for (int i = 0; i < results.Count; i++)
        {
            if (results[i].gameObject.name == "exclamationMark" ||
                results[i].gameObject.name == "ButtonBattle" ||
                results[i].gameObject.name == "ButtonHero" ||
                results[i].gameObject.name == "ButtonSkill" ||
                results[i].gameObject.name == "ButtonSociall" ||
                results[i].gameObject.name == "ButtonShop" ||
                results[i].gameObject.name == "skill" ||
                results[i].gameObject.name == "Button")
            {
                ExecuteEvents.Execute(results[i].gameObject, data, function);
                break;
            }                 
        }

        // OnPointerDown cleared both flags, so the overlay stays active only when one was set
        // again during the forwarded event.
        if (!mXPanelHero.mboIsAckPrompt && !mXPanelHero.mboIsHpPrompt)
        {
            mXPanelHero.mimAckPrompt.raycastTarget = true;
            mXPanelHero.mimHpPrompt.raycastTarget = true;
            gameObject.SetActive(false);
        }
    }

    public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
    {
        return false;
    }
}
