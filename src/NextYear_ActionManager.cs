/// <summary>
/// 进入下一个月: runs the month plan day by day and raises the grade at the month's end.
/// </summary>
public class NextYear_ActionManager
{
    private static NextYear_ActionManager instance;

    public static NextYear_ActionManager GetInstance()
    {
        if (instance == null)
        {
            instance = new NextYear_ActionManager();
        }
        return instance;
    }

    /// <summary>
    /// Thirty days, each booked by the daily update and shown at once; the grade is checked after the
    /// last one.
    /// </summary>
    public void StartMonthPlan()
    {
        for (int i = 0; i < 30; i++)
        {
            NextDay();
            GameDataManager.UpdateDataEveryday();
            GameDataManager.UpdateUI_everyDay();
        }
        UpdateLevel();
    }

    /// <summary>
    /// Day 30 rolls to day 1 of the next month, and month 12 to month 1 of the next year.
    /// </summary>
    private void NextDay()
    {
        int day = GameDataManager.GetDay() + 1;
        if (day > 30)
        {
            day = 1;
            int month = GameDataManager.GetMonth() + 1;
            if (month > 12)
            {
                month = 1;
                GameDataManager.SetYear(GameDataManager.GetYear() + 1);
            }
            GameDataManager.SetMonth(month);
        }
        GameDataManager.SetDay(day);
    }

    /// <summary>
    /// The grade rises by one when both the money and the reputation thresholds of the current grade
    /// are met; grade 9 is the highest. The new grade unlocks departments and buildings.
    /// </summary>
    private void UpdateLevel()
    {
        int buluo_level = GameDataManager.gameData.buluo_level;
        if (buluo_level < 9
            && GameDataManager.GetMoneyTotal() >= GameTextManager.departmentLevelNeed_money[buluo_level - 1]
            && GameDataManager.GetShengWang() >= GameTextManager.departmentLevelNeed_shengwang[buluo_level - 1])
        {
            GameDataManager.gameData.buluo_level = buluo_level + 1;
            GameDataManager.SaveGameData(GameDataManager.gameData.buluo_level, "buluo_level");
            GameDataManager.UpdateDepartmentLockStatus();
            GameDataManager.UpdateBuildingLockStatus();
            GameDataManager.UpdateUI_everyDay();
        }
    }
}
