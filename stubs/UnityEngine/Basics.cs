// Stand-in for Unity's small engine types (Vector3, Time, Mathf, Random, Application, WaitForSeconds),
// written for this project.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Time
    {
        /// <summary>Seconds since the start, moved on by Engine.Step.</summary>
        public static float time { get; internal set; }
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }

    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        /// <summary>An int from min up to max, max left out.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : random.Next(min, max);
        }
    }

    public static class Application
    {
        /// <summary>Stand-in for the system browser: prints the address.</summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("open URL: " + url);
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
