/*
 * Shows a titled message with one OK button. Callers fill both labels through SetUI, and OK
 * destroys the parent object, so the panel is expected to sit under its own wrapper that goes away
 * with it.
 */
using UnityEngine;

public class GameEvenNotify_Panel : MonoBehaviour
{
    #region mark
    #region 事件通知 局部变量
    private UIButton btn_OK;
    public UILabel label_info;
    public UILabel label_title;
    #endregion
    #endregion
    // Start is called before the first frame update
    void Start()
    {
        #region mark
        btn_OK = transform.Find("OK_Button").GetComponent<UIButton>();
        // EventDelegate names its handler as a string, so renaming ClickBtn_OK means changing this
        // string too.
        EventDelegate btn_clickEvent = new EventDelegate(this, "ClickBtn_OK");
        btn_OK.onClick.Add(btn_clickEvent);
        #endregion
    }

    #region mark
    #region 事件通知 按钮点击回调函数
    public void SetUI(string title, string info)
    {
        this.label_title.text =title;
        this.label_info.text = info;
    }
    private void ClickBtn_OK()
    {
        Destroy(gameObject.transform.parent.gameObject);
    }
    #endregion
    #endregion
}
