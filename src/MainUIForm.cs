using UnityEngine;

/// <summary>
/// The main screen's form.
/// </summary>
public class MainUIForm : MonoBehaviour
{
    public static MainUIForm sMainUIForm;

    public Canvas mCanvas;
    public Camera mModelCamera;
    public XPanelSkill mXPanelSkill;
    public GameObject mXNavigator;

    private GameObject mGoSkillInfo;
    private GameObject mGoSkillInfoMask;
    private XSkillInfo mXSkillInfo;

    void Awake()
    {
        sMainUIForm = this;
    }

    /// <summary>
    /// Renders the main canvas through the model camera, so effects placed at world positions
    /// (the flying coins) and the UI share one camera.
    /// </summary>
    public void ChangeCanvasModelCamera()
    {
        mCanvas.renderMode = RenderMode.ScreenSpaceCamera;
        mCanvas.worldCamera = mModelCamera;
    }

    /// <summary>
    /// Opens the info panel of skill id over the canvas, behind it a mask; both are made the first
    /// time and shown again after.
    /// </summary>
    public void EventskillInfo(int id)
    {
        if (mGoSkillInfo == null)
        {
            mGoSkillInfoMask = Instantiate(Resources.Load<GameObject>("UIForm/SkillInfoMask"), mCanvas.transform);
            mGoSkillInfo = Instantiate(Resources.Load<GameObject>("UIForm/SkillInfo"), mCanvas.transform);
            mXSkillInfo = mGoSkillInfo.GetComponent<XSkillInfo>();
        }
        mGoSkillInfoMask.SetActive(true);
        mGoSkillInfo.SetActive(true);
        mXSkillInfo.UpdatePanelData(id);
    }
}
