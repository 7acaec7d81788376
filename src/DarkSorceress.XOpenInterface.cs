/*
 * Singleton that shows an update-hint dialog under the scene object named "Canvas", which Awake
 * looks up. The first call instantiates a mask and the hint prefab and links the mask to the
 * XHintUpdate component. Later calls reactivate both instead of creating duplicates. Every call
 * hands the latest URL to the component.
 */
using UnityEngine;

public class XOpenInterface : ZaldeVex.MonoSingleton<XOpenInterface>
{
    private Transform mTrCanvas;
    private GameObject mGoHintUpdate;
    private GameObject mGoHintUpdateMask;
    private XHintUpdate mXHintUpdate;
    private string mUpdateUrl;
    void Awake()
    {
        mTrCanvas = GameObject.Find("Canvas").transform;
    }

    public void OpenHintUpdate(string url)
    {
        mUpdateUrl = url;
        // Checking mGoHintUpdate alone decides both objects, since the mask is only ever created
        // alongside it.
        if (mGoHintUpdate == null)
        {
            mGoHintUpdateMask = Instantiate(Resources.Load("UIForm/SkillInfoMask") as GameObject, mTrCanvas);
            mGoHintUpdate = Instantiate(Resources.Load("Main/hintUpdate") as GameObject, mTrCanvas);
            mXHintUpdate = mGoHintUpdate.GetComponent<XHintUpdate>();
            mXHintUpdate.mGoMask = mGoHintUpdateMask;
            mXHintUpdate.mUpdateUrl = mUpdateUrl;
        }
        else
        {
            mGoHintUpdate.SetActive(true);
            mGoHintUpdateMask.SetActive(true);
            mXHintUpdate.mUpdateUrl = mUpdateUrl;
        }

    }
}
