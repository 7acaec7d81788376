/*
 * Shows a tutorial panel with a translated description, revealing the title and buttons whose
 * strings are non-empty. When a cancel label is given, the cancel button also counts down each
 * second in Update. BackMain runs when that button is clicked or the countdown expires: it hides
 * the tutorial enemy, notifies the role of the status change and goes to the login or main scene.
 */
using System.Collections;
using System.Collections.Generic;
using ZaldeVex;
using UnityEngine;
using UnityEngine.UI;

public class NewBie : MonoBehaviour
{
    public Images mIcon;
    public Texts mTittle;
    public Texts mDes;

    public Texts mBtnSureDes;
    public Texts mBtnCancelDes;

    /// <summary>
    /// mTimer collects seconds within the current tick, mCDTime is the whole seconds shown on the
    /// button, and mCanBack turns the countdown on.
    /// </summary>
    float mTimer = 0;
    float mCDTime = 3;
    bool mCanBack = false;

    void Awake()
    {
        AnimationEffect.BtnDownUP(mBtnCancelDes.transform.parent.gameObject);
        EventTriggerListener.Get(mBtnCancelDes.transform.parent.gameObject).onClick +=
        delegate ()
        {
            BackMain();
        };
    }

    public void InitItem(string des, string btnSureDes = null, string btnCancelDes = null, string tittle = null, Sprite s = null)
    {
        if (!string.IsNullOrEmpty(tittle))
        {
            mTittle.gameObject.SetActive(true);
        }

        if (!string.IsNullOrEmpty(btnSureDes))
        {
            mBtnSureDes.transform.parent.gameObject.SetActive(true);
        }

        if (!string.IsNullOrEmpty(btnCancelDes))
        {
            mBtnCancelDes.transform.parent.gameObject.SetActive(true);
            mBtnCancelDes.text = btnCancelDes;
            // Only a non-empty cancel label starts the countdown in Update.
            mCanBack = true;
        }

        mDes.text = ZaldeVex.Translator.Instance.GetText(des);
    }

    void Update()
    {
        if (mCanBack)
        {
            mBtnCancelDes.text = string.Format("主界面({0})", mCDTime.ToString());
            mTimer += Time.deltaTime;

            // Each full second lowers mCDTime: from 3 the label reads 3, 2, 1, 0, and BackMain
            // runs once it drops to -1, about four seconds in.
            if (mTimer >= 1)
            {
                mTimer = 0;
                mCDTime = mCDTime - 1;
            }

            if (mCDTime < 0)
            {
                // Cleared before BackMain so the return runs once even though Update keeps being
                // called.
                mCanBack = false;
                BackMain();
            }
        }
    }

    IEnumerator SetTimeLabel()
    {
        while (mTimer > 0)
        {
            mTimer--;
            mBtnCancelDes.text = string.Format("主界面({0})", mTimer.ToString());
            if (mTimer <= 1)
            {
                BattleManager.instance.mPlayer.IsNewbieStatus = false;
            }
            // 延迟1秒
            yield return new WaitForSeconds(1);
        }
    }

    void BackMain()
    {
        BattleManager.instance.mNewBieEnemy.DoActiveBody(false);
        XRole.instance.NotifyChangeNewbieStatusN();
        LoginScene.GotoLoginOrMain();
    }
}
