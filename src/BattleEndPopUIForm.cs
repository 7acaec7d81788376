/*
 * Drives the end-of-battle result popup. Awake caches child objects under fixed paths, hides the
 * dust reward rows and wires the back button. OnEnable reparents the popup under BattleCanvas and
 * switches that canvas to the battle camera. A caller then passes the result to OnInitEndMeInfo,
 * which either places a supplied hero model and continues after 0.3 s or loads a model itself; it
 * then fills the trophy, score, experience and dust panels through chains of vp_Timer delays and
 * DOTween tweens. The back button and a 20 s timeout in Update both set mIsClick, call
 * vp_Timer.DestroyAll and set the battle state to Ended.
 */
using System.Collections;
using System.Collections.Generic;
using ZaldeVex;
using Config;
using DG.Tweening;
using Msg;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Text = UnityEngine.UI.Text;

public class BattleEndPopUIForm : MonoBehaviour
{
    private Transform mCanvas;
    private Transform mPopUp;
    private GameObject mWatchingBattleScene;
    private GameObject mCamera;
    private Transform mHeroModel;
    private Transform mRewardCon;
    private Transform mBtnCon;
    private Transform mExpCon;
    private Transform mSliderCon;
    private Images mHeroIcon;
    private Images mSliderFoward;
    private Texts mDebugLog;
    private Texts mRankingText;
    private Images mRankingBg;
    private Texts mHeroName;
    private Texts mCoin;
    private Texts mSliderText;
    private Texts mTopExpText;
    public GameObject mIsAI;//没有奖励时的父对象
    public Texts mAIText;
    public RectTransform mTittle;
    private float mIsAIUIHeight;
    public GameObject mTrophyBg;
    public Texts mBattleType;
    public Texts mName;
    public Texts mLevel;
    public Texts mTorphyLevel;
    public Texts mDustConAll;//奖励尘土总和父对象
    public Texts mIsWin;//奖杯奖励Text
    public Texts mTrophyAll;//奖杯总和Text
    private Texts mTrophyReward;//奖杯增减数量Text
    public Texts mTrophySliderText;//奖杯增减Slider上文字显示
    public Images mTrophySlider;
    public Texts mIntegralLabel; //积分
    public GameObject mTittleText; //胜利标题文字大小
    public Images[] mDustArry;//尘土奖励数组
    public Texts mDanchangChangeIsWin;//不计算奖杯的模式奖杯文字
    public GameObject mDustCon;//尘土父对象
    /// <summary>
    /// Set once the popup is closing; InitMySelf checks it so that no victory or lose animation is
    /// scheduled after that point.
    /// </summary>
    private bool mIsClick;
    public Texts mNoTrophyTipText;   //不计算奖杯的模式提示文本
    /// <summary>
    /// Format for the trophy change count; InitEndItem swaps it to " {0}" for a negative change, so
    /// the number's own minus sign stands alone.
    /// </summary>
    private string mTrophyRewardTextStr = "+{0}";   //积分增加时
    private string mIntegralLabelStr = "{0}";       // 积分减少时
    /// <summary>
    /// Indexed by (int)RoomType, so only room types whose value is 0, 1 or 2 have a label here.
    /// </summary>
    private string[] mBattleTypeStr = new string[3] { "SINGLE_RANK", "ORGANIZE_A_TEAM", "CHALLENGE" };  //战斗类型配表语言文件
    private string mRewardMoney = "BATTLE_BET_LOOT";  //奖励金币提示
    private string mUnRewardMoney = "HAS_DEAL_BET";   //未获得金币奖励讯息    
    public GameObject mModelPos_Cube;                //模型移动的目标位置
    public GameObject mModelPos_EndCube;             //模型的正常位置
    public GameObject mShadow;                       //阴影
    public Images mBackMianScene;                    //返回主场景按钮
    private string mNoTrophyTip = "NO_CHANGE_TROPHY";//不计算奖杯提示
    private float mLastTime;                         //开始时间
    public Texts mMVPAdd;   //MVP奖励
    public Texts mWinningStreakAdd; //连胜奖励
    public Texts mDayRewardLabel;   //每日首胜奖
    public Texts mDoubleCardLabel;  //卡牌翻倍的文本
    public Texts mDoubleCardReaward;//卡牌翻倍的值
    public Images mDoubleImges;//双倍卡牌图片
    /// <summary>
    /// Greyed colour, 218/255 on each channel at about half alpha, applied to the double-card row
    /// when that buff gave nothing.
    /// </summary>
    private Color mUnClickC = new Color(218f / 255f, 218f / 255f, 218f / 255f, 0.5019608f);
    public Texts mTotalReaward;                                     //时尼酶奖励总额
    private string mIsWinStr = string.Empty;                        //胜利或者失败
    /// <summary>
    /// Seconds after OnEnable at which Update closes the popup on its own.
    /// </summary>
    private float mIntervol = 20f;                                  //与开始时间的间隔
    private string mMVP_AWARD = "MVP_AWARD";                        //MVP奖励
    private string mWinningStreakStr = "CONTINUE_WINS_AWARD";       //连胜的字符窜
    private string mDayRewardStr = "BATTLE_DOUBLEREWARD";           //每日奖励的字符串
    public Texts mIsWinAndMVPLabel;                                 //是否获得了MVP
	private void Awake()
    {
        // Dust rows start hidden with a Y scale of 0 (Vector3.right is 1,0,0), so SetRewardItem's
        // DOScaleY(1) unfolds them vertically.
        foreach(Images img in mDustArry)
        {
            img.gameObject.SetActive(false);
            img.transform.localScale = Vector3.right;
        }
        // The total panel stays hidden until the dust reward timer in InitEndItem shows it.
        mTotalReaward.transform.parent.gameObject.SetActive(false);
        AttackItem.instance.mStorageTip.gameObject.SetActive(false);
        ShowTip.instance.ClearArry();
        BattleManager.instance.mBoosTag.SetActive(false);
        BattleManager.instance.mWifiPoor.gameObject.SetActive(false);
        // Found by name here in Awake and used by OnEnable, which runs after Awake, to reparent
        // the popup.
        mCanvas = GameObject.Find("BattleCanvas").transform;
        // These lookups use fixed child paths, so renaming any of these objects in the prefab
        // breaks them.
        mCamera = transform.Find("HeroModel/HeroCamera").gameObject;
        mPopUp = mCanvas.transform.Find("PopUp").transform ;
        mBtnCon = transform.Find("BtnCon").transform;
        mRewardCon = transform.Find("RewardCon").transform;
        mExpCon = mRewardCon.Find("ExpCon").transform;
        mSliderCon = mExpCon.Find("SliderCon").transform;
        mTopExpText = mSliderCon.Find("ExpIcon/TopText").GetComponent<Texts>();
        mSliderFoward = mSliderCon.transform.Find("SliderFoward").GetComponent<Images>();
        mSliderText = mSliderCon.Find("SliderExpIcon/SliderText").GetComponent<Texts>();
        mHeroIcon = mExpCon.Find("HeroIcon").GetComponent<Images>();
        mTrophyReward = mRewardCon.Find("TrophyBg/TrophyIcon/Text").GetComponent<Texts>();
        mCoin = mRewardCon.Find("Coin").GetComponent<Texts>();
        mRankingBg = transform.Find("RankingBg").GetComponent<Images>();
        mRankingText = transform.Find("RankingText").GetComponent<Texts>();
        mHeroModel = transform.Find("HeroModel").transform;
        mHeroName = mHeroModel.transform.Find("HeroName").GetComponent<Texts>();
        mWatchingBattleScene = mBtnCon.Find("WatchingBattleScene").gameObject;
        mIsAIUIHeight = mIsAI.GetComponent<RectTransform>().rect.height;
        BtnAddAnimation();
        // Sets the format templates that InitEndItem later fills: mSliderText with the after-gain
        // experience values and mRankingText with the team rank.
        mTrophyReward.text = mTrophyRewardTextStr;
        mCoin.text = Translator.Instance.GetText("GOLD_ADD");
        mSliderText.text = "{0}/{1}";
        mTopExpText.text = Translator.Instance.GetText("EXP_ADD");
        mRankingText.text = Translator.Instance.GetText("RTANK_N");
        // The back button closes the popup the same way Update's timeout does: mark mIsClick,
        // destroy every vp_Timer and move the battle to Ended.
        EventTriggerListener.Get(mBackMianScene.gameObject).onClick += delegate ()
        {
            AudioController.Play("Sfx_button");
            mIsClick = true;
            vp_Timer.DestroyAll();
            BattleManager.instance.SetState(BattleManager.State.Ended);
        };
    }
    private void BtnAddAnimation()//给返回主界面按钮添加动画。
    {
        AnimationEffect.BtnDownUP(transform.Find("BtnCon/BackMianScene").gameObject);
    }
    
