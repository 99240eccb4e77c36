/// <summary>
/// 建筑物: one building or device; earnPer brings patients each day, costPer is its running cost.
/// </summary>
public struct Building
{
    public string name;
    public int departmentIndex;
    public int level;
    public int earnPer;
    public int costPer;
    public int price;
    public bool isLocked;
    public int need_level;
    public int need_money;
    public int need_shengWang;
}
