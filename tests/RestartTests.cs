/*
 * Checks the restart dialog: OK wipes the save and reloads through a separate restart scene back
 * to the start menu, while Cancel closes only the dialog and keeps the month already booked.
 */
using Xunit;

public class RestartTests
{
    [Fact]
    public void OKStartsANewSaveAndReloadsThroughTheRestartScene()
    {
        Launch.Playing();
        Player.Run("click NextYear_Button");
        Player.Run("click Restart_Button");

        Player.Run("click OK_Button");
        Assert.NotNull(UnityEngine.GameObject.Find("GameRestartSceneController"));
        // The wait lets the queued scene change run, after which the menu is showing again.
        Player.Run("wait 0.1");

        Assert.NotNull(Player.Find<UIButton>("Button_GamePlay"));
        Assert.Equal(100000, GameDataManager.gameData.buluo_moneyTotal);
        // Both the live data and the stored prefs are back to the starting money.
        Assert.Equal(100000, GameDataManager.GetGameData<int>("buluo_moneyTotal"));
        Assert.Equal("", GameDataManager.gameData.buluo_name);
        Assert.Equal("1年正月初一", GameDataManager.mainUI.label_buluo_date.text);
    }

    [Fact]
    public void CancelClosesTheDialogAndKeepsTheGame()
    {
        Launch.Playing();
        Player.Run("click NextYear_Button");
        int money = GameDataManager.GetMoneyTotal();
        Player.Run("click Restart_Button");
        Assert.NotNull(Player.Find<UILabel>("Restart_Label"));

        Player.Run("click Cancel_Button");

        Assert.Null(Player.Find<UILabel>("Restart_Label"));
        Assert.Equal(money, GameDataManager.GetMoneyTotal());
        Assert.Equal("1年二月初一", Launch.Text("Date_Label"));
    }
}