    private void OnEnable()
    {
        // Start of the mIntervol countdown checked by CanRend.
        mLastTime = Time.time; //记录开始时间
        // Reparents under BattleCanvas and switches that canvas to Screen Space Camera on the
        // battle camera.
        transform.SetParent(mCanvas);
        BattleManager.instance.ShowEndCamera(true);
        mCanvas.GetComponent<Canvas>().renderMode = RenderMode.ScreenSpaceCamera;
        mCanvas.GetComponent<Canvas>().worldCamera = BattleManager.instance.mBattleCamera;
        // Only Survive ends with the ranking visible. Every other mode, StarN included, ends with
        // it hidden, because the second check runs after the first one.
        if (BattleManager.instance.BattleMode !=TBattleMode.StarN)//单排
        {
            mRankingBg.gameObject.SetActive(false);
            mRankingText.gameObject.SetActive(false);
        }
        if (BattleManager.instance.BattleMode == TBattleMode.Survive)
        {
            mRankingBg.gameObject.SetActive(true);
            mRankingText.gameObject.SetActive(true);
        }
    }
    #region【个人的的结算】
	/// <summary>
	/// Fills the player's own result rows and plays the hero's victory or lose animation; it runs
	/// after InitEndItem, so the mIsWin text written here is the one left on screen.
	/// </summary>
	private void InitMySelf(GameObject endModel, Battle_EndMeA a)
    {
        // No model was passed in, so the current hero's model is loaded from the bundle and placed
        // where mModelPos_Cube is.
        if (!endModel)
        {
            endModel = BundleMgr.instance.LoadBundleAsset<GameObject>(string.Format("Battle/HeroModel/{0}", BattleManager.instance.mPlayer.GetHeroName()), mHeroModel.transform);
            // Parenting to mModelPos_Cube with a zero local position puts the model on that
            // marker; SetParent keeps the world position when it then moves under mHeroModel.
            endModel.transform.SetParent(mModelPos_Cube.transform);
            endModel.transform.localPosition = Vector3.zero;
            endModel.transform.SetParent(mHeroModel.transform);
            endModel.transform.localScale = Vector3.one * 90;
            SetChildLayer(endModel);
            mShadow.transform.localPosition = new Vector3(-410f, -150f);
        }
        Animation anim = endModel.GetComponent<Animation>();
        // TeamRank 1 in the role's loot info counts as a win, which also hides the spectate
        // button.
        if (XRole.instance.LootInfo != null && XRole.instance.LootInfo.TeamRank == 1)
        {
            mWatchingBattleScene.SetActive(false);
            if (!mIsClick)
            {
                // After one second, cross-fades into the clip, then back to idle once the clip's
                // length has elapsed.
                vp_Timer.In(1, delegate()
                {
                    anim.CrossFade("victory");
                    vp_Timer.In(anim["victory"].length, delegate () { anim.CrossFade("idle"); });
                });
            }
        }
        else
        {
            if (!mIsClick)
            {
                vp_Timer.In(1, delegate ()
                {
                    anim.CrossFade("lose");
                    vp_Timer.In(anim["lose"].length, delegate () { anim.CrossFade("idle"); });
                });
            }
        }
        // A gain shows its number, e.g. 7 gives "+7"; the "+0" string has no placeholder, so any
        // change of zero or below shows "+0".
        if (a.LootInfo.TrophyDelta <= 0)
        {
            mIsWinStr = "+0";
        }
        else
        {
            mIsWinStr = "+{0}";
        }
        mIsWin.text = string.Format(mIsWinStr, a.LootInfo.TrophyDelta); //增减奖杯text
        mTrophyAll.text = XRole.instance.RoleInfo.Trophy.ToString(); //奖杯总和
        // A negative score keeps its own minus sign, e.g. -3 shows "-3"; zero or more gets a plus,
        // e.g. 5 shows " +5".
        if (a.LootInfo.Score < 0)
        {
            mIntegralLabelStr = "{0}";
            mIntegralLabel.text = string.Format(mIntegralLabelStr, a.LootInfo.Score);
        }
        else
        {
            mIntegralLabelStr = " +{0}";
            mIntegralLabel.text = string.Format(mIntegralLabelStr, a.LootInfo.Score);
        }
    }
    #endregion
    #region【设置模型的移动和初始化本场战斗】
    /// <summary>
    /// Used when a model is handed over: it is placed on mModelPos_Cube as in InitMySelf, shifted
    /// left with its shadow, and the result panels are filled only after a 0.3 s pause.
    /// </summary>
    private IEnumerator MovePlayer(Battle_EndMeA a, GameObject endModel, bool canWatching)
    {
        endModel.transform.SetParent(mModelPos_Cube.transform);
        endModel.transform.localPosition = Vector3.zero;
        endModel.transform.SetParent(mHeroModel.transform);
        SetChildLayer(endModel);
        endModel.transform.localPosition = new Vector3(-88f, endModel.transform.localPosition.y, endModel.transform.localPosition.z);
        mShadow.transform.localPosition = new Vector3(-440f, mShadow.transform.localPosition.y);
        yield return new WaitForSeconds(0.3f);
        InitEndItem(a,  canWatching);
        InitMySelf(endModel, a);//个人的每局的结算数据
    }
    #endregion
    #region【初始化战斗结算界面,是有奖杯还是无奖杯界面】
    /// <summary>
    /// Entry point for the result data: a passed model hides the popup's own hero camera and goes
    /// through MovePlayer; otherwise both panels are filled at once and InitMySelf loads the model.
    /// </summary>
    public void OnInitEndMeInfo( Battle_EndMeA a, bool canWatching, GameObject go = null)
    {
        mShadow.SetActive(true);
        if (go)
        {
            mCamera.SetActive(false);
            StartCoroutine(MovePlayer(a, go, canWatching));
        }
        else
        {
            InitEndItem(a, canWatching);
            InitMySelf(null, a);
        }
    }

