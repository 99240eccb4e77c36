// The Unity player's part, written for this project: builds the scenes GamePlay and GameRestart
// from objects and components, as the scene files would. The clips and the info panel prefabs are
// blank placeholders.
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// Must run before Engine.LoadScene, whose dictionary lookup throws for a scene name that was
    /// never registered.
    /// </summary>
    public static void Register()
    {
        Engine.RegisterScene("GamePlay", BuildGamePlay);
        Engine.RegisterScene("GameRestart", BuildGameRestart);
    }

    /// <summary>
    /// Parents the object before setting its state, so an object made inactive hides its whole
    /// subtree. Player.Find and Screen both test activeInHierarchy, and the engine sends no Awake
    /// or Start to components there.
    /// </summary>
    static GameObject Make(string name, GameObject parent, bool active = true)
    {
        GameObject gameObject = new GameObject(name);
        if (parent != null)
            gameObject.transform.parent = parent.transform;
        gameObject.SetActive(active);
        return gameObject;
    }

    static UILabel Label(string name, GameObject parent, string text = "")
    {
        UILabel label = Make(name, parent).AddComponent<UILabel>();
        label.text = text;
        return label;
    }

    static UIButton Button(string name, GameObject parent)
    {
        return Make(name, parent).AddComponent<UIButton>();
    }

    static void BuildGamePlay()
    {
        GameObject music = Make("GameMusicManager", null);
        music.AddComponent<AudioSource>();
        GameMusicManager musicManager = music.AddComponent<GameMusicManager>();
        // Nine placeholder clips, music_0 to music_8, each 10 seconds long. In the AudioSource
        // stub, isPlaying stays true for those 10 seconds after Play.
        musicManager.audios = new AudioClip[9];
        for (int i = 0; i < 9; i++)
            musicManager.audios[i] = new AudioClip("music_" + i, 10f);

        Make("GameTextManager", null).AddComponent<GameTextManager>();

        GameObject uiRoot = Make("UI Root", null);
        // Its Awake, sent on the first Engine.Step, stores it as the instance that GetInstance
        // returns, so cloned UI such as the staff list lands under UI Root.
        uiRoot.AddComponent<UIRootManager>();

        GameObject menu = Make("GameMenu", uiRoot);
        menu.AddComponent<GameMenuManager>();
        Button("Button_GamePlay", menu);
        Button("Button_Jiaqun", menu);

        // Built inactive, so the two panel scripts under it get no Awake or Start until the panel
        // is turned on.
        GameObject story = Make("GameStartStory_Panel", uiRoot, false);
        GameObject storyLabel = Label("Story_Label", story, "你接手了一家小医院。招揽患者、经营科室，把它办成三级甲等医院吧。").gameObject;
        storyLabel.AddComponent<GameStartStoryPanelManager>();
        // This button and the Skip_Button under Name_Label share a name. Player.Find returns the
        // first active match in tree order, so "click Story_Label/Skip_Button" or "click
        // Name_Label/Skip_Button" picks one by its parent.
        Button("Skip_Button", storyLabel);
        GameObject nameLabel = Label("Name_Label", story, "请为你的医院起个名字").gameObject;
        nameLabel.SetActive(false);
        GameStartNamePanelManager namePanel = nameLabel.AddComponent<GameStartNamePanelManager>();
        namePanel.name_Input = Make("Name_Input", nameLabel).AddComponent<UIInput>();
        Button("Skip_Button", nameLabel);

        GameObject play = Make("GamePlay_Panel", uiRoot, false);
        GamePlay_Panel panel = play.AddComponent<GamePlay_Panel>();
        panel.uiRoot = uiRoot;
        panel.label_buluo_date = Label("Date_Label", play);
        panel.label_buluo_name = Label("HospitalName_Label", play);
        panel.label_buluo_moneyTotal = Label("Money_Label", play);
        panel.label_buluo_shengwang = Label("ShengWang_Label", play);
        panel.label_buluo_level = Label("Level_Label", play);
        panel.label_buluo_peopleTotal = Label("PeopleTotal_Label", play);
        panel.label_buluo_salaryTotal = Label("Salary_Label", play);
        panel.label_buluo_costTotal = Label("Cost_Label", play);
        panel.label_buluo_incomeTotal = Label("Income_Label", play);
        panel.label_buluo_profitTotal = Label("Profit_Label", play);
        panel.label_buluo_peopleCured = Label("PeopleCured_Label", play);
        panel.label_buluo_zhaoLanDaily = Label("ZhaoLanDaily_Label", play);
        // Eighteen income labels, one per department index 0 to 17, each under its own
        // DepartmentIncome_i object.
        panel.label_buluo_departmentIncome = new UILabel[18];
        for (int i = 0; i < 18; i++)
            panel.label_buluo_departmentIncome[i] = Label("DepartmentIncome_Label_" + i, Make("DepartmentIncome_" + i, play));
        GameObject tabs = Make("GameInfo_panel", play);
        for (int i = 1; i <= 4; i++)
            Button(i + "_Button", tabs);
        Button("NextYear_Button", play);
        Button("Restart_Button", play);
        Button("Question_Button", play);
        panel.panel_1 = Make("panel_1", play);
        panel.panel_2 = Make("panel_2", play, false);
        panel.panel_3 = Make("panel_3", play, false);
        panel.panel_4 = Make("panel_4", play, false);
        panel.questionPanel = Make("Question_Panel", play, false);
        panel.questionPanel_money = Label("QuestionMoney_Label", panel.questionPanel);
        panel.questionPanel_shengwang = Label("QuestionShengWang_Label", panel.questionPanel);
        UIButton xiTong = Button("XiTong_Button", Make("BuLuoZhanLi_Button", play));
        // Wired here instead of in a script's Start. EventDelegate looks ClickBtn_XiTong up by
        // reflection at click time, private methods included, and a missing name fails only then.
        xiTong.onClick.Add(new EventDelegate(panel, "ClickBtn_XiTong"));
        Label("XiTong_Info_Panel", xiTong.gameObject, "系统详情").gameObject.SetActive(false);

        GameObject events = Make("BuLuoEvents", uiRoot);
        GameObject juQingEnd = Make("NextYear_Action_JuQingEnd_Panel", events, false);
        juQingEnd.AddComponent<NextYear_Action_JuQingEnd_Panel>().label_info = Label("JuQingEnd_Label", juQingEnd);

        Make("GameDataManager", null).AddComponent<GameDataManager>().mMainUI = panel;

        // A root object outside UI Root, built inactive: its 18 rows keep their Start, and so
        // their SetInfo, until it is activated.
        panel.Department_Info_Panel = Make("Department_Info_Panel", null, false);
        // One template shared by every row. ClickBtn_people clones it under UI Root, activates the
        // clone and fills the clone's People_Label, found by that name.
        GameObject peopleTemplate = Make("Department_people_Info_Panel", panel.Department_Info_Panel, false);
        Label("People_Label", peopleTemplate);
        for (int i = 0; i < 18; i++)
        {
            GameObject row = Make("Department_InfoElement_" + i, panel.Department_Info_Panel);
            Department_InfoElement element = row.AddComponent<Department_InfoElement>();
            // Start calls SetInfo with this index, which reads buluo_department[index], so the
            // save must hold at least 18 departments by then.
            element.index = i;
            element.label_name = Label("DepartmentName_Label_" + i, row);
            element.label_level = Label("DepartmentLevel_Label_" + i, row);
            element.label_peopleAmount = Label("DepartmentPeople_Label_" + i, row);
            element.label_leader = Label("DepartmentLeader_Label_" + i, row);
            element.Department_people_Info_Panel = peopleTemplate;
            // The row's Start finds People_Button by this exact name before adding its click
            // handler.
            Button("People_Button", row);
        }
        panel.ZhaoPin_Info_Panel = Make("ZhaoPin_Info_Panel", null, false);
        panel.Building_Info_Panel = Make("Building_Info_Panel", null, false);
        // Its GameRestart_Panel wires OK_Button and Cancel_Button in Start by these exact names.
        // OK starts a new save, and Cancel destroys the object the script is on.
        panel.restartPrefab = Make("Restart_Panel", null, false);
        panel.restartPrefab.AddComponent<GameRestart_Panel>();
        Label("Restart_Label", panel.restartPrefab, "重新开始将清空存档，确定吗？");
        Button("OK_Button", panel.restartPrefab);
        Button("Cancel_Button", panel.restartPrefab);
    }

    static void BuildGameRestart()
    {
        // This scene has no labels or buttons of its own, so Screen prints only "buttons: " unless
        // the controller adds objects.
        Make("GameRestartSceneController", null).AddComponent<GameRestartSceneController>();
    }
}
