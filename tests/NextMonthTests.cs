/*
 * Checks the next-month button. It books thirty days at once, moves the lunar date on a month,
 * rolls the year after the twelfth month, raises the grade only when money and reputation both
 * pass the threshold, and ends the game when money is already gone. A relaunch after a booking
 * must show the same screen, so loading a save books no extra days.
 */
using UnityEngine;
using Xunit;

public class NextMonthTests
{
    [Fact]
    public void NextMonthBooksThirtyDaysAndMovesTheDate()
    {
        Launch.Playing();

        Player.Run("click NextYear_Button");

        GameData data = GameDataManager.gameData;
        Assert.Equal("1年二月初一", Launch.Text("Date_Label"));
        // The two staff hired at launch.
        Assert.Equal(2, data.buluo_peopleTotal);
        Assert.True(data.buluo_salaryTotal > 0);
        Assert.True(data.buluo_costTotal > 0);
        Assert.True(data.buluo_incomeTotal > 0);
        Assert.Equal(data.buluo_incomeTotal - data.buluo_costTotal - data.buluo_salaryTotal, data.buluo_profitTotal);
        Assert.Equal(100000 + data.buluo_profitTotal, data.buluo_moneyTotal);
        // Reputation is booked one day at a time as a tenth of the daily patients with the
        // remainder dropped, thirty times over.
        Assert.Equal(30 * (data.buluo_zhaolanDaily / 10), data.buluo_shengwang);
        Assert.Equal(30 * data.buluo_zhaolanDaily, data.buluo_peopleCured);

        // A relaunch shows the saved figures as they were, with no day booked again.
        string screen = Player.Screen();
        Player.Start();
        Assert.Equal(screen, Player.Screen());
    }

    [Fact]
    public void MonthPlanRollsTheYearAndRaisesTheGradeOnceWhenBothThresholdsAreMet()
    {
        Launch.Playing();
        // Month 12 makes the booking roll over into year 2.
        GameDataManager.SetMonth(12);
        GameDataManager.SetMoneyTotal(1000000);
        Player.Run("click NextYear_Button");
        Assert.Equal("2年正月初一", Launch.Text("Date_Label"));
        // Reputation 180 is below the 200 the first grade needs.
        Assert.Equal(1, GameDataManager.gameData.buluo_level);

        GameDataManager.SetShengWang(1000000);
        Player.Run("click NextYear_Button");
        Assert.Equal(2, GameDataManager.gameData.buluo_level);
        Assert.Equal(2, GameDataManager.GetGameData<int>("buluo_level"));
        Assert.Equal("一级乙等", Launch.Text("Level_Label"));
        // After the rise to level 2, department 3 is open, department 4 is still locked in memory
        // and in the save, and building 9 stays locked.
        Assert.False(GameDataManager.gameData.buluo_department[3].isLocked);
        Assert.True(GameDataManager.gameData.buluo_department[4].isLocked);
        Assert.True(GameDataManager.GetGameData<bool>("buluo_department_isLocked_4"));
        Assert.True(GameDataManager.gameData.buluo_building[9].isLocked);

        // At level 9 even huge figures leave the grade where it is.
        GameDataManager.gameData.buluo_level = 9;
        GameDataManager.SetMoneyTotal(100000000);
        GameDataManager.SetShengWang(100000000);
        Player.Run("click NextYear_Button");
        Assert.Equal(9, GameDataManager.gameData.buluo_level);
    }

    [Fact]
    public void AtNoMoneyTheStoryEndsWithTheGameOverTrack()
    {
        Launch.Playing();
        // With no money the month is not booked: the date stays on the first day and the ending
        // story shows.
        GameDataManager.SetMoneyTotal(0);

        Player.Run("click NextYear_Button");

        Assert.Contains("倒闭", Launch.Text("JuQingEnd_Label"));
        Assert.Equal("1年正月初一", Launch.Text("Date_Label"));
        AudioSource source = GameObject.Find("GameMusicManager").GetComponent<AudioSource>();
        // The ending changes the music after a delay, so the loop is stepped until the track
        // changes.
        Launch.StepUntil(() => source.clip.name != "music_0");
        Assert.Equal("music_7", source.clip.name);
    }
}
