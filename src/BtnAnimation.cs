/*
 * Press feedback for UI buttons: pointer down shrinks the button to 0.95 over 0.3 s, and pointer
 * up grows it to 1.05, then settles back to 1, taking 0.15 s for each step.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class BtnAnimation : MonoBehaviour, IPointerDownHandler, IPointerUpHandler//按钮动画
{
    public void OnPointerDown(PointerEventData eventData)
    {
        transform.DOScale(0.95f, 0.3f);
        
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        Sequence seq = DOTween.Sequence();
        seq.Insert(0, transform.DOScale(1.05f, 0.15f));
        seq.Insert(0.15f, transform.DOScale(1, 0.15f));
    }
}
