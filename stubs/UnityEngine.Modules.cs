// Stand-ins for Unity's SceneManager and UI Text.
namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Ignores the index and only sets a flag, unlike Unity, which loads the scene.
    /// </summary>
    public static class SceneManager { public static bool reloading; public static void LoadScene(int index) => reloading = true; }
}

namespace UnityEngine.UI
{
    public class Text : Component { public string text; }
}
