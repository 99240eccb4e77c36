/// <summary>
/// 科室: one department of the hospital.
/// </summary>
public struct Department
{
    public string name;
    public int departmentIndex;
    public int level;
    public int price;
    public int peopleAmount;
    public int totalSalary;
    public int earnPer;
    public bool isLocked;
    public int need_level;
    public int need_money;
    public int need_shengWang;
}
