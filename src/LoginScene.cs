using UnityEngine.SceneManagement;
using ZaldeVex;

public static class LoginScene
{
    /// <summary>
    /// Leaves for the main scene once logged in (the role is known), else for the login scene.
    /// </summary>
    public static void GotoLoginOrMain()
    {
        SceneManager.LoadScene(XRole.instance.RoleInfo != null ? "MainScene" : "LoginScene");
    }
}
