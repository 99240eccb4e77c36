using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 科室信息条目: one department's row in the department panel, with a button that lists its staff.
/// </summary>
public class Department_InfoElement : MonoBehaviour
{
    #region mark
    #region 科室信息 局部变量
    public int index;
    public UILabel label_name;
    public UILabel label_level;
    public UILabel label_peopleAmount;
    public UILabel label_leader;
    private UIButton btn_people;
    public GameObject Department_people_Info_Panel;    //科室人员列表UI 预设件
    #endregion
    #endregion
    // Start is called before the first frame update
    void Start()
    {
        #region mark
        btn_people = transform.Find("People_Button").GetComponent<UIButton>();
        EventDelegate btn_clickEvent = new EventDelegate(this, "ClickBtn_people");
        btn_people.onClick.Add(btn_clickEvent);
        SetInfo(index);
        #endregion
    }

    #region mark
    #region 科室信息 刷新
    public void SetInfo(int index)
    {
        this.index = index;
        Department department = GameDataManager.gameData.buluo_department[index];
        label_name.text = department.name;
        label_level.text = department.level + "级";
        label_peopleAmount.text = GameDataManager.Get_department_peopleList(index).Count.ToString();
        ZhaoPin leader = GameDataManager.GetDepartmentLeader(index);
        label_leader.text = GameDataManager.GetAbilityColor(leader.ability) + leader.name + "[-]";
    }
    #endregion
    #region 科室人员 按钮点击回调函数
    /// <summary>
    /// Spawns the staff list under the UI root, one line a person: skill, name, ability, salary.
    /// </summary>
    public void ClickBtn_people()
    {
        GameObject people_info = UIRootManager.InstantiateUI(Department_people_Info_Panel, UIRootManager.GetInstance().gameObject, transform.localPosition);
        people_info.SetActive(true);
        string text = "";
        List<ZhaoPin> list = GameDataManager.Get_department_peopleList(index);
        for (int i = 0; i < list.Count; i++)
        {
            text += GameDataManager.GetSkillColor(list[i].skill) + list[i].skill + "[-] " + list[i].name + " "
                + GameDataManager.GetAbilityColor(list[i].ability) + list[i].ability + "[-] $" + list[i].salary + "\n";
        }
        people_info.transform.Find("People_Label").GetComponent<UILabel>().text = text;
    }
    #endregion
    #endregion
}
