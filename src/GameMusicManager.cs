/*
 * Plays background music from the audios array. Start plays clip 0, and Update watches for the
 * current clip to stop, waits about three seconds, then starts the next clip of a loop, or clip 7
 * once game-over music is requested. Battle music is clip 8, so the array needs at least nine
 * clips. musicEndMark makes each stop start the countdown only once, and every method that starts
 * a clip clears it again.
 */
using UnityEngine;

public class GameMusicManager : MonoBehaviour
{
    public AudioClip[] audios;
    private AudioSource audioSource;
    /// <summary>
    /// Position in the looping playlist; PlayOneMusic plays clip 0 without resetting it, so the
    /// loop carries on from where it was.
    /// </summary>
    private int musicIndex;
    /// <summary>
    /// Seconds left before the next clip starts; Update takes one off each time a full second has
    /// passed.
    /// </summary>
    private int interval;
    private float time_current;
    private float time_previous;
    private bool musicEndMark;
    /// <summary>
    /// Set by PlayGameOverInSeconds and never cleared in this class, so from then on each gap ends
    /// by replaying clip 7.
    /// </summary>
    bool isPlayGameOverMusic;



    // Start is called before the first frame update
    void Start()
    {
        audioSource = GetComponent<AudioSource>();
        PlayOneMusic();
    }

    public void PlayOneMusic()
    {
        interval = 0;
        musicEndMark = false;
        time_current = Time.time;
        time_previous = time_current;
        audioSource.clip = audios[0];
        audioSource.Play();
    }
    public void PlayOneMusicInSeconds()
    {
        // Invoke finds the target by method name after 3 seconds, so PlayOneMusic must keep this
        // name.
        Invoke("PlayOneMusic", 3);
    }
    public void PlayBattleMusic()
    {
        interval = 0;
        musicEndMark = false;
        audioSource.clip = audios[8];
        audioSource.Play();
    }
    public void PlayGameOverInSeconds()
    {
        isPlayGameOverMusic = true;
    }
    public void SetGameMusic()
    {
        if (audioSource != null)
        {
            // 0 unmutes and 1 mutes; any other stored value leaves the mute state unchanged, and a
            // call before Start has set audioSource does nothing.
            int music = GameDataManager.GetGameData<int>("setting_music");
            if (music == 0)
            {
                audioSource.mute = false;
            }
            else if (music == 1)
            {
                audioSource.mute = true;
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
        #region mark
        /** music play control */
        if (!audioSource.isPlaying && !musicEndMark)
        {
            interval = 3;
            time_previous = Time.time;
            musicEndMark = true;
        }
        if (interval > 0)
        {
            time_current = Time.time;
            if (Mathf.Abs(time_current - time_previous) >= 1f)
            {
                time_previous = time_current;
                interval--;
                #region mark
                if (interval <= 0)
                {
                    if (!isPlayGameOverMusic)
                    {
                        //循环播放
                        musicIndex++;
                        // With nine clips, Length - 4 is 5, so the loop plays indices 1 to 5 and
                        // then 0, never reaching clips 6 to 8.
                        if (musicIndex > audios.Length - 4)
                        {
                            musicIndex = 0;
                        }
                        GetComponent<AudioSource>().clip = audios[musicIndex];

                        GetComponent<AudioSource>().Play();
                        musicEndMark = false;
                    }
                    else
                    {
                        if (isPlayGameOverMusic)
                        {
                            GetComponent<AudioSource>().clip = audios[7];
                            GetComponent<AudioSource>().Play();
                            musicEndMark = false;
                        }
                    }
                }
                #endregion
            }
        }
        #endregion
    }
}
