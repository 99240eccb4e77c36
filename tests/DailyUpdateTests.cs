/*
 * Checks one day's booking against a hospital whose figures are set by hand, so the expected
 * totals can be worked out. Patients come from the unlocked buildings, are shared evenly between
 * the departments that have staff, and each department's income grows with its staff's ability.
 * The first test traces salary, cost, income, profit, money and reputation for one day, then
 * checks that money stops at zero. The second compares two days on either side of a department
 * upgrade.
 */
using System.Collections.Generic;
using Xunit;

public class DailyUpdateTests
{
    /// <summary>Two staff of ability 10 and 20 in the two first departments, and two unlocked buildings
    /// with 90 patients a day beside a locked one, on the second day.</summary>
    static void KnownHospital()
    {
        Launch.Playing();
        // Replacing the whole list drops the staff the launch hired, so only these two count
        // toward the totals.
        GameDataManager.gameData.buluo_department_people = new List<ZhaoPin>
        {
            new ZhaoPin { name = "甲", department = "内科", salary = 45, ability = 10 },
            new ZhaoPin { name = "乙", department = "外科", salary = 45, ability = 20 },
        };
        // The locked third building's large figures would swamp every total if it were counted; 90
        // patients a day (40 + 50) shows it is skipped.
        GameDataManager.gameData.buluo_building = new List<Building>
        {
            new Building { earnPer = 40, costPer = 20 },
            new Building { earnPer = 50, costPer = 25 },
            new Building { earnPer = 1000, costPer = 1000, isLocked = true },
        };
        GameDataManager.SetDay(2);
    }

    [Fact]
    public void DailyUpdateBooksSalaryCostIncomeMoneyAndReputation()
    {
        KnownHospital();
        // Day 1 books no income here, even with staff and buildings in place.
        GameDataManager.SetDay(1);
        GameDataManager.UpdateDataInfo();
        Assert.Equal(0, GameDataManager.gameData.buluo_incomeTotal);

        GameDataManager.SetDay(2);
        GameDataManager.UpdateDataInfo();

        GameData data = GameDataManager.gameData;
        Assert.Equal(2, data.buluo_salaryTotal);
        Assert.Equal(1, data.buluo_costTotal);
        Assert.Equal(90, data.buluo_zhaolanDaily);
        Assert.Equal(90, data.buluo_peopleCured);
        // 45 patients a department: 45 * 10/10 * 5 and 45 * 20/10 * 5.
        Assert.Equal(675, data.buluo_incomeTotal);
        // Each department's share is one below its 225 and 450 in the total, so these figures are
        // not simply the total split up.
        Assert.Equal(224, data.buluo_departmentIncome[0]);
        Assert.Equal(449, data.buluo_departmentIncome[1]);
        // Profit is income less cost and salary, 675 - 1 - 2 = 672, which is added to the starting
        // 100000.
        Assert.Equal(672, data.buluo_profitTotal);
        Assert.Equal(100672, data.buluo_moneyTotal);
        // Reputation is a tenth of the day's 90 patients.
        Assert.Equal(9, data.buluo_shengwang);

        // A salary far above the 10 in hand must leave money at 0, not below it.
        GameDataManager.SetMoneyTotal(10);
        GameDataManager.gameData.buluo_department_people[0] = new ZhaoPin { department = "内科", salary = 300000 };
        GameDataManager.UpdateDataInfo();
        Assert.Equal(0, GameDataManager.GetMoneyTotal());
    }

    [Fact]
    public void AnUpgradedDepartmentEarnsMore()
    {
        KnownHospital();
        GameDataManager.UpdateDataInfo();
        // Income is a running total, so one day's income is the change across a single call.
        int before = GameDataManager.gameData.buluo_incomeTotal;
        GameDataManager.UpdateDataInfo();
        int dayBefore = GameDataManager.gameData.buluo_incomeTotal - before;

        // The upgrade adds 5 to department 0's earnPer, which applies only to the 45 patients that
        // department receives.
        GameDataManager.AddDepartmentLevel(0);
        before = GameDataManager.gameData.buluo_incomeTotal;
        GameDataManager.UpdateDataInfo();
        int dayAfter = GameDataManager.gameData.buluo_incomeTotal - before;

        // 45 patients * ability 10/10 * the earnPer increase of 5.
        Assert.Equal(225, dayAfter - dayBefore);
    }
}
