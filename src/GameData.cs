/*
 * Holds the whole save as one struct value: the date, totals, grade, per-department income and the
 * department, staff, applicant and building lists. A copy shares its arrays and lists.
 */
using System.Collections.Generic;

/// <summary>
/// 存档数据: the save in memory, written and read key by key by GameDataManager.
/// </summary>
public struct GameData
{
    public string player_name;
    public int player_ID;
    public int gameMode;
    public string buluo_name;
    public int year;
    public int month;
    public int day;
    public int buluo_moneyTotal;
    public int buluo_shengwang;
    /// <summary>
    /// Grade runs from 1 to 9. UpdateLevel reads its thresholds at index buluo_level - 1, so a 0
    /// here goes out of range.
    /// </summary>
    public int buluo_level;
    public int buluo_peopleTotal;
    public int buluo_salaryTotal;
    public int buluo_costTotal;
    public int buluo_incomeTotal;
    public int buluo_profitTotal;
    public int buluo_peopleCured;
    public int buluo_zhaolanDaily;
    public int[] buluo_departmentIncome;
    public List<Department> buluo_department;
    public List<ZhaoPin> buluo_department_people;
    public List<ZhaoPin> buluo_zhaopin;
    public List<Building> buluo_building;
    public string[] buluo_qiTa_name;
    public int setting_music;
    public int setting_soundEffect;
}
