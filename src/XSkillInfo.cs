using UnityEngine;
using UnityEngine.UI;
using Config;
using ZaldeVex;

/// <summary>
/// The skill info panel MainUIForm.EventskillInfo opens: the skill's icon.
/// </summary>
public class XSkillInfo : MonoBehaviour
{
	public Image mIcon;

	public void UpdatePanelData(int id)
	{
		skill.Types.Record record = XRole._GetSkillRecordById(id);
		mIcon.sprite = Resources.Load<Sprite>("Images/BattleImage/" + record.Name);
	}
}
