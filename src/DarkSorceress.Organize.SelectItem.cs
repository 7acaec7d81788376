/*
 * Draws one hero card in a selection grid from an Item, in two modes. By default it shows
 * trophy-unlock, not-owned, level or trial-count text. It sets mIfCanUse to true only for owned
 * heroes or for unlocked heroes that still have trial cards, and greys every other hero through
 * Lock. In hero mode (ifHero) unowned heroes get grey sprites and an unlock count, and the button
 * is rewired to open HeroUIForm or to show the unlock tip. Lock and UnLock swap materials, while
 * LockForHero and UnLockForHero swap sprites and the level and unlock labels.
 */
using UnityEngine;
using UnityEngine.UI;
using Config;
using Msg;
using ZaldeVex;
using ZaldeVex.UIFormawork;

public class XNewOrganizeTeamSelectItem : MonoBehaviour
{
	public Image   	mIcon;
	public Text    	mLv;
	public Image   	mBg;
	public GameObject mSelectBg;
	public Button  	mBtn;
	public Text     mUnlockNum;
	public Text     mTrial;
	public int		mId;
	public bool		mIfCanUse;

	public void Lock()
	{
		mIcon.material   = Resources.Load<Material>("Materials/Gray");
		mBg.material	 = Resources.Load<Material>("Materials/Gray");
		mTrial.gameObject.SetActive(false);

		mSelectBg.SetActive(false);
	}

	public void UnLock()
	{
		// A null material lets the Image fall back to its default UI material, which removes the
		// grey that Lock applied.
		mIcon.material   = null;
		mBg .material    = null;
	}

	public void LockForHero( int unLock , int id )
	{
		mIcon.sprite   = Resources.Load<Sprite>("Images/MainImage/iconHero_Grey_"+id);
		mBg.sprite	   = Resources.Load<Sprite>("Images/MainImage/newHeroBgGray");

		mLv.gameObject.SetActive(false);
		mUnlockNum.text = unLock.ToString();
		mUnlockNum.transform.parent.gameObject.SetActive(true);
	}

	public void UnLockForHero(Sprite herosSprite , Sprite bgSprite)
	{
		mIcon.sprite = herosSprite;
		mBg.sprite = bgSprite;

		mLv.gameObject.SetActive(true);
		mUnlockNum.transform.parent.gameObject.SetActive(false);
	}

	public void RefreshInterfaceInfo(Item item , bool ifHero = false)
	{
		mId = item.Id;
		XRole.HeroData heroData = XRole.instance.GetHeroData( item.Id );
		// The icon and the quality background are set before the mode branches; in hero mode the
		// owned case passes these same sprites back into UnLockForHero.
		mIcon.sprite = Resources.Load<Sprite>("Images/MainImage/iconHero_"+item.Id);
		// Any quality not listed here leaves mBg.sprite as it was from the previous refresh.
		switch ( item.Quality )
		{
			case TItemQuality.QualityCommon: 
				mBg.sprite        = Resources.Load<Sprite>("Images/MainImage/shop_DailyGood_bg");	               
			break;
			case TItemQuality.QualityRare:
				mBg.sprite        = Resources.Load<Sprite>("Images/MainImage/shop_Gem");
			break;
			case TItemQuality.QualityEpic:
				mBg.sprite        = Resources.Load<Sprite>("Images/MainImage/shop_BoxBg");
			break;
			case TItemQuality.QualityLegend:
				mBg.sprite        = Resources.Load<Sprite>("Images/MainImage/shop_GoldBg");
			break;
		}

		hero.Types.Record record = XRole._GetHeroRecordById(item.Id);
		if( !ifHero )
		{			
			// This text is only provisional: the owned and trial checks below overwrite mLv. For
			// example, EunLocked with TrialCardNum 2 first gets "NOT_OWNED", then the level text,
			// and mTrial shows REMAINDER followed by 2.
			if( item.Status == TOwnStatus.Elocked )
			{
				mLv.text = string.Format(Translator.Instance.GetText("TROPHY_UNLOCK"), record.Unlock);
			}else if (item.Status == TOwnStatus.EunLocked ){
				mLv.text = Translator.Instance.GetText("NOT_OWNED");
			}

			if( item.Status == TOwnStatus.Eowned )
			{
				mTrial.gameObject.SetActive(false);
				mLv.text = string.Format(Translator.Instance.GetText("LEVEL_N"), item.Level);
				UnLock();
				mIfCanUse = true;
			}
			else if( item.Status == TOwnStatus.EunLocked && item.TrialCardNum > 0 ){
				mTrial.gameObject.SetActive(true);
				mTrial.text = Translator.Instance.GetText("REMAINDER") + item.TrialCardNum;
				mLv.text = string.Format(Translator.Instance.GetText("LEVEL_N"), item.Level);
				UnLock();
				mIfCanUse = true;
			}
			else{
				// Lock leaves mLv alone, so a locked hero keeps the trophy text and an unlocked
				// hero without trials keeps "NOT_OWNED".
				this.Lock();
				mIfCanUse = false;
			}
		}else{
			if( item.Status == TOwnStatus.Eowned )
			{
				// In the default mode mBtn's listeners are never touched; only hero mode rewires
				// them.
				UnLockForHero(mIcon.sprite, mBg.sprite);
				mLv.text = string.Format(Translator.Instance.GetText("LEVEL_N"), item.Level);
				// Clearing first keeps a reused card from piling up click handlers across
				// refreshes.
				mBtn.onClick.RemoveAllListeners();
				mBtn.onClick.AddListener(delegate(){
					HeroUIForm sHeroUIForm = UIManager.GetInstance().ShowUIForms("HeroUIForm").GetComponent<HeroUIForm>();
					sHeroUIForm.UpdatePanelData(item.Id);
				});
			}else{
				// The grey icon is picked by record.Id, and the unlock count comes from the same
				// hero record.
				this.LockForHero(record.Unlock,record.Id);
				mBtn.onClick.RemoveAllListeners();
				mBtn.onClick.AddListener(delegate(){
					AnimationEffect.AnimationShowTips(string.Format(Translator.Instance.GetText("TROPHY_UNLOCK"),record.Unlock), null);
				});
			}
		}
	}
}
