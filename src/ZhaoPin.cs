/// <summary>
/// 招聘人员: an applicant, and once hired a member of staff.
/// </summary>
public struct ZhaoPin
{
    public string name;
    public string skill;
    public int gender;
    public string department;
    public int departmentIndex;
    public int salary;
    public int ability;
}