    /// <summary>
    /// Fills the shared result panels and schedules their reveal after the call: trophy panel at
    /// 0.05 s, trophy slider at 0.25 s, score at 0.4 s, dust rewards at 0.75 s and the back button
    /// at 2 s.
    /// </summary>
    private void InitEndItem(Battle_EndMeA a ,bool canWatching)
    {
        AudioController.Play("Sfx_closeButton");
        // In a VsPlayer room, a challenge room shows the no-trophy tip and a bet gold line instead
        // of the trophy panel; any other VsPlayer value is treated as a match against AI and
        // always shows the tip.
        if (BattleManager.instance.BattleInfo.VsPlayer == 1)//判断是1v1（1）多人（0）
        {
            if (BattleManager.instance.BattleInfo.RoomType != TRoomType.EroomChallange)//判断房间类型是不是挑战模式 如果是挑战模式则显示不涨减奖杯
            {
                mTrophyBg.SetActive(true);     //奖杯或者不计算奖杯提示
            }
            else
            {
                mNoTrophyTipText.text = string.Format(Translator.Instance.GetText(mNoTrophyTip), Translator.Instance.GetText(mBattleTypeStr[(int)BattleManager.instance.BattleInfo.RoomType]));//不计算奖杯的提示
                // The winner of a challenge sees the bet gold gained; everyone else gets the
                // no-gain message.
                if (a.TeamRank == 1)
                {
                    mAIText.text = string.Format(Translator.Instance.GetText(mRewardMoney), a.LootInfo.BetGoldDelta);
                }
                else
                {
                    mAIText.text = Translator.Instance.GetText(mUnRewardMoney);
                }
                mIsAI.SetActive(true);
                AudioController.Play("Sfx_closeButton");
            }
            mBattleType.text = Translator.Instance.GetText(mBattleTypeStr[(int)BattleManager.instance.BattleInfo.RoomType]);//房间类型
        }
        else//如果是人机不显示奖杯
        {
             mNoTrophyTipText.text = string.Format(Translator.Instance.GetText(mNoTrophyTip), Translator.Instance.GetText("MAN_MACHINE"));//不计算奖杯的提示
            mIsAI.SetActive(true);
            AudioController.Play("Sfx_closeButton");
            mBattleType.text = Translator.Instance.GetText("MAN_MACHINE");//房间类型
        }
        // Pops the no-trophy panel in over 0.2 s.
        mIsAI.transform.DOScale(1, 0.2f);//无奖杯的时候UI提示的显示
        Battle_StaticPlayerInfo info = BattleManager.instance.mPlayer.StaticInfo;
        // Without a selectable player to follow, the spectate button is hidden.
        if (!canWatching)
        {
            mWatchingBattleScene.SetActive(false);//没得选中的选手不可以进入观战模式
        }
        mName.text = XRole.instance.RoleInfo.Name;//玩家名字
        // Fills the rank template set in Awake; the formatted result replaces the template.
        mRankingText.text = string.Format(mRankingText.text,a.TeamRank);
        // Counts the experience label up from 0 to ExpDelta over 0.5 s, translating the template
        // again on each step.
        DOTween.To(delegate () { return 0; }, delegate (int x) { mTopExpText.text = string.Format(Translator.Instance.GetText("EXP_ADD"), x); }, a.LootInfo.ExpDelta, 0.5f); 
        // A negative number already carries its sign, so the template drops the plus: -12 shows "
        // -12" and 15 shows "+15".
        if (a.LootInfo.TrophyDelta < 0)
        {
            mTrophyRewardTextStr = " {0}";
        }
        DOTween.To(delegate () { return 0; }, delegate (int x) { mTrophyReward.text = string.Format(mTrophyRewardTextStr, x); }, a.LootInfo.TrophyDelta, 0.5f);//增减奖杯的text

        string isWinStr = Translator.Instance.GetText(mIsWinStr) + " ";
        mIsWin.text = string.Format(isWinStr, a.LootInfo.TrophyDelta); //增减奖杯text

        // The trophy slider starts at the old trophies over the old level's MaxTrophy and ends at
        // the new total over the new level's MaxTrophy, e.g. 80 of 100 starts at 0.8, and +30
        // giving 110 in a level with MaxTrophy 200 ends at 0.55.
        int cup = info.HeroInfo.Trophy;
        int cupSum = info.HeroInfo.Trophy + a.LootInfo.TrophyDelta;
        int lv = XRole.instance.GetHeroTrophyLevel(cupSum);
        int oldNeedTro = CfgMgr.GetRecordById(CfgMgr.GetTable<hero_trophy>(), XRole.instance.GetHeroTrophyLevel(info.HeroInfo.Trophy)).MaxTrophy;
        int needTro = CfgMgr.GetRecordById(CfgMgr.GetTable<hero_trophy>(), lv).MaxTrophy;
        mTorphyLevel.text = lv.ToString();
        mTrophySliderText.text = string.Format("{0}/{1}", cupSum, needTro);//slider Text
        mTrophySlider.fillAmount = cup / (float)oldNeedTro;
        vp_Timer.In(0.05f, delegate ()//奖杯slider动画和奖杯和积分动画的显示
        {
            mTrophyBg.transform.DOScale(1, 0.2f);
            vp_Timer.In(0.35f, delegate ()
            {
                mIntegralLabel.transform.parent.parent.DOScale(1, 0.2f);//积分
            });
            vp_Timer.In(0.2f, delegate ()
            {
                AudioController.Play("SfxLittlePickUp");
                Sequence seq = DOTween.Sequence();
                // A larger MaxTrophy means a new level: fill to full in 0.3 s, snap to empty at
                // 0.3 s, then fill to the new ratio from 0.35 s over 0.4 s; otherwise one 0.5 s
                // tween goes straight to the new ratio.
                if (oldNeedTro < needTro)
                {
                    seq.Append(DOTween.To(delegate () { return mTrophySlider.fillAmount; }, delegate (float x) { mTrophySlider.fillAmount = x; }, 1, 0.3f));
                    seq.InsertCallback(0.3f, delegate () { mTrophySlider.fillAmount = 0; });
                    seq.Insert(0.35f, DOTween.To(delegate () { return mTrophySlider.fillAmount; }, delegate (float x) { mTrophySlider.fillAmount = x; }, (float)cupSum / needTro, 0.4f));
                }
                else
                {
                    AudioController.Play("SfxLittlePickUp");
                    seq.Append(DOTween.To(delegate () { return mTrophySlider.fillAmount; }, delegate (float x) { mTrophySlider.fillAmount = x; }, (float)cupSum / needTro, 0.5f));
                }
            }); 
        });
        //经验动画
        int allExp = XRole.instance.RoleInfo.Exp;
        int insideExp, levelNeedExp, missingExp;
        // CalLevelAndExp splits total experience into progress within the level and that level's
        // requirement; the bar starts from the old split while its text already shows the split
        // after the gain.
        XRole.instance.CalLevelAndExp(allExp, out insideExp, out levelNeedExp, out missingExp);
        int allAddExp = XRole.instance.RoleInfo.Exp + a.LootInfo.ExpDelta;
        int afterInsideExp, afterLevelNeedExp, afterMissingExp;
        XRole.instance.CalLevelAndExp(allAddExp, out afterInsideExp, out afterLevelNeedExp, out afterMissingExp);

        mSliderText.text = string.Format(mSliderText.text, afterInsideExp, afterLevelNeedExp);
        mSliderFoward.fillAmount = (float)insideExp / levelNeedExp;
        //计算进度
        vp_Timer.In(1.8f, delegate () //经验slider动画
        {
            AudioController.Play("Sfx_closeButton");
            vp_Timer.In(0.2f, delegate ()
            {
                mBackMianScene.gameObject.SetActive(true);
                mBackMianScene.transform.DOScale(1, 0.2f);
            });
        });

        // Dust reward reveal: the title, the reward container and its rows, then the total one
        // second later.
        vp_Timer.In(0.75f, delegate ()  //奖励掉落
        {
            mTittleText.gameObject.SetActive(true);

            mDustCon.gameObject.SetActive(true);

            AudioController.Play("Sfx_closeButton");
            int shownRows = ShowOneDustRewardUI(a);
            // shownRows counts the reward rows that were shown. The total panel bounces only when
            // at least one row exists.
            if (shownRows == 0)
            {
                mDustConAll.gameObject.SetActive(true);
            }
            else
            {
                vp_Timer.In(1f, delegate ()
                {
                    mTotalReaward.text = a.LootInfo.TotalDustDelta.ToString();
                    mTotalReaward.transform.parent.gameObject.SetActive(true);
                    // Bounces the total panel 8 units up and down; six yoyo loops of 0.1 s end
                    // where the panel started.
                    float targetHight = mTotalReaward.transform.parent.localPosition.y + 8;
                    mTotalReaward.transform.parent.DOLocalMoveY(targetHight, 0.1f).SetEase(Ease.OutQuad).SetLoops(6, LoopType.Yoyo);
                });
            }
            // A double-card bonus shows its amount; without one, the row is greyed with mUnClickC
            // and shows 0.
            if (a.LootInfo.BuffDustDeltaDoubldBuff > 0)  //双倍buff
            {
                mDoubleCardReaward.text = a.LootInfo.BuffDustDeltaDoubldBuff.ToString();
            }
            else//变灰
            {
                mDoubleCardLabel.color = mUnClickC;
                mDoubleCardReaward.color = mUnClickC;
                mDoubleImges.color = mUnClickC;
                mDoubleCardReaward.text = "0";
            }
        });
    }
    /// <summary>
    /// 战斗尘土奖励
    /// </summary>
    /// <param name="a"></param>
    private int ShowOneDustRewardUI(Battle_EndMeA a)
    {
        // Each row is shown when its value is zero or more, so a zero reward still gets a row
        // showing 0; the return value is the number of rows shown, from 0 to 3.
        int shownRows = 0;
        if (a.LootInfo.NormalDustDelta >= 0)
        {
            shownRows += 1;
            SetRewardItem(0, a.LootInfo.NormalDustDelta);
        }
        if (a.LootInfo.BuffDustDeltaWin >= 0)
        {
            shownRows += 1;
            // The victory row adds the MVP dust and names MVP in its label, e.g. win 20 and MVP 5
            // show the translated "VICTORY | MVP" label with 25.
            int alldust = a.LootInfo.BuffDustDeltaWin + a.LootInfo.BuffDustDeltaMVP;
            System.Text.StringBuilder labelBuilder = new System.Text.StringBuilder();
            labelBuilder.Append(Translator.Instance.GetText("VICTORY"));
            if (a.LootInfo.BuffDustDeltaMVP > 0)
            {
                labelBuilder.Append(" | ");
                labelBuilder.Append(Translator.Instance.GetText("MVP"));
            }
            mIsWinAndMVPLabel.text = labelBuilder.ToString();
            SetRewardItem(1, alldust);
        }
        if (a.LootInfo.BuffDustBonus >= 0)
        {
            shownRows += 1;
            SetRewardItem(2, a.LootInfo.BuffDustBonus);
        }
        return shownRows;
    }
    /// <summary>
    /// Rows appear in turn: indexes 0, 1 and 2 start after 0, 0.15 and 0.3 s, each unfolding to
    /// full height over 0.2 s and writing count into its child "count" text.
    /// </summary>
    private void SetRewardItem(int index, int count)
    {
        vp_Timer.In(0.15f * index, delegate ()
        {
            GameObject go = mDustArry[index].gameObject;
            go.SetActive(true);
            go.transform.DOScaleY(1, 0.2f);
            go.transform.Find("count").GetComponent<Text>().text =count.ToString();
        });
    }
#endregion
    private void Update()
    {
        // Each frame, moves the popup to the end of its parent's children so it draws above its
        // siblings.
        transform.SetAsLastSibling();//将当前显示的UI anchoredPosition3D设置为指定UI最后一位,显示在最上面
        // Once mIntervol seconds have passed, closes like the back button; the check repeats on
        // every later frame.
        if (CanRend() == true)
        {
            mIsClick = true;
            vp_Timer.DestroyAll();
            BattleManager.instance.SetState(BattleManager.State.Ended);
        }
    }
    #region【层级渲染】
    /// <summary>
    /// Puts every transform under this form on the Player layer, including the hero model, which
    /// sits under mHeroModel.
    /// </summary>
    private void SetChildLayer(GameObject playerGo)
    {
        Transform[] arry = GetComponentsInChildren<Transform>();

        foreach (var item in arry)
        {
            item.gameObject.layer = LayerMask.NameToLayer("Player");
        }
    }
    /// <summary>
    /// 是否可以点击
    /// </summary>
    /// <returns></returns>
    private bool CanRend()
    {
        // True from mLastTime + mIntervol on, e.g. a popup enabled at 5 s with the default 20
        // returns true from 25 s.
        if (mLastTime + mIntervol <= Time.time)
        {
            return true;
        }
        return false;
    }
    #endregion
}
