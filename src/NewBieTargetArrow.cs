/*
 * Bobs the arrow endlessly between its start height and local Y -3.
 */
using DG.Tweening;
using UnityEngine;

public class NewBieTargetArrow : MonoBehaviour
{
    void Awake()
    {
        transform.DOLocalMoveY(-3, 0.5f).SetEase(Ease.InSine).SetLoops(-1, LoopType.Yoyo);
    }
}
