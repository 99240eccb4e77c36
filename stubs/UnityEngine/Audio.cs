// Stand-in for Unity's AudioClip and AudioSource, written for this project: Play prints the clip's name
// in place of the speaker.
using System;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length;

        public AudioClip(string name, float length)
        {
            this.name = name;
            this.length = length;
        }
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool mute;
        private float endTime;

        public bool isPlaying
        {
            get { return clip != null && Time.time < endTime; }
        }

        public void Play()
        {
            endTime = Time.time + clip.length;
            Console.WriteLine("play: " + clip.name + (mute ? " (muted)" : ""));
        }
    }
}
