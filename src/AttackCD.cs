/*
 * Plays a pop-up on start: hides the child Texts label and collapses the object, then rises 50
 * units, scales to full size, fades the label in and out, and destroys the object shortly after.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using ZaldeVex;
public class AttackCD : MonoBehaviour
{
    public void Awake()
    {
        //可以赋值
        Texts text = transform.Find("Text").GetComponent<Texts>();
        text.alpha = 0;
        transform.localScale = Vector3.zero;
        Sequence sequ = DOTween.Sequence();
        // All tweens start at 0; the fade-out ending at 2.5 s sets the sequence length, so the
        // destroy call fires then and removes the object 0.3 s later.
        sequ.Insert(0, transform.DOLocalMoveY(transform.localPosition.y + 50, 1f).SetEase(Ease.OutQuint)).
             Insert(0, transform.DOScale(Vector3.one, 0.3f).SetEase(Ease.OutBack)).
             Insert(0, DOTween.To(() => text.alpha, x => text.alpha = x, 1f, 0.02f)).
             Insert(1.5f, DOTween.To(() => text.alpha, x => text.alpha = x, 0, 1f)).
             AppendCallback(() => Destroy(this.gameObject, 0.3f));
    }
}
