/*
 * Checks that a first launch, named through the menu, builds a fresh save with fixed starting
 * lists and shows its date, grade and money on the play panel, with the first music track loaded.
 */
using UnityEngine;
using Xunit;

public class FirstLaunchTests
{
    [Fact]
    public void NewLaunchBuildsTheSaveAndShowsItOnThePlayPanel()
    {
        Launch.Playing();

        GameData data = GameDataManager.gameData;
        Assert.Equal(100000, data.buluo_moneyTotal);
        Assert.Equal(18, data.buluo_department.Count);
        Assert.Equal(27, data.buluo_building.Count);
        Assert.Equal(50, data.buluo_zhaopin.Count);
        Assert.Equal(2, data.buluo_department_people.Count);
        Assert.Equal(10, data.buluo_qiTa_name.Length);
        // Only the ending of each rival name is checked, so the names themselves can vary.
        Assert.All(data.buluo_qiTa_name, name => Assert.EndsWith("医院", name));
        Assert.Equal("1年正月初一", Launch.Text("Date_Label"));
        Assert.Equal("一级丙等", Launch.Text("Level_Label"));
        Assert.Equal("$100000", Launch.Text("Money_Label"));
        Assert.Equal("music_0", GameObject.Find("GameMusicManager").GetComponent<AudioSource>().clip.name);
    }
}
