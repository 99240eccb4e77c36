using UnityEngine;
/**
 * 重新开始时加载游戏场景
 */
public class GameRestartSceneController : MonoBehaviour
{
    string gamePlaySceneName = "GamePlay";
    // Start is called before the first frame update
    void Start()
    {
        // Reloads the play scene asynchronously, which resets every scene object once it loads.
        UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(gamePlaySceneName);
    }
    private void OnPermissionGranted(string grantedPermission)
    {
    }
    private void OnPermissionDenied(string deniedPermission)
    {
    }
}
