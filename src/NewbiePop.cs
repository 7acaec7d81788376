/*
 * Pooled tutorial pop-up that scales open when enabled and, once dismissed, scales shut and pushes
 * itself back to GameObjPool. InitItem sets the translated title and a callback, an optional next
 * button with an optional six-second auto-continue, and either a named image beside the title or
 * the description text. GoContinue is reached from the next button or from the countdown running
 * out; it runs the callback at most once and starts the closing animation.
 */
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;
using DG.Tweening;

public class NewBiePop : MonoBehaviour
{
    public Images mIcon;
    public Texts mTittle;
    public Texts mDes;
    public Texts mBtnNext;
    private GameObject mImageDes;
    float mTimer = 0;
    float mCDTime = 6;
    bool mAutoContinue = false;
    string mNextFormat;

    System.Action mCallBack;

    public bool mIsOpenUI;

    void Awake()
    {
        // Built once with a {0} placeholder so Update only fills in the seconds each frame.
        mNextFormat = ZaldeVex.Translator.Instance.GetText("NEXT") + "({0})";

        AnimationEffect.BtnDownUP(mBtnNext.transform.parent.gameObject);

        EventTriggerListener.Get(mBtnNext.transform.parent.gameObject).onClick +=
        delegate ()
        {
            AudioController.Play("Sfx_button");
            GoContinue();
        };
    }

    void OnEnable()
    {
        Anima(1);

        AudioController.Play("Sfx_NewbieStep");
    }

    void Update()
    {
        if (mAutoContinue)
        {
            mBtnNext.text = string.Format(mNextFormat, mCDTime.ToString());
            mTimer += Time.deltaTime;

            if (mTimer >= 1)
            {
                mTimer = 0;
                // Counting from 6, the label reads 6 down to 0, and GoContinue runs when mCDTime
                // reaches -1, about seven seconds after InitItem.
                mCDTime = mCDTime - 1;
            }

            if (mCDTime < 0)
            {
                mAutoContinue = false;
                // Only the timed path clears the player's skill buff; a button tap goes straight
                // to GoContinue.
                BattleManager.instance.mPlayer.ClearSkillBUff();
                GoContinue();
            }
        }
    }

    /// <summary>
    /// mIsOpenUI becomes true 0.15 seconds after opening. isCanBack only takes effect when a button
    /// label is given; the countdown then starts from 6 again.
    /// </summary>
    public void InitItem(System.Action callBack, string tittle, string btnNext = null, string textureName = null, bool isCanBack = false)
    {
        vp_Timer.In(0.15f, delegate ()
        {
            mIsOpenUI = true;
        });
        mCallBack = callBack;

        mTittle.text = ZaldeVex.Translator.Instance.GetText(tittle);

        if (!string.IsNullOrEmpty(btnNext))
        {
            mBtnNext.transform.parent.gameObject.SetActive(true);
            mBtnNext.text = ZaldeVex.Translator.Instance.GetText(btnNext);

            mAutoContinue = isCanBack;
            mCDTime = 6;
            mTimer = 0;
        }

        if (!string.IsNullOrEmpty(textureName))
        {
            // Hides the image picked by an earlier InitItem so a reused pop-up shows only the new
            // one.
            if (mImageDes)
            {
                mImageDes.SetActive(false);
            }
            // Looked up by name among the title's siblings, so textureName must match a child
            // there.
            mImageDes = mTittle.transform.parent.Find(textureName).gameObject;
            mImageDes.SetActive(true);
            mDes.gameObject.SetActive(false);
        }
        else
        {
            if (mImageDes)
            {
                mImageDes.SetActive(false);
            }
            mDes.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// The callback is cleared after use, so a tap during the closing animation does not run it
    /// again; the countdown stops with it.
    /// </summary>
    void GoContinue()
    {
        mAutoContinue = false;
        if (mCallBack != null)
        {
            mIsOpenUI = false;
            mCallBack();
        }

        mCallBack = null;
        Anima(0);
    }

    void Anima(float scaleX)
    {
        var seq = DOTween.Sequence();
        // SetEase here applies to the whole sequence, not to the scale tween alone.
        seq.Append(transform.DOScaleX(scaleX, 0.2f)).SetEase(Ease.InSine);

        // Only the closing animation returns the object to the pool, after the 0.2-second shrink
        // ends.
        if(scaleX == 0)
        {
            seq.AppendCallback(delegate ()
            {
                GameObjPool.instance.Push(gameObject);
            });

        }
    }
}
