using UnityEngine;

/// <summary>
/// The main menu's tab bar: the tab whose index is selected shows its active look, every other tab
/// its inactive one.
/// </summary>
public class MainMenu : MonoBehaviour
{
	public MenuButton[] mMenuButtons;

	public void OnSelect(int index)
	{
		for (int i = 0; i < mMenuButtons.Length; i++)
		{
			if (mMenuButtons[i].mIndex == index)
				mMenuButtons[i].OnSelected();
			else
				mMenuButtons[i].OnUnselected();
		}
	}
}
