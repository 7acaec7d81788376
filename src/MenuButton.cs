/*
 * Passes a press on this button to the MainMenu as its index. The "uActive" or "uInActive" child
 * is shown depending on whether OnSelected or OnUnselected was called last.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuButton : MonoBehaviour  {

    public int mIndex;


    public MainMenu mMainMenu;


    private GameObject mActive;
    private GameObject mInactive;

    public Text mTePrompt;
    void Awake()
    {
        mActive = transform.Find("uActive").gameObject;
        mInactive = transform.Find("uInActive").gameObject;

        mTePrompt = transform.Find("promptBox/num").GetComponent<Text>();

        EventTriggerListener.Get(gameObject).onDown += delegate()
        {
            mMainMenu.OnSelect(mIndex);
        };

    }

    public void OnSelected()
    {
        mActive.SetActive(true);
        mInactive.SetActive(false);
    }

    public void OnUnselected()
    {
        mActive.SetActive(false);
        mInactive.SetActive(true);
    }
}
