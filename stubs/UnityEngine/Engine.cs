// Stand-in for the Unity player's frame loop and scene list, written for this project.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Pending
        {
            public MonoBehaviour owner;
            public string methodName;
            public IEnumerator routine;
            public float dueTime;

            public Pending(MonoBehaviour owner, string methodName, IEnumerator routine, float dueTime)
            {
                this.owner = owner;
                this.methodName = methodName;
                this.routine = routine;
                this.dueTime = dueTime;
            }
        }

        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<Pending> invokes = new List<Pending>();
        private static readonly List<Pending> coroutines = new List<Pending>();
        private static readonly Dictionary<string, Action> sceneBuilders = new Dictionary<string, Action>();
        internal static string pendingScene;

        /// <summary>The host registers how each scene is built.</summary>
        public static void RegisterScene(string sceneName, Action builder)
        {
            sceneBuilders[sceneName] = builder;
        }

        /// <summary>Destroys the scene's objects and builds the named scene.</summary>
        public static void LoadScene(string sceneName)
        {
            // Unlike Unity's SceneManager.LoadScene, which completes the load in a later frame,
            // this destroys the old roots and builds the new scene at once.
            foreach (GameObject root in roots.ToArray())
                Object.Destroy(root);
            invokes.Clear();
            coroutines.Clear();
            sceneBuilders[sceneName]();
        }

        /// <summary>Every object of the scene, in tree order.</summary>
        public static List<GameObject> AllObjects()
        {
            List<GameObject> result = new List<GameObject>();
            foreach (GameObject root in roots.ToArray())
                Collect(root.transform, result);
            return result;
        }

        private static void Collect(Transform transform, List<GameObject> result)
        {
            result.Add(transform.gameObject);
            foreach (Transform child in transform.children)
                Collect(child, result);
        }

        /// <summary>One frame: time moves on, due Invokes and coroutines run, then Awake/OnEnable, Start and
        /// Update for the components of active objects, and a scene load asked for in the frame.</summary>
        public static void Step(float seconds)
        {
            Time.time += seconds;
            foreach (Pending invoke in invokes.ToArray())
            {
                if (invoke.dueTime <= Time.time && invokes.Remove(invoke) && !invoke.owner.gameObject.destroyed)
                    SendMessage(invoke.owner, invoke.methodName);
            }
            foreach (Pending coroutine in coroutines.ToArray())
            {
                // Only a destroyed owner drops its coroutine here. Unlike in Unity, deactivating
                // the owner's object does not stop it.
                if (coroutine.dueTime <= Time.time && coroutines.Remove(coroutine) && !coroutine.owner.gameObject.destroyed)
                    RunCoroutine(coroutine.owner, coroutine.routine);
            }
            List<Component> components;
            bool sent;
            do
            {
                // Objects activated by these passes get theirs in this frame too, as in Unity.
                sent = false;
                components = new List<Component>();
                foreach (GameObject gameObject in AllObjects())
                    components.AddRange(gameObject.components);
                foreach (Component component in components)
                {
                    if (!component.gameObject.activeInHierarchy)
                    {
                        // Marked disabled without any OnDisable call, unlike Unity, which sends
                        // OnDisable when an object becomes inactive.
                        component.enabledState = false;
                        continue;
                    }
                    if (!component.awoken)
                    {
                        component.awoken = sent = true;
                        SendMessage(component, "Awake");
                    }
                    if (!component.enabledState)
                    {
                        component.enabledState = sent = true;
                        SendMessage(component, "OnEnable");
                    }
                }
                foreach (Component component in components)
                {
                    if (component.awoken && !component.started && component.gameObject.activeInHierarchy)
                    {
                        component.started = sent = true;
                        SendMessage(component, "Start");
                    }
                }
            }
            while (sent);
            foreach (Component component in components)
            {
                if (component.started && component.gameObject.activeInHierarchy)
                    SendMessage(component, "Update");
            }
            if (pendingScene != null)
            {
                string sceneName = pendingScene;
                pendingScene = null;
                LoadScene(sceneName);
            }
        }

        internal static void RunCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!routine.MoveNext())
                return;
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            // Any yield other than WaitForSeconds resumes at the next Step, before that frame's
            // Start and Update. Unity resumes yield null after Update and waits on other yield
            // instructions.
            coroutines.Add(new Pending(owner, null, routine, Time.time + (wait == null ? 0f : wait.seconds)));
        }

        /// <summary>Calls a message method by name, a private one too.</summary>
        private static void SendMessage(Component target, string methodName)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(target, null);
                    return;
                }
            }
        }
    }
}
