/*
 * Clicks through the play panel's tabs and popups and counts the objects that result, so a panel
 * spawned twice or left behind shows up as an extra or missing clone. Clones matches by name
 * alone, while Find on the UI root and GameObject.Find each return just one object.
 */
using UnityEngine;
using Xunit;

public class PanelTests
{
    /// <summary>
    /// Counts the objects in Engine.AllObjects with exactly this name, checking neither active
    /// state nor parent.
    /// </summary>
    static int Clones(string name)
    {
        int count = 0;
        foreach (GameObject gameObject in Engine.AllObjects())
        {
            if (gameObject.name == name)
                count++;
        }
        return count;
    }

    [Fact]
    public void EachTabSpawnsItsPanelAndDestroysTheOthers()
    {
        Launch.Playing();

        Player.Run("click 2_Button");
        Assert.Equal(1, Clones("Department_Info_Panel(Clone)"));
        Assert.Equal("内科", Launch.Text("DepartmentName_Label_0"));
        int staff = 0;
        // Summing all 18 rows checks the staff total without depending on which departments the
        // two staff belong to.
        for (int i = 0; i < 18; i++)
            staff += int.Parse(Launch.Text("DepartmentPeople_Label_" + i));
        Assert.Equal(2, staff);

        Player.Run("click 3_Button");
        Assert.Equal(0, Clones("Department_Info_Panel(Clone)"));
        Assert.NotNull(Launch.UIRoot.Find("ZhaoPin_Info_Panel(Clone)"));

        Player.Run("click 4_Button");
        Assert.Null(Launch.UIRoot.Find("ZhaoPin_Info_Panel(Clone)"));
        Assert.NotNull(Launch.UIRoot.Find("Building_Info_Panel(Clone)"));

        Player.Run("click 1_Button");
        Assert.Null(Launch.UIRoot.Find("Building_Info_Panel(Clone)"));
        // Going back to the first tab reactivates panel_1 and leaves no active panel_4.
        Assert.True(GameObject.Find("panel_1").activeSelf);
        Assert.Null(GameObject.Find("panel_4"));
    }

    [Fact]
    public void XiTongButtonOpensItsInfoPanel()
    {
        Launch.Playing();
        Assert.Null(Player.Find<UILabel>("XiTong_Info_Panel"));

        Player.Run("click XiTong_Button");

        Assert.NotNull(Player.Find<UILabel>("XiTong_Info_Panel"));
    }

    [Fact]
    public void RefreshUIRebuildsThePeoplePanelAndTheRecruitingPanel()
    {
        Launch.Playing();
        Player.Run("click 2_Button");
        // Opening the people popup first lets the test check that a refresh replaces it rather
        // than adding a second one.
        Player.Run("click Department_InfoElement_0/People_Button");
        int index = GameDataManager.gameData.buluo_zhaopin.FindIndex(people => people.departmentIndex == 0);
        // Hires an applicant for department 0, so the rebuilt list must show a name it did not
        // have before.
        GameDataManager.AddDepartmentPeopleList(index);

        GameDataManager.mainUI.RefreshUI(1, 0);

        Assert.Equal(1, Clones("Department_people_Info_Panel(Clone)"));
        int count = GameDataManager.Get_department_peopleList(0).Count;
        // One line per staff member; the trailing newline is trimmed so it does not count as an
        // extra line.
        Assert.Equal(count, Launch.Text("People_Label").TrimEnd('\n').Split('\n').Length);
        Assert.Contains(GameDataManager.gameData.buluo_zhaopin[index].name, Launch.Text("People_Label"));

        GameDataManager.mainUI.RefreshUI(2);
        // Calling twice checks that the old recruiting panel is removed before a new one is made.
        GameDataManager.mainUI.RefreshUI(2);
        Assert.Equal(1, Clones("ZhaoPin_Info_Panel(Clone)"));
    }

    [Fact]
    public void EventNotifyPanelIsFilledAndOKClosesItsParent()
    {
        Launch.Playing();
        // The popup is built by hand: the panel sits under a parent, with title and info labels
        // and an OK button as children, so it can be seen that OK closes the parent.
        GameObject popup = new GameObject("Event_Popup");
        GameObject panelObject = new GameObject("GameEvenNotify_Panel");
        panelObject.transform.parent = popup.transform;
        GameEvenNotify_Panel panel = panelObject.AddComponent<GameEvenNotify_Panel>();
        panel.label_title = new GameObject("Title_Label").AddComponent<UILabel>();
        panel.label_title.transform.parent = panelObject.transform;
        panel.label_info = new GameObject("Info_Label").AddComponent<UILabel>();
        panel.label_info.transform.parent = panelObject.transform;
        new GameObject("OK_Button").AddComponent<UIButton>().transform.parent = panelObject.transform;
        // A short wait lets the engine run frames before the panel is used.
        Player.Run("wait 0.1");

        panel.SetUI("突发事件", "一位病人送来锦旗");
        Assert.Equal("突发事件", Launch.Text("Title_Label"));
        Assert.Equal("一位病人送来锦旗", Launch.Text("Info_Label"));

        Player.Run("click OK_Button");
        // GameObject.Find skips destroyed objects, so the closed popup is no longer found.
        Assert.Null(GameObject.Find("Event_Popup"));
    }
}
