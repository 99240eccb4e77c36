// Stand-in for Unity's SceneManager, written for this project: the scene is rebuilt by the builder that
// the host registered with Engine.RegisterScene, at the end of the current frame.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadSceneAsync(string sceneName)
        {
            Engine.pendingScene = sceneName;
        }
    }
}
