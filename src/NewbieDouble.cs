/*
 * Tutorial prompt whose "ContinueText" pulses between its current alpha and 0.5 every second. The
 * first click advances the tutorial through BattleManager.NewbieMoveTarget and hides this object.
 */
using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;
public class NewbieDouble : MonoBehaviour
{
    private Texts mContinueText;

    bool mIsClick;

    void Awake()
    {
        EventTriggerListener.Get(gameObject).onClick +=
        delegate ()
        {
            // Stops a second click from advancing the tutorial twice.
            if (mIsClick)
                return;
            mIsClick = true;
            BattleManager.instance.NewbieMoveTarget();
            gameObject.SetActive(false);
        };

        mContinueText = transform.Find("ContinueText").GetComponent<Texts>();

        DOTween.To(() => mContinueText.alpha,
            x => mContinueText.alpha = x,
            0.5f,
            1f).
            SetEase(Ease.OutSine).
            SetLoops(-1, LoopType.Yoyo);
    }
}
