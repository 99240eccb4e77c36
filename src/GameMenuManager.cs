/*
 * Runs the main menu. Start hooks the play button and the group button. If a tribe name is already
 * saved, Start then hides the menu and shows the sibling GamePlay_Panel, so returning players skip
 * the opening story. Play hides the menu and opens the story panel through UIRootManager, and the
 * group button opens an external web page.
 */
using UnityEngine;

/// <summary>
/// 主场景菜单管理器
/// </summary>
public class GameMenuManager : MonoBehaviour
{
    #region mark
    #region 主場景_开始游戏 局部变量
    private UIButton btn_GamePlay;
    #endregion
    #region 主場景_加群交流 局部变量
    private UIButton btn_Jiaqun;
    #endregion
    #endregion
    // Start is called before the first frame update
    void Start()
    {
        #region mark
        btn_GamePlay = transform.Find("Button_GamePlay").GetComponent<UIButton>();
        EventDelegate btn_clickEvent_GamePlay = new EventDelegate(this, "ClickBtn_GamePlay");
        btn_GamePlay.onClick.Add(btn_clickEvent_GamePlay);

        btn_Jiaqun = transform.Find("Button_Jiaqun").GetComponent<UIButton>();
        EventDelegate btn_clickEvent_Jiaqun = new EventDelegate(this, "ClickBtn_Jiaqun");
        btn_Jiaqun.onClick.Add(btn_clickEvent_Jiaqun);
        // Both checks must pass, so only a non-empty saved name skips the menu;
        // GameStartNamePanelManager writes the name under this same "buluo_name" key.
        if (GameDataManager.GetGameData<string>("buluo_name") != "" && GameDataManager.GetGameData<string>("buluo_name").Length > 0)
        {
            this.gameObject.SetActive(false);
            // GamePlay_Panel is looked up among this object's siblings, so it must share the same
            // parent.
            this.transform.parent.Find("GamePlay_Panel").gameObject.SetActive(true);
        }

        #endregion
    }

    #region mark
    /** start game scene */
    #region 开始游戏 主场景-btn_game回调函数
    public void ClickBtn_GamePlay()
    {
        gameObject.SetActive(false);
        UIRootManager.GetInstance().openLabel("GameStartStory_Panel");
    }
    public void ClickBtn_Jiaqun()
    {
        Application.OpenURL("https://qm.qq.com/cgi-bin/qm/qr?k=GROUP_KEY_PLACEHOLDER&noverify=0");
    }
    #endregion
    #endregion
}
