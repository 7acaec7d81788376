/*
 * Tutorial prompt whose "ContinueText" fades to zero alpha and back every second. A click hands
 * control to BattleManager.NewbieUI once. ShowText makes both text objects visible.
 */
using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;
public class NewbieFirst : MonoBehaviour
{
    private Texts mContinueText;
    private Texts mText;

    bool mIsClick;

    void Awake()
    {
        // Clicks during the first second are ignored because the handler is attached only after
        // this delay.
        vp_Timer.In(1f, delegate ()
        {
            EventTriggerListener.Get(gameObject).onClick +=
            delegate ()
            {
                if (mIsClick)
                    return;
                mIsClick = true;
                BattleManager.instance.NewbieUI();

            };
        });

        mText = transform.Find("Text").GetComponent<Texts>();

        mContinueText = transform.Find("ContinueText").GetComponent<Texts>();

        DOTween.To(() => mContinueText.alpha,
            x => mContinueText.alpha = x,
            0f,
            1f).
            SetEase(Ease.OutSine).
            SetLoops(-1, LoopType.Yoyo);
    }

    public void ShowText()
    {
        mContinueText.gameObject.SetActive(true);
        mText.gameObject.SetActive(true);
    }
}
