/*
 * Holds id, ownership, group, level and slider references for one skill card; its only behaviour
 * is logging the id in Awake.
 */
using UnityEngine;
using UnityEngine.UI;

public class XNoGetSkillCard : MonoBehaviour
{
	public int 		id;	//唯一id
	public bool     mIsGet;
	public bool     mIsUse;
	public int      mGroup;
	public int 		level;
	public Slider 	mSlider;
	public Text     mSlider_Text;
	public Image 	mLevelUp_Images;
	public Image 	mSlider_Images;

	void Awake ()
	{
		Debug.Log(id);
	}

	void Start () 
	{
	}
	void Update () 
	{	
	}

}
