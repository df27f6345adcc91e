// Stand-in for Unity's UnityEngine.SceneManagement.SceneManager: LoadScene switches at the end of
// the frame, LoadSceneAsync through an AsyncOperation. The scenes are the builders that the host
// registers with Host.AddScene. Not Unity's code.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Host.PendingScene = sceneName;
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            Host.Loading = new AsyncOperation(sceneName);
            return Host.Loading;
        }
    }
}
