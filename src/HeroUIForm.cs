using UnityEngine;
using UnityEngine.UI;
using Config;
using Msg;
using ZaldeVex;
using ZaldeVex.UIFormawork;

/// <summary>
/// The hero form opened from a hero-list tile: the hero's icon, name and level.
/// </summary>
public class HeroUIForm : BaseUIForm
{
	public Image mIcon;
	public Text mName;
	public Text mLv;

	void Awake()
	{
		CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
	}

	public void UpdatePanelData(int id)
	{
		Item item = XRole.instance.GetHeroData(id).mItem;
		hero.Types.Record record = XRole._GetHeroRecordById(id);
		mIcon.sprite = Resources.Load<Sprite>("Images/MainImage/iconHero" + id);
		mName.text = Translator.Instance.GetText(record.HeroName);
		mLv.text = string.Format(Translator.Instance.GetText("LEVEL_N"), item.Level);
	}
}
