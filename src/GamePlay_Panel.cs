/*
 * Drives the main game screen. Start wires the next-year, restart, question and four tab buttons,
 * then fills the stat labels through UpdateUI; that method, like UpdateUIMoney and OnEnable, reads
 * the shared GameDataManager state and can be called again after it changes. The tabs keep one
 * selected index in currentIndex. Choosing tab 2, 3 or 4 spawns an info prefab beside this panel,
 * and closeUI destroys the other tabs' clones by name under uiRoot. The question button shows how
 * much money and reputation are still missing for the tribe level. Next year either ends the story
 * when money has run out or hands off to NextYear_ActionManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GamePlay_Panel : MonoBehaviour
{
    /// <summary>
    /// Selected tab, 0 to 3; each tab handler does nothing when its own index is already selected,
    /// so repeated clicks spawn no duplicate panels.
    /// </summary>
    private int currentIndex = 0;

    /// <summary>
    /// Parent searched by closeUI and RefreshUI for spawned "(Clone)" panels; the tab handlers
    /// spawn under transform.parent, so both must be the same object for old panels to be found.
    /// </summary>
    public GameObject uiRoot;


    #region mark
    #region 信息面板 局部变量
    public UILabel label_buluo_date;
    public UILabel label_buluo_name;
    public UILabel label_buluo_moneyTotal;
    public UILabel label_buluo_shengwang;
    public UILabel label_buluo_level;
    public UILabel label_buluo_peopleTotal;
    public UILabel label_buluo_salaryTotal;
    public UILabel label_buluo_costTotal;
    public UILabel label_buluo_incomeTotal;
    public UILabel label_buluo_profitTotal;
    public UILabel label_buluo_peopleCured;
    public UILabel label_buluo_zhaoLanDaily;
    /// <summary>
    /// Indexed in step with gameData.buluo_departmentIncome, which UpdateUI reads at every unlocked
    /// index.
    /// </summary>
    public UILabel[] label_buluo_departmentIncome;
    #endregion
    #region 进入下一年按钮 局部变量
    private UIButton btn_NextYear;
    #endregion
    #region 重新开始按钮 局部变量
    private UIButton btn_Restart;
    #endregion
    #region 问号按钮 局部变量
    private UIButton btn_Question;
    //重新开始按钮 预制件
    public GameObject restartPrefab;
    #endregion
    #region 科室人员面板 局部变量
    public GameObject Department_Info_Panel;    //科室人员UI 预设件
    #endregion
    #region 招揽患者UI 局部变量
    public GameObject ZhaoPin_Info_Panel;   //指派UI 预设件
    #endregion
    #region 建筑物UI 局部变量
    public GameObject Building_Info_Panel;   //指派UI 预设件
    #endregion
    #region 功能panel切换 局部变量
    public GameObject panel_1;
    public GameObject panel_2;
    public GameObject panel_3;
    public GameObject panel_4;
    private UIButton btn_panel_1;
    private UIButton btn_panel_2;
    private UIButton btn_panel_3;
    private UIButton btn_panel_4;
    #endregion
    #region 问号面板 局部变量
    public GameObject questionPanel;
    public UILabel questionPanel_money;
    public UILabel questionPanel_shengwang;
    #endregion
    #endregion
    // Start is called before the first frame update
    void Start()
    {
        #region mark
        for (int i = 0; i < 10; i++)
        {//开始部落大事件
            StartCoroutine(BuLuoNewsUpdate(i, 0.5f * i));
        }

        // GameObject.Find searches the whole scene and only finds active objects, so these three
        // buttons must be active when Start runs; the tab buttons below are found by path under
        // this panel instead.
        btn_NextYear = GameObject.Find("NextYear_Button").GetComponent<UIButton>();
        EventDelegate btn_clickEvent_nextyear = new EventDelegate(this, "ClickBtn_NextYear");
        btn_NextYear.onClick.Add(btn_clickEvent_nextyear);

        btn_Restart = GameObject.Find("Restart_Button").GetComponent<UIButton>();
        EventDelegate btn_clickEvent_restart = new EventDelegate(this, "ClickBtn_Restart");
        btn_Restart.onClick.Add(btn_clickEvent_restart);

        btn_Question = GameObject.Find("Question_Button").GetComponent<UIButton>();
        EventDelegate btn_clickEvent_question = new EventDelegate(this, "ClickBtn_Question");
        btn_Question.onClick.Add(btn_clickEvent_question);

        /** functional panel*/
        btn_panel_1 = transform.Find("GameInfo_panel/1_Button").GetComponent<UIButton>();
        // Each EventDelegate names its handler as a string, so the private ClickBtn_panel_ methods
        // must keep these names.
        EventDelegate btn_clickEvent_panel1 = new EventDelegate(this, "ClickBtn_panel_1");
        btn_panel_1.onClick.Add(btn_clickEvent_panel1);
        btn_panel_2 = transform.Find("GameInfo_panel/2_Button").GetComponent<UIButton>();
        EventDelegate btn_clickEvent_panel2 = new EventDelegate(this, "ClickBtn_panel_2");
        btn_panel_2.onClick.Add(btn_clickEvent_panel2);
        btn_panel_3 = transform.Find("GameInfo_panel/3_Button").GetComponent<UIButton>();
        EventDelegate btn_clickEvent_panel3 = new EventDelegate(this, "ClickBtn_panel_3");
        btn_panel_3.onClick.Add(btn_clickEvent_panel3);
        btn_panel_4 = transform.Find("GameInfo_panel/4_Button").GetComponent<UIButton>();
        EventDelegate btn_clickEvent_panel4 = new EventDelegate(this, "ClickBtn_panel_4");
        btn_panel_4.onClick.Add(btn_clickEvent_panel4);
        // Tab 0 counts as selected at start, so clicking the first tab before any other does
        // nothing.
        currentIndex = 0;
        // Later data changes appear only when UpdateUI or UpdateUIMoney is called again.
        UpdateUI();
        #endregion
    }
    private void OnEnable()
    {
        // OnEnable runs on every activation, the first one before Start, so the name label is
        // refreshed whenever this panel is shown again; 5 is the limit passed to Truncate.
        label_buluo_name.text = Nongli.BLDateHelper.Truncate(GameDataManager.GetGameData<string>("buluo_name"), 5);
    }

    #region mark
    #region 开始部落大事件+回调
    IEnumerator BuLuoNewsUpdate(int index, float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
    }
    #endregion
    #region 重新开始 预制件
    public void ClickBtn_Restart()
    {
        //把重新开始面板实例化到预制件上
        GameObject restartObj = UIRootManager.InstantiateUI(restartPrefab, gameObject, transform.localPosition);
        restartObj.SetActive(true);
        restartObj.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f);
        // The position passed to InstantiateUI is overwritten here with a fixed spot at scale 1.3.
        restartObj.transform.localPosition = new Vector3(354f, -14f, 0f);
    }
    #endregion
    #region 问号指引 回调
    public void ClickBtn_Question()
    {
        questionPanel.SetActive(true);

        // "###,###" prints nothing for 0, but only positive differences reach ToString below, so
        // 1234 prints as "1,234".
        string d = "###,###";
        int money = GameDataManager.GetMoneyTotal();
        int shengwang = GameDataManager.GetShengWang();
        int buluo_level = GameDataManager.gameData.buluo_level;

        // As in UpdateUI, a level of 0 counts as level 1, since the threshold tables are indexed
        // at level-1.
        if (buluo_level == 0)
        {
            buluo_level = 1;
        }
        // Both tables are read at buluo_level - 1; at level 3 with money 800 and a money entry of
        // 1000, the money label shows "$200".
        int levelNeed_money = GameTextManager.departmentLevelNeed_money[buluo_level - 1];
        int levelNeed_shengwang = GameTextManager.departmentLevelNeed_shengwang[buluo_level - 1];
        // Below level 9 each label shows its remaining shortfall or 已足够 when met; from level 9 on
        // both show the top-level text.
        if (buluo_level < 9)
        {
            if (money >= levelNeed_money && shengwang >= levelNeed_shengwang)
            {
                questionPanel_money.text = "已足够";
                questionPanel_shengwang.text = "已足够";
                return;
            }
            int moneyDiff = levelNeed_money - money;
            int shengwangDiff = levelNeed_shengwang - shengwang;
            if (moneyDiff > 0)
            {
                questionPanel_money.text = "$" + moneyDiff.ToString(d);
            }
            else
            {
                questionPanel_money.text = "已足够";
            }
            if (shengwangDiff > 0)
            {
                questionPanel_shengwang.text = shengwangDiff.ToString(d);
            }
            else
            {
                questionPanel_shengwang.text = "已足够";
            }
        }
        else
        {//达到最高级别的处理
            questionPanel_money.text = "已达最高级别";
            questionPanel_shengwang.text = "已达最高级别";
        }
    }
    #endregion
    #region 进入下一年 回调函数
    public void ClickBtn_NextYear()
    {
        // Money at or below zero ends the game instead of advancing. Transform.Find also finds
        // inactive children, so the end panel may start hidden, but BuLuoEvents must be active for
        // GameObject.Find to return it.
        if (GameDataManager.GetMoneyTotal() <= 0)
        {
            GameObject action_done_panel = GameObject.Find("BuLuoEvents").transform.Find("NextYear_Action_JuQingEnd_Panel").gameObject;
            action_done_panel.SetActive(true);
            action_done_panel.GetComponent<NextYear_Action_JuQingEnd_Panel>().SetInfo(0);
            return;
        }
        // Otherwise the year's processing is handed to the NextYear_ActionManager singleton.
        NextYear_ActionManager.GetInstance().StartMonthPlan();
    }
    #endregion
    #region 系统详情
    public void ClickBtn_XiTong()
    {
        // The detail panel is reached by a path through two nested buttons under this panel and is
        // only activated, never created.
        transform.Find("BuLuoZhanLi_Button/XiTong_Button/XiTong_Info_Panel").gameObject.SetActive(true);
    }
    #endregion
    #region panel切换回调
    private void ClickBtn_panel_1()
    {
        // Tab 0 spawns nothing, so closeUI(0) removes all three spawned panels.
        if (currentIndex != 0)
        {
            currentIndex = 0;
            panel_1.SetActive(true);
            panel_2.SetActive(false);
            panel_3.SetActive(false);
            panel_4.SetActive(false);
            closeUI(0);
        }
    }
    private void ClickBtn_panel_2()
    {
        if (currentIndex != 1)
        {
            currentIndex = 1;
            panel_2.SetActive(true);
            panel_3.SetActive(false);
            panel_4.SetActive(false);
            // The clone goes under this panel's parent at a fixed spot and scale 1.4; tabs 3 and 4
            // use the same placement.
            GameObject department_info = UIRootManager.InstantiateUI(Department_Info_Panel, transform.parent.gameObject, transform.localPosition);
            department_info.SetActive(true);
            department_info.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
            department_info.transform.localPosition = new Vector3(381f, -51f, 0f);
            // closeUI runs after the new clone exists and removes only the other tabs' panels, so
            // the one just made stays.
            closeUI(1);
        }
    }
    private void ClickBtn_panel_3()
    {
        if (currentIndex != 2)
        {
            currentIndex = 2;
            panel_2.SetActive(false);
            panel_3.SetActive(true);
            panel_4.SetActive(false);
            GameObject zhaopin_info = UIRootManager.InstantiateUI(ZhaoPin_Info_Panel, transform.parent.gameObject, transform.localPosition);
            zhaopin_info.SetActive(true);
            zhaopin_info.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
            zhaopin_info.transform.localPosition = new Vector3(381f, -51f, 0f);
            closeUI(2);
        }
    }
    private void ClickBtn_panel_4()
    {
        if (currentIndex != 3)
        {
            currentIndex = 3;
            panel_2.SetActive(false);
            panel_3.SetActive(false);
            panel_4.SetActive(true);
            GameObject building_info = UIRootManager.InstantiateUI(Building_Info_Panel, transform.parent.gameObject, transform.localPosition);
            building_info.SetActive(true);
            building_info.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
            building_info.transform.localPosition = new Vector3(381f, -51f, 0f);
            closeUI(3);
        }
    }
    /// <summary>
    /// Destroys the spawned panels of every tab except index. Transform.Find returns null for a
    /// missing clone, which the checks skip, and it returns only the first match, so one clone per
    /// name is removed; an index outside 0 to 3 does nothing.
    /// </summary>
    private void closeUI(int index)
    {
        switch (index)
        {
            case 0:
                var tem1 = uiRoot.transform.Find("Department_Info_Panel(Clone)");
                if (tem1 != null && tem1.gameObject != null)
                    Destroy(tem1.gameObject);
                var tem2 = uiRoot.transform.Find("ZhaoPin_Info_Panel(Clone)");
                if (tem2 != null && tem2.gameObject != null)
                    Destroy(tem2.gameObject);
                var tem3 = uiRoot.transform.Find("Building_Info_Panel(Clone)");
                if (tem3 != null && tem3.gameObject != null)
                    Destroy(tem3.gameObject);
                break;
            case 1:
                var tem4 = uiRoot.transform.Find("ZhaoPin_Info_Panel(Clone)");
                if (tem4 != null && tem4.gameObject != null)
                    Destroy(tem4.gameObject);
                var tem5 = uiRoot.transform.Find("Building_Info_Panel(Clone)");
                if (tem5 != null && tem5.gameObject != null)
                    Destroy(tem5.gameObject);
                break;
            case 2:
                var tem6 = uiRoot.transform.Find("Department_Info_Panel(Clone)");
                if (tem6 != null && tem6.gameObject != null)
                    Destroy(tem6.gameObject);
                var tem7 = uiRoot.transform.Find("Building_Info_Panel(Clone)");
                if (tem7 != null && tem7.gameObject != null)
                    Destroy(tem7.gameObject);

                break;
            case 3:
                var tem8 = uiRoot.transform.Find("Department_Info_Panel(Clone)");
                if (tem8 != null && tem8.gameObject != null)
                    Destroy(tem8.gameObject);
                var tem9 = uiRoot.transform.Find("ZhaoPin_Info_Panel(Clone)");
                if (tem9 != null && tem9.gameObject != null)
                    Destroy(tem9.gameObject);
                break;
        }
    }

    /// <summary>
    /// Rebuilds a spawned panel after its data changed: 1 refreshes department element subIndex and
    /// reopens its staff list, 2 replaces the recruitment panel with a fresh clone at the tab 3
    /// placement; other values do nothing.
    /// </summary>
    public void RefreshUI(int index, int subIndex = 0)
    {
        if (index == 1)
        {
            // The staff list is found scene-wide and destroyed before ClickBtn_people reopens it,
            // so only one copy stays open.
            var temp = GameObject.Find("Department_people_Info_Panel(Clone)").transform;
            if (temp != null && temp.gameObject != null)
                Destroy(temp.gameObject);
            // The element is found by name plus subIndex, so subIndex 2 finds
            // Department_InfoElement_2.
            GameObject.Find("Department_InfoElement_" + subIndex).GetComponent<Department_InfoElement>().SetInfo(subIndex);
            GameObject.Find("Department_InfoElement_" + subIndex).GetComponent<Department_InfoElement>().ClickBtn_people();
        }
        else if (index == 2)
        {
            var temp = uiRoot.transform.Find("ZhaoPin_Info_Panel(Clone)");
            if (temp != null && temp.gameObject != null)
                Destroy(temp.gameObject);
            GameObject zhaopin_info = UIRootManager.InstantiateUI(ZhaoPin_Info_Panel, transform.parent.gameObject, transform.localPosition);
            zhaopin_info.SetActive(true);
            zhaopin_info.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
            zhaopin_info.transform.localPosition = new Vector3(381f, -51f, 0f);
        }
    }

    #endregion
    #region 更新UI,刷新存档数据
    public void UpdateUIMoney()
    {
        // "#,##0" turns 1234567 into 1,234,567 and prints 0 as "0".
        string d = "#,##0";
        // Only money and reputation are refreshed here; UpdateUI covers the rest.
        label_buluo_moneyTotal.text = "$" + GameDataManager.gameData.buluo_moneyTotal.ToString(d);
        label_buluo_shengwang.text = GameDataManager.gameData.buluo_shengwang.ToString(d);
    }

    public void UpdateUI()
    {
        string d = "#,##0";
        // On day 1 of month 1 of year 1 the format is cleared, so the starting figures print
        // without separators.
        if (GameDataManager.GetDay() == 1 && GameDataManager.GetMonth() == 1 && GameDataManager.GetYear() == 1) { d = ""; }
        // The date text comes from Nongli.BLDateHelper.GetNL, given the stored year, month and
        // day.
        label_buluo_date.text = Nongli.BLDateHelper.GetNL(GameDataManager.GetYear(), GameDataManager.GetMonth(), GameDataManager.GetDay());
        label_buluo_name.text = Nongli.BLDateHelper.Truncate(GameDataManager.gameData.buluo_name, 5);
        label_buluo_moneyTotal.text = "$" + GameDataManager.gameData.buluo_moneyTotal.ToString(d);
        label_buluo_shengwang.text = GameDataManager.gameData.buluo_shengwang.ToString(d);

        int buluo_level = GameDataManager.gameData.buluo_level;
        // A stored level of 0 is shown as level 1, so the name table is read at index 0 rather
        // than -1.
        if (buluo_level == 0)
        {
            buluo_level = 1;
        }
        label_buluo_level.text = GameTextManager.departmentLevelName[buluo_level - 1];

        label_buluo_peopleTotal.text = GameDataManager.gameData.buluo_peopleTotal.ToString(d);
        // These explicit zero checks print "$0".
        if (GameDataManager.gameData.buluo_salaryTotal == 0)
        {
            label_buluo_salaryTotal.text = "$0";
        }
        else
        {
            label_buluo_salaryTotal.text = "$" + GameDataManager.gameData.buluo_salaryTotal.ToString(d);
        }
        if (GameDataManager.gameData.buluo_costTotal == 0)
        {
            label_buluo_costTotal.text = "$0";
        }
        else
        {
            label_buluo_costTotal.text = "$" + GameDataManager.gameData.buluo_costTotal.ToString(d);
        }
        if (GameDataManager.gameData.buluo_incomeTotal == 0)
        {
            label_buluo_incomeTotal.text = "$0";
        }
        else
        {
            label_buluo_incomeTotal.text = "$" + GameDataManager.gameData.buluo_incomeTotal.ToString(d);
        }
        if (GameDataManager.gameData.buluo_profitTotal == 0)
        {
            label_buluo_profitTotal.text = "$0";
        }
        else
        {
            label_buluo_profitTotal.text = "$" + GameDataManager.gameData.buluo_profitTotal.ToString(d);
        }
        label_buluo_peopleCured.text = GameDataManager.gameData.buluo_peopleCured.ToString(d);
        label_buluo_zhaoLanDaily.text = GameDataManager.gameData.buluo_zhaolanDaily.ToString(d);
        // Entries unlock two per level from the raw stored level. At level 3, entries 0 to 5 show
        // their income, and later ones show 未解锁 with their parent hidden. Level 0 hides them all,
        // unlike the level label above.
        for (int i = 0; i < label_buluo_departmentIncome.Length; i++)
        {
            if (i < GameDataManager.gameData.buluo_level * 2)
            {
                label_buluo_departmentIncome[i].text = "$" + GameDataManager.gameData.buluo_departmentIncome[i].ToString(d);
                label_buluo_departmentIncome[i].transform.parent.gameObject.SetActive(true);
            }
            else
            {
                label_buluo_departmentIncome[i].text = "未解锁";
                label_buluo_departmentIncome[i].transform.parent.gameObject.SetActive(false);
            }
        }
    }

    #endregion
    #endregion
}
