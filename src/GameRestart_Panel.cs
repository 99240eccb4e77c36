using UnityEngine;

public class GameRestart_Panel : MonoBehaviour
{
    #region mark
    #region 重新开始 局部变量
    private UIButton btn_OK;
    private UIButton btn_Cancel;
    #endregion
    #endregion
    // Start is called before the first frame update
    void Start()
    {
        #region mark
        btn_OK = transform.Find("OK_Button").GetComponent<UIButton>();
        EventDelegate btn_clickEvent_ok = new EventDelegate(this, "ClickBtn_OK");
        btn_OK.onClick.Add(btn_clickEvent_ok);

        btn_Cancel = transform.Find("Cancel_Button").GetComponent<UIButton>();
        EventDelegate btn_clickEvent_cancel = new EventDelegate(this, "ClickBtn_Cancel");
        btn_Cancel.onClick.Add(btn_clickEvent_cancel);
        #endregion
    }

    #region mark
    #region 重新开始 按钮点击回调函数
    /// <summary>
    /// A fresh save, then the scene is loaded again through GameRestart, so the menu and the naming
    /// step show again.
    /// </summary>
    private void ClickBtn_OK()
    {
        GameDataManager.CreateNewGameData();
        GameDataManager.ReStart();
    }
    private void ClickBtn_Cancel()
    {
        Destroy(gameObject);
    }
    #endregion
    #endregion
}
