/*
 * Fills a skill panel's middle and lower grids with pooled cards built from the role's skill data,
 * sizes each group by its number of five-card rows, and shows an owned/total count. It also
 * measures local distances between 21 marker transforms and turns them into fractions of a
 * background height difference. Those fractions are written onto each card's min/max fields in
 * blocks of five dictionary entries. Start must cache the markers' local positions before Unparent
 * restores them, and each distance pass must run before its matching Record pass. UpdatePanelData
 * adds to the manager dictionaries, so ClearData must empty them first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;
using DG.Tweening;
using UnityEngine.EventSystems;
using System.Diagnostics;

public class XSpawnSkillGrids : MonoBehaviour {

	/// <summary>
	/// Height of one row of five cards; the deeper groups use its multiples 710, 1065, 1420 and
	/// 1775.
	/// </summary>
	private const float mSkillGridHeight = 355;
	public Transform mUpSkillGrid1;
	public Transform mUpSkillGrid2;
	public Transform mMiddleSkillGrid;
	public RectTransform mMiddleSkillGrid_Move_Rect;
	public Transform mDownSkillGrid;
	public RectTransform mDownSkillGrid_Move_Rect;
	public Transform mTop;
	public CanvasGroup mCanvasGroupMiddleText;
	public CanvasGroup mCanvasGroupDownText;
	public CanvasGroup mCGTop;
	public CanvasGroup mCGMiddleSkillGroup;
	public CanvasGroup mCGDownSkillGroup;
	/// <summary>
	/// Holds only the card most recently taken from the pool by SpawnSkillGrid; each call
	/// overwrites it.
	/// </summary>
	GameObject mSkillGrid;
	/// <summary>
	/// Marker transforms for the distance passes: index 0 and index 4 are the two reference points
	/// every distance is measured from, and Unparent moves most of them under the moving group
	/// rects.
	/// </summary>
	public Transform[] mArrayPoint = new Transform[21];
	/// <summary>
	/// Local positions of the markers captured in Start, used by Unparent to put each marker back
	/// after reparenting.
	/// </summary>
	Vector3[] mArrayV3Point = new Vector3[21];
	public bool mIsSlide = true;
	public bool mIsAddDicEvent = true;
	public ScrollRect mScrollRect;
	public MainUIForm mMainUIForm;
	public XPanelSkill mXPanelSkill;
	public Transform mTraWaitCollectSkill;

	void Start()
	{
		// Assumes no slot is null and that mArrayPoint has at most 21 entries, since mArrayV3Point
		// is fixed at that size.
		for (int i = 0; i < mArrayPoint.Length; i++)
		{
			mArrayV3Point[i] = mArrayPoint[i].localPosition;
		}
	}

	#region Parmeter
	#region 有数据的属性
	/// <summary>
	/// Distances filled by ComputingDistance: mA? fields run from point 0, m?E fields from point 4,
	/// and each _Bool is set when its point lies lower than point 4.
	/// </summary>
	float mAB;
	float mAC;
	float mDE;
	bool mDE_Bool;
	float mAF;
	float mGE;
	bool mGE_Bool;
	float mAH;
	float mIE;
	bool mIE_Bool;
	float mAJ;
	float mKE;
	bool mKE_Bool;
	float mAL;
	float mME;
	bool mME_Bool;
	float mAN;
	float mOE;
	bool mOE_Bool;
	float mAP;
	float mQE;
	bool mQE_Bool;
	float mAR;
	float mSE;
	bool mSE_Bool;
	#endregion
	#region 无数据的属性
	/// <summary>
	/// VNP results of the fields above, written by RecordVNP.
	/// </summary>
	float mAB_;
	float mAC_;
	float mDE_;
	float mAF_;
	float mGE_;
	float mAH_;
	float mIE_;
	float mAJ_;
	float mKE_;
	float mAL_;
	float mME_;
	float mAN_;
	float mOE_;
	float mAP_;
	float mQE_;
	float mAR_;
	float mSE_;
	#endregion

	#region 隐藏的属性
	#region 有数据
	/// <summary>
	/// Distances filled by ComputingDistanceForDisappear; here each _Bool is set when its point
	/// lies higher than point 4.
	/// </summary>
	float mAD;
	float mAG;
	float mAI;
	float mAK;
	float mAM;
	float mAO;
	float mAQ;
	float mAS;

	float mCE;
	bool mCE_Bool;
	float mFE;
	bool mFE_Bool;
	float mHE;
	bool mHE_Bool;
	float mJE;
	bool mJE_Bool;
	float mLE;
	bool mLE_Bool;
	float mNE;
	bool mNE_Bool;
	float mPE;
	bool mPE_Bool;
	float mRE;
	bool mRE_Bool;
	float mTE;
	bool mTE_Bool;
	float mAU;
	#endregion
	#region 无数据
	/// <summary>
	/// VNP results written by RecordVNPForDisappear; the two ExtractMothed passes copy them onto
	/// cards as min and max values.
	/// </summary>
	float mAD_;
	float mAG_;
	float mAI_;
	float mAK_;
	float mAM_;
	float mAO_;
	float mAQ_;
	float mAS_;

	float mCE_;
	float mFE_;
	float mHE_;
	float mJE_;
	float mLE_;
	float mNE_;
	float mPE_;
	float mRE_;
	float mTE_;
	float mAU_;
	#endregion
	#endregion
	#endregion

	//记录当前使用的技能卡组
	public int mICurUseSkillGroup = 0;

	#region TopCardNUmber
	public Text mTextCardNumber;
	#endregion

	#region VNP
	/// <summary>
	/// Divisor for VNP: height of bg/Image minus height of bg, refreshed at the start of both
	/// Record methods.
	/// </summary>
	float mFValue;
	public List<Tweener> mTweenerStartAnimationUp = new List<Tweener>();
	public List<Tweener> mTweenerStartAnimationMiddle = new List<Tweener>();
	public List<Tweener> mTweenerStartAnimationDown = new List<Tweener>();
	/// <summary>
	/// Needs ComputingDistance to have run first, or every distance is still zero and each result
	/// is 1.
	/// </summary>
	public void RecordVNP()
    {
		float HeightDistanceTrans = transform.Find("bg").GetComponent<RectTransform>().sizeDelta.y;
		float HeightDistanceTransBG = transform.Find("bg/Image").GetComponent<RectTransform>().sizeDelta.y;
		// For example bg 800 high and bg/Image 1800 high gives 1000, so a distance of 250 later
		// maps to 0.75.
		mFValue = (HeightDistanceTransBG - HeightDistanceTrans) ;
		mAB_ = VNP(mAB);
		mAC_ = VNP(mAC);
		mDE_ = VNP(mDE);
		mAF_ = VNP(mAF);
		mGE_ = VNP(mGE);
		mAH_ = VNP(mAH);
		mIE_ = VNP(mIE);
		mAJ_ = VNP(mAJ);
		mKE_ = VNP(mKE);
		mAL_ = VNP(mAL);
		mME_ = VNP(mME);
		mAN_ = VNP(mAN);
		mOE_ = VNP(mOE);
		mAP_ = VNP(mAP);
		mQE_ = VNP(mQE);
		mAR_ = VNP(mAR);
		mSE_ = VNP(mSE);

		// Every card under both upper grids gets the same value, mAB_, regardless of its position.
		foreach (Transform item in mUpSkillGrid1)
        {
			item.GetComponent<XCard>().mUpSkillGroup = mAB_;
		}
		foreach (Transform item in mUpSkillGrid2)
		{
			item.GetComponent<XCard>().mUpSkillGroup = mAB_;
		}
		// These passes read the hidden-set values written by RecordVNPForDisappear, so before that
		// method has run they copy zeros (the field default).
		ExtractMothed_RecordVNP(XUiSkillManager.instance.mDicMiddleSkillGrid1);
		ExtractMothed_RecordVNP(XUiSkillManager.instance.mDicMiddleSkillGrid2);
		ExtractMothed_RecordVNP_Down(XUiSkillManager.instance.mDicDownSkillCard);
	}
	/// <summary>
	/// Needs ComputingDistanceForDisappear first; it recomputes the divisor, then refreshes the
	/// hidden-set values before pushing them to the cards.
	/// </summary>
	public void RecordVNPForDisappear()
	{
		float HeightDistanceTrans = transform.Find("bg").GetComponent<RectTransform>().sizeDelta.y;
		float HeightDistanceTransBG = transform.Find("bg/Image").GetComponent<RectTransform>().sizeDelta.y;
		mFValue = (HeightDistanceTransBG - HeightDistanceTrans);

		mAD_ = VNP(mAD);
		mAG_ = VNP(mAG);
		mAI_ = VNP(mAI);
		mAM_ = VNP(mAM);
		mAO_ = VNP(mAO);
		mAQ_ = VNP(mAQ);
		mAS_ = VNP(mAS);

		mCE_ = VNP(mCE);
		mFE_ = VNP(mFE);
		mHE_ = VNP(mHE);
		mJE_ = VNP(mJE);

		mPE_ = VNP(mPE);
		mRE_ = VNP(mRE);

		mAK_ = VNP(mAK);
		mNE_ = VNP(mNE);
		mLE_ = VNP(mLE);
		mAU_ = VNP(mAU);
		mTE_ = VNP(mTE);

		ExtractMothed_RecordVNP(XUiSkillManager.instance.mDicMiddleSkillGrid1);
		ExtractMothed_RecordVNP(XUiSkillManager.instance.mDicMiddleSkillGrid2);
		ExtractMothed_RecordVNP_Down(XUiSkillManager.instance.mDicDownSkillCard);
	}
	/// <summary>
	/// Maps a distance to one minus its share of mFValue: 0 gives 1, mFValue gives 0, larger
	/// distances go negative. A zero mFValue is float division, so it yields infinity or NaN
	/// instead of throwing.
	/// </summary>
	float VNP(float pointDistane)
	{
		return 1 - pointDistane / mFValue;
	}
    /// <summary>
    /// Counts entries from 1 in the dictionary's enumeration order, not by key, and gives each
    /// block of five its own min/max pair: entries 1 to 5 use mAD_ with mCE, up to entries 21 to 25
    /// with mAU_ and mTE. Entries past 25 are left untouched.
    /// </summary>
    void ExtractMothed_RecordVNP(Dictionary<int, SkillCard> dic)
    {
        int i = 1;
		foreach (KeyValuePair<int, SkillCard> pair in dic)
		{
			if (i <= 5)
			{
				pair.Value.mXCard.mMiddleSkillGroupMin = mAD_;
				// The max is the scaled value unless the flag is set and the raw distance exceeds
				// 100, in which case it becomes 2. For instance with mCE_Bool set, mCE 150 gives 2
				// and mCE 60 gives mCE_; a flagged distance of exactly 100 matches neither test
				// and keeps the old max.
				if (mCE_Bool == false || mCE < 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = mCE_;
				}
				if (mCE_Bool == true && mCE > 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = 2f;
				}
			}

			if (i > 5 && i <= 10)
			{
				pair.Value.mXCard.mMiddleSkillGroupMin = mAG_;
				if (mFE_Bool == false || mFE < 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = mFE_;
				}
				if (mFE_Bool == true && mFE > 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = 2f;
				}
			}

			if (i > 10 && i <= 15)
			{
				pair.Value.mXCard.mMiddleSkillGroupMin = mAI_;
				if (mHE_Bool == false || mHE < 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = mHE_;
				}
				if (mHE_Bool == true && mHE > 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = 2f;
				}
			}

			if (i > 15 && i <= 20)
			{
				pair.Value.mXCard.mMiddleSkillGroupMin = mAK_;
				if (mJE_Bool == false || mJE < 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = mJE_;
				}
				if (mJE_Bool == true && mJE > 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = 2f;
				}
			}

			if (i > 20 && i <= 25)
			{
				pair.Value.mXCard.mMiddleSkillGroupMin = mAU_;
				if (mTE_Bool == false || mTE < 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = mTE_;
				}
				if (mTE_Bool == true && mTE > 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = 2f;
				}
			}

			i++;
		}
	
	}
	/// <summary>
	/// Same scheme for the lower grid's cards but with four blocks, using mAM_/mLE through
	/// mAS_/mRE, so entries past 20 are left untouched; it writes to the same mMiddleSkillGroup
	/// fields on each card.
	/// </summary>
	void ExtractMothed_RecordVNP_Down(Dictionary<int, SkillCard> dic)
    {
        int i = 1;
		foreach (KeyValuePair<int, SkillCard> pair in dic)
		{
			if (i <= 5)
			{
				pair.Value.mXCard.mMiddleSkillGroupMin = mAM_;
				if (mLE_Bool == false || mLE < 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = mLE_;
				}
				if (mLE_Bool == true && mLE > 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = 2f;
				}
			}

			if (i > 5 && i <= 10)
			{
				pair.Value.mXCard.mMiddleSkillGroupMin = mAO_;
				if (mNE_Bool == false || mNE < 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = mNE_;
				}
				if (mNE_Bool == true && mNE > 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = 2f;
				}
			}

			if (i > 10 && i <= 15)
			{
				pair.Value.mXCard.mMiddleSkillGroupMin = mAQ_;
				if (mPE_Bool == false || mPE < 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = mPE_;
				}
				if (mPE_Bool == true && mPE > 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = 2f;
				}
			}

			if (i > 15 && i <= 20)
			{
				pair.Value.mXCard.mMiddleSkillGroupMin = mAS_;
				if (mRE_Bool == false || mRE < 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = mRE_;
				}
				if (mRE_Bool == true && mRE > 100)
				{
					pair.Value.mXCard.mMiddleSkillGroupMax = 2f;
				}
			}

			i++;
		}
	}
	#endregion

	#region ComputingDistance
	/// <summary>
	/// Measures the visible set: point 0 to points 1, 2, 5, 7 and so on up to 17, and point 4 to
	/// points 3, 6, 8 and so on up to 18.
	/// </summary>
	public void ComputingDistance()
	{
		// Changing anchors moves a RectTransform on screen, so the world position is saved and
		// restored to keep point 4 where it was while it is re-anchored to the top centre.
		Vector3 v3 = mArrayPoint[4].position;
		ChangeAnchors(mArrayPoint[4], true);
		mArrayPoint[4].position = v3;

		mAB = V2_Distance(mArrayPoint[0], mArrayPoint[1]);
		mAC = V2_Distance(mArrayPoint[0], mArrayPoint[2]);

		mDE = V2_Distance(mArrayPoint[3], mArrayPoint[4]);
		// The flags are only ever assigned true here; nothing in this method sets them back to
		// false.
		if (mArrayPoint[3].localPosition.y < mArrayPoint[4].localPosition.y)
		{
			mDE_Bool = true;
		}
		mAF = V2_Distance(mArrayPoint[0], mArrayPoint[5]);
		mGE = V2_Distance(mArrayPoint[6], mArrayPoint[4]);
		if (mArrayPoint[6].localPosition.y < mArrayPoint[4].localPosition.y)
		{
			mGE_Bool = true;
		}
		mAH = V2_Distance(mArrayPoint[0], mArrayPoint[7]);
		mIE = V2_Distance(mArrayPoint[8], mArrayPoint[4]);
		if (mArrayPoint[8].localPosition.y < mArrayPoint[4].localPosition.y)
		{
			mIE_Bool = true;
		}
		mAJ = V2_Distance(mArrayPoint[0], mArrayPoint[9]);
		mKE = V2_Distance(mArrayPoint[10], mArrayPoint[4]);
		if (mArrayPoint[10].localPosition.y < mArrayPoint[4].localPosition.y)
		{
			mKE_Bool =true;
		}
		mAL = V2_Distance(mArrayPoint[0], mArrayPoint[11]);
		mME = V2_Distance(mArrayPoint[12], mArrayPoint[4]);
		if (mArrayPoint[12].localPosition.y < mArrayPoint[4].localPosition.y)
		{
			mME_Bool =true;
		}
		mAN = V2_Distance(mArrayPoint[0], mArrayPoint[13]);
		mOE = V2_Distance(mArrayPoint[14], mArrayPoint[4]);
		if (mArrayPoint[14].localPosition.y < mArrayPoint[4].localPosition.y)
		{
			mOE_Bool = true;
		}
		mAP = V2_Distance(mArrayPoint[0], mArrayPoint[15]);
		mQE = V2_Distance(mArrayPoint[16], mArrayPoint[4]);
		if (mArrayPoint[16].localPosition.y < mArrayPoint[4].localPosition.y)
		{
			mQE_Bool = true;
		}
		mAR = V2_Distance(mArrayPoint[0], mArrayPoint[17]);
		mSE = V2_Distance(mArrayPoint[18], mArrayPoint[4]);
		if (mArrayPoint[18].localPosition.y < mArrayPoint[4].localPosition.y)
		{
			mSE_Bool = true;
		}			
	}
	/// <summary>
	/// Measures the hidden set with the pairs swapped: point 0 to points 3, 6, 8 up to 20, and
	/// point 4 to points 2, 5, 7 up to 19.
	/// </summary>
	public void ComputingDistanceForDisappear()
	{
		Vector3 v3 = mArrayPoint[4].position;
		ChangeAnchors(mArrayPoint[4], true);
		mArrayPoint[4].position = v3;

		mAD = V2_Distance(mArrayPoint[0], mArrayPoint[3]);
		mCE = V2_Distance(mArrayPoint[2], mArrayPoint[4]);
		// The comparison is reversed from ComputingDistance, so a flag here marks a point lying
		// higher than point 4.
		if (mArrayPoint[2].localPosition.y > mArrayPoint[4].localPosition.y)
		{
			mCE_Bool = true;
		}
		mAG = V2_Distance(mArrayPoint[0], mArrayPoint[6]);		
		mFE = V2_Distance(mArrayPoint[5], mArrayPoint[4]);
		if (mArrayPoint[5].localPosition.y > mArrayPoint[4].localPosition.y)
		{
			mFE_Bool = true;
		}
		mAI = V2_Distance(mArrayPoint[0], mArrayPoint[8]);
		mHE = V2_Distance(mArrayPoint[7], mArrayPoint[4]);
		if (mArrayPoint[7].localPosition.y > mArrayPoint[4].localPosition.y)
		{
			mHE_Bool = true;
		}
		mAK = V2_Distance(mArrayPoint[0], mArrayPoint[10]);
		mJE = V2_Distance(mArrayPoint[9], mArrayPoint[4]);
		if (mArrayPoint[9].localPosition.y > mArrayPoint[4].localPosition.y)
		{
			mJE_Bool = true;
		}
		mAM = V2_Distance(mArrayPoint[0], mArrayPoint[12]);
		mLE = V2_Distance(mArrayPoint[11], mArrayPoint[4]);
		if (mArrayPoint[11].localPosition.y > mArrayPoint[4].localPosition.y)
		{
			mLE_Bool = true;
		}
		mAO = V2_Distance(mArrayPoint[0], mArrayPoint[14]);
		mNE = V2_Distance(mArrayPoint[13], mArrayPoint[4]);
		if (mArrayPoint[13].localPosition.y > mArrayPoint[4].localPosition.y)
		{
			mNE_Bool = true;
		}
		mAQ = V2_Distance(mArrayPoint[0], mArrayPoint[16]);
		mPE = V2_Distance(mArrayPoint[15], mArrayPoint[4]);
		if (mArrayPoint[15].localPosition.y > mArrayPoint[4].localPosition.y)
		{
			mPE_Bool = true;
		}
		mAS = V2_Distance(mArrayPoint[0], mArrayPoint[18]);
		mRE = V2_Distance(mArrayPoint[17], mArrayPoint[4]);
		if (mArrayPoint[17].localPosition.y > mArrayPoint[4].localPosition.y)
		{
			mRE_Bool = true;
		}
		mAU = V2_Distance(mArrayPoint[0], mArrayPoint[20]);
		mTE = V2_Distance(mArrayPoint[19], mArrayPoint[4]);
		if (mArrayPoint[19].localPosition.y > mArrayPoint[4].localPosition.y)
		{
			mTE_Bool = true;
		}
	}
	/// <summary>
	/// Converting the local positions to Vector2 drops z, so only the x/y offset counts, measured
	/// in each transform's own parent space.
	/// </summary>
	float V2_Distance(Transform point, Transform otherPoint)
	{
		return Vector2.Distance(point.localPosition, otherPoint.localPosition);
	}
	/// <summary>
	/// Collapses both anchors onto one point, top centre when isChangeUp is true and bottom centre
	/// otherwise; it does not touch the position, which callers restore themselves.
	/// </summary>
	void ChangeAnchors(Transform trans, bool isChangeUp)
    {
		RectTransform rect = trans.GetComponent<RectTransform>();
		if (isChangeUp)
		{
            rect.anchorMax = new Vector2(0.5f, 1f);
            rect.anchorMin = new Vector2(0.5f, 1f);
        }
        else
        {
			rect.anchorMax = new Vector2(0.5f, 0f);
			rect.anchorMin = new Vector2(0.5f, 0f);
		}
	}
	#endregion

	#region 面板操作
	/// <summary>
	/// Empties the five manager dictionaries, then hands every card under the four grids back to
	/// XSkillCardCache.
	/// </summary>
	public void ClearData()
	{
		XUiSkillManager.instance.mDicSkillCard1.Clear();
		XUiSkillManager.instance.mDicSkillCard2.Clear();
		XUiSkillManager.instance.mDicMiddleSkillGrid1.Clear();
		XUiSkillManager.instance.mDicMiddleSkillGrid2.Clear();
		XUiSkillManager.instance.mDicDownSkillCard.Clear();
		DeleteChilds(mUpSkillGrid1);
		DeleteChilds(mUpSkillGrid2);
		DeleteChilds(mMiddleSkillGrid);
		DeleteChilds(mDownSkillGrid);
	}
	void DeleteChilds(Transform trans)
	{
		foreach (Transform child in trans)
		{
			XSkillCardCache.Push(child.gameObject, false);
		}
	}
	/// <summary>
	/// Hides cards by scaling them to zero while leaving their GameObjects active.
	/// </summary>
	void SetActiveFalseDIC(Dictionary<int, SkillCard> dic)
	{
		foreach (KeyValuePair<int, SkillCard> pair in dic)
		{
			pair.Value.transform.localScale = Vector3.zero;
		}
	}

	/// <summary>
	/// Refreshes the count label, sizes and fills the middle and lower groups, scrolls to the top,
	/// and returns seven stopwatch readings in milliseconds joined by spaces.
	/// </summary>
	public string UpdatePanelData()
	{
		#region TopCardNUmber
		Stopwatch sw1 = Stopwatch.StartNew();
		// The total adds the unowned cards to the owned ones: 8 in formation, 12 owned and 5
		// unowned gives the label "(20/25)".
		int allOwnedCardCount = XRole.instance.GetFormationSkillDatas(0).Count + XRole.instance.GetOwnedSkillDatas(0, false).Count + XRole.instance.GetUnownedSkillDatas().Count;
		int trueOwnedCardCount = XRole.instance.GetFormationSkillDatas(0).Count + XRole.instance.GetOwnedSkillDatas(0, false).Count;
		mTextCardNumber.text = "(" + trueOwnedCardCount.ToString() + "/" + allOwnedCardCount.ToString() + ")";
		sw1.Stop();
		float time1 = sw1.ElapsedMilliseconds;
		#endregion

		#region mMiddleSkillGrid 
		sw1 = Stopwatch.StartNew();
		int spawnSkillMiddleCount = XRole.instance.GetOwnedSkillDatas(1, true).Count;
		
		// The middle grid's grandparent is hidden when there are no cards to show and shown again
		// otherwise.
		if (spawnSkillMiddleCount == 0)
		{
            mMiddleSkillGrid.transform.parent.parent.gameObject.SetActive(false);
        }
        else
        {
			mMiddleSkillGrid.transform.parent.parent.gameObject.SetActive(true);
		}
        // The group height grows by 355 for each row of five cards: 355, 710, 1065, 1420, 1775, as
        // in the lower group; above 25 the height is left as it was.
        if (spawnSkillMiddleCount > 0 && spawnSkillMiddleCount <= 5)
        {
			ExtractMethod_UpdateGroupPosition(mMainUIForm.mXPanelSkill.mLayoutElement_MiddleSkillGroup, mMainUIForm.mXPanelSkill.mRectMiddleSkillGroup, mSkillGridHeight, mMiddleSkillGrid_Move_Rect);
		}
		else if (spawnSkillMiddleCount > 5 && spawnSkillMiddleCount <= 10)
        {
			ExtractMethod_UpdateGroupPosition(mMainUIForm.mXPanelSkill.mLayoutElement_MiddleSkillGroup, mMainUIForm.mXPanelSkill.mRectMiddleSkillGroup, 710, mMiddleSkillGrid_Move_Rect);
		}
		else if (spawnSkillMiddleCount > 10 && spawnSkillMiddleCount <= 15)
		{
			ExtractMethod_UpdateGroupPosition(mMainUIForm.mXPanelSkill.mLayoutElement_MiddleSkillGroup, mMainUIForm.mXPanelSkill.mRectMiddleSkillGroup, 1065, mMiddleSkillGrid_Move_Rect);
		}
		else if (spawnSkillMiddleCount > 15 && spawnSkillMiddleCount <= 20)
		{
			ExtractMethod_UpdateGroupPosition(mMainUIForm.mXPanelSkill.mLayoutElement_MiddleSkillGroup, mMainUIForm.mXPanelSkill.mRectMiddleSkillGroup, 1420, mMiddleSkillGrid_Move_Rect);
		}
		else if (spawnSkillMiddleCount > 20 && spawnSkillMiddleCount <= 25)
		{
			ExtractMethod_UpdateGroupPosition(mMainUIForm.mXPanelSkill.mLayoutElement_MiddleSkillGroup, mMainUIForm.mXPanelSkill.mRectMiddleSkillGroup, 1775, mMiddleSkillGrid_Move_Rect);
		}
		sw1.Stop();
		float time2 = sw1.ElapsedMilliseconds;
		sw1 = Stopwatch.StartNew();
		// Each middle card goes into mDicMiddleSkillGrid1 with group 1 and position 0; a second
		// call without ClearData makes Dictionary.Add throw on a card id that is already present.
		List<XRole.SkillData> middleSkillDatalist = XRole.instance.GetOwnedSkillDatas(1, true);
		for (int i = 0; i < middleSkillDatalist.Count; i++)
		{
			SpawnSkillGrid(mMiddleSkillGrid, XUiSkillManager.instance.mDicMiddleSkillGrid1, middleSkillDatalist[i], ESkillState.GetNoUse, 1, 0);
		}
		sw1.Stop();
		float time3 = sw1.ElapsedMilliseconds;
		#endregion
		sw1 = Stopwatch.StartNew();
		sw1.Stop();
		float time4 = sw1.ElapsedMilliseconds;

		#region mDownSkillGrid 
		sw1 = Stopwatch.StartNew();
		int spawnSkillDownCount = XRole.instance.GetUnownedSkillDatas().Count;
		// With zero unowned cards the grandparent and the wait-collect parent are hidden; with
		// some, they are shown again along with the grid and the label themselves.
		if (spawnSkillDownCount == 0)
		{
			mDownSkillGrid.parent.parent.gameObject.SetActive(false);
			mTraWaitCollectSkill.parent.gameObject.SetActive(false);
        }
        else
        {
			mDownSkillGrid.parent.parent.gameObject.SetActive(true);
			mTraWaitCollectSkill.parent.gameObject.SetActive(true);
			mDownSkillGrid.gameObject.SetActive(true);
			mTraWaitCollectSkill.gameObject.SetActive(true);
        }
		sw1.Stop();
		float time5 = sw1.ElapsedMilliseconds;
		sw1 = Stopwatch.StartNew();
		if (spawnSkillDownCount > 0 && spawnSkillDownCount <= 5)
		{
			ExtractMethod_UpdateGroupPosition(mMainUIForm.mXPanelSkill.mLayoutElement_DownSkillGroup, mMainUIForm.mXPanelSkill.mRectDownSkillGroup, mSkillGridHeight, mDownSkillGrid_Move_Rect);
		}
		else if (spawnSkillDownCount > 5 && spawnSkillDownCount <= 10)
		{
			ExtractMethod_UpdateGroupPosition(mMainUIForm.mXPanelSkill.mLayoutElement_DownSkillGroup, mMainUIForm.mXPanelSkill.mRectDownSkillGroup, 710, mDownSkillGrid_Move_Rect);
		}
		else if (spawnSkillDownCount > 10 && spawnSkillDownCount <= 15)
		{
			ExtractMethod_UpdateGroupPosition(mMainUIForm.mXPanelSkill.mLayoutElement_DownSkillGroup, mMainUIForm.mXPanelSkill.mRectDownSkillGroup, 1065, mDownSkillGrid_Move_Rect);
		}
		else if (spawnSkillDownCount > 15 && spawnSkillDownCount <= 20)
		{
			ExtractMethod_UpdateGroupPosition(mMainUIForm.mXPanelSkill.mLayoutElement_DownSkillGroup, mMainUIForm.mXPanelSkill.mRectDownSkillGroup, 1420, mDownSkillGrid_Move_Rect);
		}
		else if (spawnSkillDownCount > 20 && spawnSkillDownCount <= 25)
		{
			ExtractMethod_UpdateGroupPosition(mMainUIForm.mXPanelSkill.mLayoutElement_DownSkillGroup, mMainUIForm.mXPanelSkill.mRectDownSkillGroup, 1775, mDownSkillGrid_Move_Rect);
		}
		sw1.Stop();
		float time6 = sw1.ElapsedMilliseconds;
		sw1 = Stopwatch.StartNew();
		for (int i = 0; i < spawnSkillDownCount; i++)
		{
			// Lower cards are the unowned ones, placed with group -1 and position 1 into
			// mDicDownSkillCard; the unowned list is fetched again on every pass of the loop.
			SpawnSkillGrid(mDownSkillGrid, XUiSkillManager.instance.mDicDownSkillCard, XRole.instance.GetUnownedSkillDatas()[i], ESkillState.NoGetNoUse, -1, 1);
		}
		// A normalized vertical position of 1 is the top of a Unity ScrollRect.
		ScrollToTop();
		sw1.Stop();
		float time7 = sw1.ElapsedMilliseconds;
		sw1 = Stopwatch.StartNew();
		#endregion

		return string.Format("{0} {1} {2} {3} {4} {5} {6}", time1, time2, time3, time4, time5, time6, time7);
	}
    public void ScrollToTop()
    {
		mScrollRect.verticalNormalizedPosition = 1;
	}
	/// <summary>
	/// 生成单个技能组内容
	/// </summary>
	/// <param name="trans">父类缓存器</param>
	/// <param name="dic">存储技能的容器</param>
	/// <param name="skillData">技能数据</param>
	/// <param name="skillState">技能的状态 </param>
	/// <param name="group">面板的组别</param>
	void SpawnSkillGrid(Transform trans, Dictionary<int, SkillCard> dic, XRole.SkillData skillData, ESkillState skillState, int group, int position)
	{
		// Takes a card from XSkillCardCache by item id under the given parent, points its XCard at
		// the shared ScrollRect, and registers the child "Card" SkillCard in the dictionary under
		// that SkillCard's own id.
		Stopwatch sw1 = Stopwatch.StartNew();
		Config.skill.Types.Record record = XRole._GetSkillRecordById(skillData.mItem.Id);
		int trophy = XRole.instance.RoleInfo.Trophy;		
		int barrierRecordId = skillData.mRecord.Unlock;
		mSkillGrid = XSkillCardCache.Pool(skillData.mItem.Id, trans);
		XCard card = mSkillGrid.GetComponent<XCard>();
		card.mScrollRect = mScrollRect;
		card.mIntPosiion = position;
		sw1.Stop();
		float time1 = sw1.ElapsedMilliseconds;
		sw1 = Stopwatch.StartNew();
		// The whole card is shown at 90% scale.
		mSkillGrid.transform.localScale = Vector3.one * 0.9f;
		Transform transCard = mSkillGrid.transform.Find("Card");
		SkillCard skillCard = transCard.GetComponent<SkillCard>();
		
		sw1.Stop();
		float time2 = sw1.ElapsedMilliseconds;
		sw1 = Stopwatch.StartNew();
		skillCard.mMainUIForm = mMainUIForm;
		skillCard.mGroup = group;
		// Throws ArgumentException if a card with the same id is already in the dictionary.
		dic.Add(skillCard.id, skillCard);
		sw1.Stop();
		float time3 = sw1.ElapsedMilliseconds;
		sw1 = Stopwatch.StartNew();

		UnityEngine.Debug.LogFormat("SpawnSkillGrid {0} {1} {2}", time1, time2, time3);
	}
	/// <summary>
	/// Sets one height three ways: as the layout element's preferred height and as the y size of
	/// both rects, keeping their widths.
	/// </summary>
	void ExtractMethod_UpdateGroupPosition(LayoutElement layoutElement, RectTransform rectTransform, float height, RectTransform rectTransform_)
    {
		layoutElement.preferredHeight = height;
		rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x, height);
		rectTransform_.sizeDelta = new Vector2(rectTransform_.sizeDelta.x, height);
    }
    #endregion

	#region ParentControl
    /// <summary>
    /// Card state passed by UpdatePanelData: middle cards use GetNoUse and lower cards NoGetNoUse.
    /// </summary>
    public enum ESkillState
    {
		GetAndUse,
		GetNoUse,
		NoGetNoUse,
    }
    /// <summary>
    /// Moves the markers into their moving group rects and resets each to its local position cached
    /// in Start; points 1, 19 and 20 keep their current parent.
    /// </summary>
    public void Unparent()
    {
		// Same save, re-anchor and restore as ComputingDistance, but anchored to the bottom
		// centre; the later localPosition reset then overrides this restored position.
		Vector3 v3 = mArrayPoint[4].position;
		ChangeAnchors(mArrayPoint[4], false);
		mArrayPoint[4].position = v3;

		// Points 11 to 18 move with the lower group's moving rect.
		for (int i = 11; i < 19; i++)
		{
			mArrayPoint[i].SetParent(mDownSkillGrid_Move_Rect.transform);
			mArrayPoint[i].localPosition = mArrayV3Point[i];
		}
		// Points 5 to 10, and points 2 and 3 below, move with the middle group's moving rect.
		for (int i = 5; i < 11; i++)
		{
			mArrayPoint[i].SetParent(mMiddleSkillGrid_Move_Rect.transform);
			mArrayPoint[i].localPosition = mArrayV3Point[i];
		}
		mArrayPoint[2].SetParent(mMiddleSkillGrid_Move_Rect.transform);
		mArrayPoint[2].localPosition = mArrayV3Point[2];
		mArrayPoint[3].SetParent(mMiddleSkillGrid_Move_Rect.transform);
		mArrayPoint[3].localPosition = mArrayV3Point[3];
		// Point 4 goes under the main UI form and point 0 under its navigator, so their cached
		// local positions are now relative to those objects.
		mArrayPoint[4].SetParent(mMainUIForm.transform);
		mArrayPoint[4].localPosition = mArrayV3Point[4];
		mArrayPoint[0].SetParent(mMainUIForm.mXNavigator.transform);
		mArrayPoint[0].localPosition = mArrayV3Point[0];
    }
    #endregion
}
