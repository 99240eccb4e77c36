/*
 * Drives the start menu through clicks: the group button's link, the story screen, the naming
 * step, and how a saved name changes the next launch. Each test starts from cleared PlayerPrefs
 * through Launch, and a second Player.Start stands for a relaunch on whatever was saved.
 */
using System;
using System.IO;
using Xunit;

public class MenuTests
{
    [Fact]
    public void MenuOpensTheStoryAndTheGroupAddress()
    {
        Launch.New();
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        // The link only goes to standard output, so that output is captured here, and the old
        // writer is restored in finally even if the click throws.
        Console.SetOut(output);
        try
        {
            Player.Run("click Button_Jiaqun");
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("open URL: https://", output.ToString());

        Player.Run("click Button_GamePlay");
        Assert.Null(Player.Find<UIButton>("Button_GamePlay"));
        Assert.NotNull(Player.Find<UILabel>("Story_Label"));
    }

    [Fact]
    public void SavedNameSkipsTheMenuAtTheNextLaunch()
    {
        Launch.Playing("仁心医院");
        // With the name saved, the relaunch goes straight to the play panel, so the question
        // button is there and the menu button is not.
        Player.Start();
        Player.Run("click Question_Button");

        Assert.NotNull(Player.Find<UILabel>("QuestionMoney_Label"));
        Assert.Null(Player.Find<UIButton>("Button_GamePlay"));
        Assert.Equal("仁心医院", Launch.Text("HospitalName_Label"));
    }

    [Fact]
    public void StorySkipAsksForANameOnlyWhenThereIsNone()
    {
        Launch.New();
        Player.Run("click Button_GamePlay");
        Player.Run("click Skip_Button");
        Assert.NotNull(Player.Find<UIInput>("Name_Input"));
        Assert.Null(Player.Find<UILabel>("Story_Label"));

        // Setting the name in memory before the click is enough to make the skip go straight to
        // the play panel.
        Launch.New();
        GameDataManager.gameData.buluo_name = "仁心医院";
        Player.Run("click Button_GamePlay");
        Player.Run("click Skip_Button");
        Assert.Null(Player.Find<UIInput>("Name_Input"));
        Assert.Equal("1年正月初一", Launch.Text("Date_Label"));
    }

    [Fact]
    public void NamingSavesTheNameAndShowsItCutToFiveCharacters()
    {
        Launch.Playing("仁心医院附属第一");

        Assert.Equal("仁心医院附属第一", GameDataManager.GetGameData<string>("buluo_name"));
        // The label shows only the first five characters, while the save keeps the whole name.
        Assert.Equal("仁心医院附", Launch.Text("HospitalName_Label"));
        Assert.Null(Player.Find<UILabel>("Name_Label"));
    }

    [Fact]
    public void AnEmptyNameIsAcceptedAndTheMenuShowsAgainAtTheNextLaunch()
    {
        Launch.Playing("");
        Assert.Equal("", Launch.Text("HospitalName_Label"));

        // An empty name counts as no name, so the menu appears again.
        Player.Start();
        Assert.NotNull(Player.Find<UIButton>("Button_GamePlay"));
    }
}
