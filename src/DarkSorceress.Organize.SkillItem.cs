/*
 * Renders one skill card. Unlocked cards show parts progress, level, quality backgrounds and an
 * advance prompt; locked cards show grey art and the level needed. When owned parts reach the
 * upgrade requirement, DOTween level-up sequences are started on the arrow and the panel.
 * CloseLvAnimation kills those sequences and restores the layout cached in Awake. The advance
 * prompt bobs through a looping tween in OnDataChangedForAdvanced. Each refresh rewires the button
 * by ownership, and pointer down and up play press animations.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using Config;
using Msg;
using ZaldeVex;

public class XNewSkillItem : MonoBehaviour, IPointerDownHandler, IPointerUpHandler 
{
	public Image  mBg1;
	public Image  mBg2;
	public Text   mLv;
	public Image  mLvBg;
	public Image  mIcon;
	public Image  mSlider;
	public Text   mSliderText;
	public Button mBtn;
	public RectTransform mRectArrow;
	public RectTransform mRectLevelUpPanel;
	private Vector3 mV3LevelUpPanel;
	private Vector3 mV3Arrow;
	private Vector2 mV2Arrow;
	public Image mImaArrow;
	public Image mImaSlider;

	/// <summary>
	/// Null means the sequence is not running; the refresh only creates a sequence while its field
	/// is null.
	/// </summary>
	private Sequence mSeqArrow;
	private Sequence mSeqLevelUpPanel;
	public Text mLockNum;
	/// <summary>
	/// True while the level-up sequences are running, and cleared by CloseLvAnimation.
	/// </summary>
	[HideInInspector] public bool mBoolIsOpenAnimation;
	/// <summary>
	/// Stays true until the first unlocked refresh, which calls LoginMediator.InitLanguage once and
	/// then clears it.
	/// </summary>
	[HideInInspector] public bool mBoStartEnd = true;
	public Image mImPromptAdvanced;
	[HideInInspector] public Vector3 mVePromptAdvanecd;
	private Tweener mTwPromptAdv;

	private GameObject mSkillInfoPanel;	
	private GameObject mSkillInfoPanelMask;
	private XSkillInfo xSkillInfo;

	private void Awake()
	{
		// Resting layout is cached here so later tweens can be undone; it must run before any
		// refresh or reset.
		mVePromptAdvanecd       = mImPromptAdvanced.transform.localPosition;
		mV3LevelUpPanel         = mRectLevelUpPanel.localPosition;
		mV3Arrow                = mRectArrow.localPosition;
		mV2Arrow                = mRectArrow.sizeDelta;
	}

	public void RefreshInterfaceInfo(XRole.SkillData skillData, int needLv, bool isLock,Item item)
	{
		int ownedParts      = skillData.mItem.Nums;
		int neededParts     = XRole.instance.GetItemUpgradePartNum(TItemType.Eskill,skillData.mItem.Id);
		int quality         = (int)skillData.mItem.Quality;
		skill.Types.Record skillRecord = XRole._GetSkillRecordById( skillData.mItem.Id );

		if(!isLock)
		{
			this.UnLock();
			// Runs on every unlocked refresh and nulls both sequences, so the null checks below
			// always pass and the sequences are rebuilt each time they are needed.
			CloseLvAnimation();

			// For example, 10 owned parts against 8 needed starts the animations, while 7 against
			// 8 leaves them closed with the not-level-up sprites.
			if (ownedParts >= neededParts)
			{
				mImaArrow.sprite = Resources.Load<Sprite>("Images/MainImage/card_canLevelUp");
				mImaSlider.sprite = Resources.Load<Sprite>("Images/MainImage/card_canSlider");

				if(mSeqArrow == null)
				{
					mSeqArrow = AnimationEffect.AnimationLevelUp(mRectArrow);
				}

				if(mSeqLevelUpPanel==null)
				{
					mSeqLevelUpPanel = AnimationEffect.AnimationLevelUp_Panel(mRectLevelUpPanel);
				}
				mBoolIsOpenAnimation = true;
			}

			mSliderText.text     = ownedParts + "/" + neededParts;
			// A ratio of owned to needed parts, e.g. 5/20 gives 0.25; Image clamps fillAmount to
			// the range 0 to 1, so a surplus shows as full.
			mSlider.fillAmount   = (float)ownedParts / neededParts;

			if( mBoStartEnd )
			{
				LoginMediator.InitLanguage();
				mBoStartEnd = false;
			}
			mLv.text             = string.Format(Translator.Instance.GetText("LEVEL_N"),skillData.mItem.Level);

			// Any running bob is stopped and the prompt is put back at rest before its visibility
			// is decided.
			mTwPromptAdv.Kill(false);
			mImPromptAdvanced.transform.localPosition = mVePromptAdvanecd;
			// Legend quality never shows the prompt; any lower quality loads the arrow sprite
			// numbered one above its own quality value.
			if ( skillData.mItem.Level >= skillData.mUpgradeRecord.AdvanceNeedLevel && quality < (int)TItemQuality.QualityLegend )
			{
				mImPromptAdvanced.sprite = Resources.Load<Sprite>("Images/MainImage/card_ArrowDown"+(quality+1));
				mImPromptAdvanced.gameObject.SetActive(true);
			}else{
				mImPromptAdvanced.gameObject.SetActive(false);
			}

			// Advancing costs gems one tier above the card's quality: common uses rare gems, rare
			// uses epic gems, and epic uses legend gems. Legend leaves ownGem at 0.
			int ownGem = 0 , needGem = skillData.mUpgradeRecord.AdvanceGemNum;
			switch( skillData.mItem.Quality )
			{
				case TItemQuality.QualityCommon: ownGem = XRole.instance.RoleInfo.RareGem;break;
				case TItemQuality.QualityRare: ownGem = XRole.instance.RoleInfo.EpicGem;break;
				case TItemQuality.QualityEpic: ownGem = XRole.instance.RoleInfo.LegendGem;break;
			}
			// The prompt bobs only when the card is also affordable; otherwise it stays visible
			// but still.
			if ( skillData.mItem.Level >= skillData.mUpgradeRecord.AdvanceNeedLevel && ownGem >= needGem && quality < (int)TItemQuality.QualityLegend )
			{
				OnDataChangedForAdvanced();
			}
		

			switch ( skillData.mItem.Quality )
			{
				case TItemQuality.QualityCommon: 
					mBg1.sprite        = Resources.Load<Sprite>("Images/MainImage/shop_DailyGood_bg");	               
				break;
				case TItemQuality.QualityRare:
					mBg1.sprite        = Resources.Load<Sprite>("Images/MainImage/shop_Gem");
				break;
				case TItemQuality.QualityEpic:
					mBg1.sprite        = Resources.Load<Sprite>("Images/MainImage/shop_BoxBg");
				break;
				case TItemQuality.QualityLegend:
					mBg1.sprite        = Resources.Load<Sprite>("Images/MainImage/shop_GoldBg");
				break;
			}
			// The second background is picked by the quality's integer value.
			mBg2.sprite        	 	   = Resources.Load<Sprite>("Images/MainImage/card_"+quality);
			mIcon.sprite               = Resources.Load<Sprite>("Images/BattleImage/"+skillRecord.Name);
		}else{
			mTwPromptAdv.Kill(false);
			mImPromptAdvanced.gameObject.SetActive(false);
			this.CloseLvAnimation();
			// A locked card shows zero progress against the real requirement and level 1.
			mSliderText.text          = "0/" + neededParts;
			mSlider.fillAmount        = 0f;
			mLv.text                  = string.Format(Translator.Instance.GetText("LEVEL_N"),1);
			this.Locked(skillRecord.Name, needLv);
		}

		// The button action follows item.Status, not isLock, so the two can disagree.
		mBtn.onClick.RemoveAllListeners();
		if( item.Status == TOwnStatus.Eowned )
		{
			mBtn.onClick.AddListener(delegate(){
				MainUIForm.sMainUIForm.EventskillInfo( skillData.mItem.Id );
			});
		}else{
			mBtn.onClick.AddListener(delegate(){			
				AnimationEffect.AnimationShowTips(string.Format(Translator.Instance.GetText("NEED_LEVEL"),needLv), null);
			});
		}
	}

	/// <summary>
	/// With true, the prompt restarts from rest and moves 30 units up in 0.5 s and back, looping
	/// without end (-1, Yoyo). With false, it only stops and resets.
	/// </summary>
	public void OnDataChangedForAdvanced( bool ifOpenAdvAni = true)
	{
		if( ifOpenAdvAni )
		{
			mTwPromptAdv.Kill(false);
			mImPromptAdvanced.transform.localPosition = mVePromptAdvanecd;
			mTwPromptAdv = mImPromptAdvanced.transform
				.DOLocalMoveY(mImPromptAdvanced.transform.localPosition.y+30f, 0.5f, false)
				.SetLoops(-1, LoopType.Yoyo);	
		}else{
			mTwPromptAdv.Kill(false);			
			mImPromptAdvanced.transform.localPosition = mVePromptAdvanecd;
		}
	}

	private void CloseLvAnimation()
	{
		mBoolIsOpenAnimation = false;

		mImaArrow.sprite    = Resources.Load<Sprite>("Images/MainImage/card_notLevelUp");
		mImaSlider.sprite   = Resources.Load<Sprite>("Images/MainImage/card_notSlider");

		mSeqArrow.Kill(false);
		mSeqArrow = null;

		mSeqLevelUpPanel.Kill(false);
		mSeqLevelUpPanel = null;

		mRectLevelUpPanel.localPosition = mV3LevelUpPanel;
		// The panel's width is collapsed to 0 and its height is kept, while the arrow's size and
		// scale are restored exactly.
		mRectLevelUpPanel.sizeDelta    = new Vector2(0,mRectLevelUpPanel.sizeDelta.y);
		mRectArrow.localPosition        = mV3Arrow;
		mRectArrow.sizeDelta		   = mV2Arrow;
		mRectArrow.localScale		   = Vector3.one;
	}

	/// <summary>
	/// Hides the slider, level background and arrow, and shows the need-level label; UnLock
	/// reverses exactly these four.
	/// </summary>
	private void Locked( string cardName , int unLock )
	{
		mIcon.sprite     		  = Resources.Load<Sprite>("Images/BattleImage/"+cardName+"_gray");
		mBg1.sprite      	 	  = Resources.Load<Sprite>("Images/MainImage/newHeroBgGray");
		mBg2.sprite      		  = Resources.Load<Sprite>("Images/MainImage/cardBgGray");
		mLockNum.text             = string.Format(Translator.Instance.GetText("NEED_LEVEL"),unLock );
		mLockNum.transform.parent.gameObject.SetActive(true);
		mSlider.transform.parent.gameObject.SetActive(false);
		mLvBg.gameObject         .SetActive(false);
		mImaArrow.gameObject 	 .SetActive(false);
	}

	private void UnLock()
	{
		mLockNum.transform.parent.gameObject.SetActive(false);
		mSlider.transform.parent.gameObject.SetActive(true);
		mLvBg.gameObject         .SetActive(true);
		mImaArrow.gameObject 	 .SetActive(true);
	}

	public void OnPointerDown(PointerEventData eventData)
	{
		AnimationEffect.AnimationOnClickDownOne(this.transform);
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		AnimationEffect.AnimationOnClickUpOne(this.transform);
	}

}
