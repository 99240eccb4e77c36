using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game the way the example does, on the PlayerPrefs as they are.</summary>
public static class Launch
{
    /// <summary>A first launch: empty PlayerPrefs, the GamePlay scene, one frame.</summary>
    public static void New()
    {
        PlayerPrefs.DeleteAll();
        Player.Start();
    }

    /// <summary>A first launch, named and on the play panel.</summary>
    public static void Playing(string name = "仁心医院")
    {
        New();
        Player.Run("click Button_GamePlay");
        Player.Run("click Skip_Button");
        Player.Run("type Name_Input " + name);
        Player.Run("click Skip_Button");
    }

    /// <summary>Steps the loop until the condition holds; the seconds that took.</summary>
    public static float StepUntil(System.Func<bool> condition, float maxSeconds = 60f)
    {
        float start = Time.time;
        while (!condition() && Time.time - start < maxSeconds)
            Engine.Step(Player.Frame);
        Assert.True(condition());
        return Time.time - start;
    }

    public static Transform UIRoot
    {
        get { return UIRootManager.GetInstance().transform; }
    }

    public static string Text(string labelName)
    {
        return Player.Find<UILabel>(labelName).text;
    }
}
