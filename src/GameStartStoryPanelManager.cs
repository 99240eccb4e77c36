/*
 * Ends the opening story: Skip shows the sibling Name_Label when gameData holds no tribe name, and
 * otherwise closes the parent and opens GamePlay_Panel directly.
 */
using UnityEngine;

public class GameStartStoryPanelManager : MonoBehaviour
{
    private UIButton btn_Skip;
    // Start is called before the first frame update
    void Start()
    {
        btn_Skip = transform.Find("Skip_Button").GetComponent<UIButton>();
        EventDelegate btn_clickEvent = new EventDelegate(this, "ClickBtn_Skip");
        btn_Skip.onClick.Add(btn_clickEvent);
    }

    public void ClickBtn_Skip()
    {
        // This tests the in-memory gameData name, not the saved key GameMenuManager reads.
        if (GameDataManager.gameData.buluo_name == "")
        {
            this.gameObject.SetActive(false);
            this.transform.parent.Find("Name_Label").gameObject.SetActive(true);
        }
        else
        {
            this.transform.parent.gameObject.SetActive(false);
            UIRootManager.GetInstance().openLabel("GamePlay_Panel");
        }
    }
}
