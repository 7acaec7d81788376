using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

// The main screen's scripts (menu, pointer blocker, skill panel, team tiles, update prompt, test
// screen) run by the engine stand-in in scenes built here as their prefabs would hold them.
public class MainScreenTests
{
    static GameObject UI(string name, Transform parent = null)
    {
        GameObject go = new GameObject(name, typeof(RectTransform));
        if (parent != null) go.transform.SetParent(parent, false);
        return go;
    }

    static GameObject Prefab(string path, GameObject go)
    {
        Resources.Register(path, go);
        return go;
    }

    [Fact]
    public void OpenHintUpdateMakesMaskAndPromptUnderTheCanvasOnceAndReusesThemWithTheLatestUrl()
    {
        EngineHost.Reset();
        Transform canvas = UI("Canvas").transform;
        Prefab("UIForm/SkillInfoMask", UI("SkillInfoMask"));
        Prefab("Main/hintUpdate", UI("hintUpdate")).AddComponent<XHintUpdate>();

        XOpenInterface.instance.OpenHintUpdate("http://127.0.0.1/v1");
        Assert.Equal(2, canvas.childCount);
        XHintUpdate hint = canvas.GetComponentInChildren<XHintUpdate>();
        Assert.Same(canvas.GetChild(0).gameObject, hint.mGoMask);
        Assert.Equal("http://127.0.0.1/v1", hint.mUpdateUrl);

        hint.gameObject.SetActive(false);
        hint.mGoMask.SetActive(false);
        XOpenInterface.instance.OpenHintUpdate("http://127.0.0.1/v2");
        Assert.Equal(2, canvas.childCount);
        Assert.True(hint.gameObject.activeSelf);
        Assert.True(hint.mGoMask.activeSelf);
        Assert.Equal("http://127.0.0.1/v2", hint.mUpdateUrl);
    }
}
