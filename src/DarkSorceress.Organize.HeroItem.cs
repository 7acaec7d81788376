/*
 * Fills one team-slot entry in one of three ways: the local player's own hero and name, a teammate
 * from a RoleBriefInfo, or an empty slot. Vacancy hides the name's parent, and both fills show it
 * again. Each fill stores the shown role's id in mLongRoleId.
 */
using UnityEngine;
using UnityEngine.UI;
using Msg;
using Config;
using ZaldeVex;

public class XNewOrganizeTeamHeroItem : MonoBehaviour
{
	public Text mName;
	public Image mArrow;
	public Image mHeroIcon;
	public Button mBtn;
	[HideInInspector] public long mLongRoleId;

	public void RefreshInterfaceInfo(bool isRefresh)
	{
		if (isRefresh)
		{
			int heroId = 0;
			Item item = XRole.instance.GetHeroData(XRole.instance.RoleInfo.CurHero).mItem;
			// If the current hero is neither owned nor has trial cards left, the first entry of
			// the owned hero list is shown instead.
			if( item.Status == TOwnStatus.Eowned || item.TrialCardNum > 0 )
			{
				heroId = XRole.instance.RoleInfo.CurHero;
			}else{
				heroId = XRole.instance.GetOwnedHeroList()[0];
			}
			XRole.HeroData heroData = XRole.instance.GetHeroData( heroId );

			mName.transform.parent.gameObject.SetActive(true);

			mHeroIcon.sprite   = Resources.Load<Sprite>("Images/MainImage/iconHero"+heroId);
			mName.text         = XRole.instance.RoleInfo.Name;
			mLongRoleId        = XRole.instance.RoleInfo.Id;
			// The ready arrow stays fully transparent for the local player.
			mArrow.color       = new Color(1,1,1,0);
		}else{
			this.Vacancy();
		}
	}

	public void Vacancy()
	{
		// Hides the name's parent, so a later fill must re-show it, as both fills do.
		mName.transform.parent.gameObject.SetActive(false);
		mHeroIcon.sprite    = Resources.Load<Sprite>("Images/MainImage/teamEmpty");
		mArrow.color        = new Color(1,1,1,0);
	}

	public void RefreshInterfaceInfo(RoleBriefInfo roleBriefInfo)
	{
		mName.transform.parent.gameObject.SetActive(true);
		mHeroIcon.sprite   = Resources.Load<Sprite>("Images/MainImage/iconHero"+roleBriefInfo.HeroId);
		mName.text         = roleBriefInfo.Name;
		mLongRoleId        = roleBriefInfo.Id;
		// The arrow is opaque only when the teammate's room state is ready, and transparent
		// otherwise.
		if( roleBriefInfo.RoomState == TRoomState.ErsReady ){
			mArrow.color = new Color(1,1,1,1);
		}else{
			mArrow.color = new Color(1,1,1,0);
		}
	}

}
