using UnityEngine;

/// <summary>
/// The main screen's form (only what the scripts call so far).
/// </summary>
public class MainUIForm : MonoBehaviour
{
    public static MainUIForm sMainUIForm;

    public Canvas mCanvas;
    public Camera mModelCamera;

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
}
