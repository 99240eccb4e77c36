/*
 * Covers staff data: hires, fires and upgrades written to PlayerPrefs and read back by a relaunch,
 * the applicant pool drawn for the current level, the choice of department leader, the ability and
 * trait colour codes, and the lunar date wording. The relaunch test keeps entries from before and
 * compares them with what comes back from the save.
 */
using System.Collections.Generic;
using Xunit;

public class StaffTests
{
    [Fact]
    public void HiresFiresAndUpgradesSurviveANewLaunch()
    {
        Launch.Playing();
        List<ZhaoPin> staff = GameDataManager.gameData.buluo_department_people;
        // Applicant 7 is kept so the test can check that it ends up last among the staff once the
        // first staff member is fired.
        ZhaoPin hired = GameDataManager.gameData.buluo_zhaopin[7];
        GameDataManager.AddDepartmentPeopleList(7);
        ZhaoPin second = staff[1];
        GameDataManager.RemoveDepartmentPeopleList(staff[0].departmentIndex, 0);
        GameDataManager.AddDepartmentLevel(3);
        GameDataManager.AddBuildingLevel(0);
        Department department = GameDataManager.gameData.buluo_department[3];
        Building building = GameDataManager.gameData.buluo_building[0];
        string[] rivals = GameDataManager.gameData.buluo_qiTa_name;

        // Clearing the in-memory data before the relaunch makes everything come back from
        // PlayerPrefs.
        GameDataManager.gameData = new GameData();
        Player.Start();

        GameData data = GameDataManager.gameData;
        Assert.Equal(new[] { second, hired }, data.buluo_department_people);
        Assert.Equal(2, GameDataManager.GetGameData<int>("buluo_department_people_count"));
        Assert.Equal(2, department.level);
        // The price after one upgrade is the base 200000 plus another 200000.
        Assert.Equal(200000 + 200000, department.price);
        Assert.Equal(12, department.earnPer);
        Assert.Equal(department, data.buluo_department[3]);
        Assert.Equal(2, building.level);
        Assert.Equal(building, data.buluo_building[0]);
        Assert.Equal(rivals, data.buluo_qiTa_name);
        Assert.Equal(50, data.buluo_zhaopin.Count);
        // Money is still the starting 100000, so the calls made here leave money untouched.
        Assert.Equal(100000, data.buluo_moneyTotal);
        Assert.Equal("仁心医院", data.buluo_name);
    }

    [Fact]
    public void NewApplicantPoolDrawsOnlyUnlockedDepartments()
    {
        Launch.Playing();
        // At level 3 only departments 0 to 5 are open, so every applicant must come from them.
        GameDataManager.gameData.buluo_level = 3;

        GameDataManager.GenerateZhaoPinList();

        Assert.Equal(50, GameDataManager.GetGameData<int>("buluo_zhaopin_count"));
        foreach (ZhaoPin people in GameDataManager.gameData.buluo_zhaopin)
        {
            Assert.InRange(people.departmentIndex, 0, 5);
            Assert.Equal(GameTextManager.departmentName[people.departmentIndex], people.department);
            Assert.InRange(people.gender, 1, 2);
            // Salary lies between 350 and 399 per point of ability; for ability 10 that is 3500 to
            // 3990.
            Assert.InRange(people.salary, 350 * people.ability, 399 * people.ability);
        }
    }

    [Fact]
    public void LeaderAndColours()
    {
        Launch.Playing();
        GameDataManager.gameData.buluo_department_people = new List<ZhaoPin>
        {
            new ZhaoPin { name = "甲", department = "内科", ability = 30 },
            new ZhaoPin { name = "乙", department = "内科", ability = 50 },
            new ZhaoPin { name = "丙", department = "内科", ability = 50 },
        };
        // Of the two staff at ability 50, the one first in the list leads.
        Assert.Equal("乙", GameDataManager.GetDepartmentLeader(0).name);
        // A department with no staff gives a leader whose name is null, not a null leader.
        Assert.Null(GameDataManager.GetDepartmentLeader(5).name);

        // The colour changes at 30 and at 90, and each boundary is checked on both sides.
        Assert.Equal("[FFFFFF]", GameDataManager.GetAbilityColor(29));
        Assert.Equal("[FCFD0B]", GameDataManager.GetAbilityColor(30));
        Assert.Equal("[FF9400]", GameDataManager.GetAbilityColor(89));
        Assert.Equal("[FF0000]", GameDataManager.GetAbilityColor(90));
        // The two traits share one colour.
        Assert.Equal(GameDataManager.GetSkillColor("莽撞"), GameDataManager.GetSkillColor("暴躁"));
        Assert.Equal("[FCFD0B]", GameDataManager.GetSkillColor("正常"));
    }

    [Fact]
    public void LunarDateWordsAndTruncate()
    {
        Assert.Equal("1年正月初一", Nongli.BLDateHelper.GetNL(1, 1, 1));
        // Exact tens are written 初十, 二十 and 三十, while 廿 begins days 21 onward.
        Assert.Equal("2年冬月初十", Nongli.BLDateHelper.GetNL(2, 11, 10));
        Assert.Equal("3年腊月十一", Nongli.BLDateHelper.GetNL(3, 12, 11));
        Assert.Equal("3年腊月二十", Nongli.BLDateHelper.GetNL(3, 12, 20));
        Assert.Equal("3年腊月廿一", Nongli.BLDateHelper.GetNL(3, 12, 21));
        Assert.Equal("3年腊月三十", Nongli.BLDateHelper.GetNL(3, 12, 30));
        // Truncate keeps at most the given number of characters, and shorter strings pass through
        // unchanged.
        Assert.Equal("仁心", Nongli.BLDateHelper.Truncate("仁心", 5));
        Assert.Equal("仁心医院附", Nongli.BLDateHelper.Truncate("仁心医院附属第一", 5));
    }
}
