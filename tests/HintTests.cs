/*
 * Checks the hint popup for the next grade: the money and reputation still missing, the enough
 * message once both are met, and the top-grade message at level 9.
 */
using Xunit;

public class HintTests
{
    [Fact]
    public void HintShowsWhatTheNextGradeStillNeeds()
    {
        Launch.Playing();
        // 3200 in hand leaves 6800 of the 10000 the next grade needs, shown with a thousands
        // separator.
        GameDataManager.SetMoneyTotal(3200);
        Player.Run("click Question_Button");
        Assert.Equal("$6,800", Launch.Text("QuestionMoney_Label"));
        Assert.Equal("200", Launch.Text("QuestionShengWang_Label"));

        GameDataManager.SetMoneyTotal(100000);
        GameDataManager.SetShengWang(200);
        Player.Run("click Question_Button");
        Assert.Equal("已足够", Launch.Text("QuestionMoney_Label"));
        Assert.Equal("已足够", Launch.Text("QuestionShengWang_Label"));

        // A level of 0 counts as level 1, as on the play panel.
        GameDataManager.gameData.buluo_level = 0;
        Player.Run("click Question_Button");
        Assert.Equal("已足够", Launch.Text("QuestionMoney_Label"));

        // At level 9 there is no next grade, so both labels give the same message.
        GameDataManager.gameData.buluo_level = 9;
        Player.Run("click Question_Button");
        Assert.Equal("已达最高级别", Launch.Text("QuestionMoney_Label"));
        Assert.Equal("已达最高级别", Launch.Text("QuestionShengWang_Label"));
    }
}
