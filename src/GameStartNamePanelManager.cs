/*
 * Takes the tribe name on first play. Enter stores the input in gameData and under the
 * "buluo_name" key that GameMenuManager tests. It then hides this step, reactivates the sibling
 * Story_Label, closes the shared parent and opens GamePlay_Panel.
 */
using UnityEngine;

public class GameStartNamePanelManager : MonoBehaviour
{
    private UIButton btn_Enter;
    public UIInput name_Input;
    // Start is called before the first frame update
    void Start()
    {
        btn_Enter = transform.Find("Skip_Button").GetComponent<UIButton>();
        EventDelegate btn_clickEvent = new EventDelegate(this, "ClickBtn_Enter");
        btn_Enter.onClick.Add(btn_clickEvent);
    }

    public void ClickBtn_Enter()
    {
        // An empty input is stored as it is, so the story panel's skip leads back to name entry.
        GameDataManager.gameData.buluo_name = name_Input.value;
        GameDataManager.SaveGameData(GameDataManager.gameData.buluo_name, "buluo_name");
        this.gameObject.SetActive(false);
        this.transform.parent.Find("Story_Label").gameObject.SetActive(true);
        this.transform.parent.gameObject.SetActive(false);
        UIRootManager.GetInstance().openLabel("GamePlay_Panel");
    }

    public void OnInputVauleChanged()
    {
    }
}
