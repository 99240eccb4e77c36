using UnityEngine;

/// <summary>
/// 事件面板: the income that this month's events add to every daily update.
/// </summary>
public class NextYear_Action_Shijian_Panel : MonoBehaviour
{
    public static int incomeThisMonth;
}
