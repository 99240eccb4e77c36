/*
 * Steps the engine clock to follow the music. After each track ends there is about three seconds
 * of silence, the tracks run from music_0 to music_5 and wrap back to music_0, and battle music
 * starts at once. The game-over track replaces it after a delay and then repeats.
 */
using UnityEngine;
using Xunit;

public class MusicTests
{
    [Fact]
    public void MusicRotatesWithAGapAndEndsOnTheGameOverTrack()
    {
        Launch.New();
        GameMusicManager music = GameObject.Find("GameMusicManager").GetComponent<GameMusicManager>();
        AudioSource source = music.GetComponent<AudioSource>();
        Assert.Equal("music_0", source.clip.name);

        Launch.StepUntil(() => !source.isPlaying);
        float gap = Launch.StepUntil(() => source.isPlaying);
        Assert.Equal("music_1", source.clip.name);
        // The range leaves room for frame steps around a three-second gap.
        Assert.InRange(gap, 2.95f, 3.35f);

        foreach (string next in new[] { "music_2", "music_3", "music_4", "music_5", "music_0" })
        {
            string current = source.clip.name;
            Launch.StepUntil(() => source.clip.name != current);
            Assert.Equal(next, source.clip.name);
        }

        music.PlayBattleMusic();
        Assert.Equal("music_8", source.clip.name);
        music.PlayGameOverInSeconds();
        Launch.StepUntil(() => source.clip.name != "music_8");
        Assert.Equal("music_7", source.clip.name);
        Launch.StepUntil(() => !source.isPlaying);
        Launch.StepUntil(() => source.isPlaying);
        Assert.Equal("music_7", source.clip.name);

        // A stored 1 for the music setting mutes the source, and a 0 unmutes it.
        GameDataManager.SaveGameData(1, "setting_music");
        music.SetGameMusic();
        Assert.True(source.mute);
        GameDataManager.SaveGameData(0, "setting_music");
        music.SetGameMusic();
        Assert.False(source.mute);
    }
}
