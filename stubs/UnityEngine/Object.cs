// Stand-in for Unity's UnityEngine.Object, written for this project: names, Destroy and Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>Takes a GameObject out of the scene at once.</summary>
        public static void Destroy(Object obj)
        {
            GameObject gameObject = obj as GameObject;
            // A component or other non-GameObject argument is ignored here, unlike Unity, which
            // removes the component.
            if (gameObject == null)
                return;
            // The object leaves the scene at once; Unity destroys it only at the end of the
            // current frame.
            gameObject.destroyed = true;
            gameObject.transform.parent = null;
        }

        /// <summary>Deep-copies original under parent as "name(Clone)"; fields that point inside the copied tree
        /// point at the copy.</summary>
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(original, map);
            copy.name = original.name + "(Clone)";
            foreach (object clone in map.Values)
            {
                if (clone is Component component && !(clone is Transform))
                {
                    for (Type type = clone.GetType(); type != typeof(Component); type = type.BaseType)
                    {
                        foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                            field.SetValue(clone, Remap(field.GetValue(clone), map));
                    }
                }
            }
            copy.transform.parent = parent;
            return copy;
        }

        private static GameObject CopyTree(GameObject source, Dictionary<object, object> map)
        {
            GameObject copy = new GameObject(source.name);
            copy.activeSelf = source.activeSelf;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localScale = source.transform.localScale;
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component component in source.components)
            {
                Component clone = component.Copy();
                clone.gameObject = copy;
                copy.components.Add(clone);
                map[component] = clone;
            }
            foreach (Transform child in source.transform.children)
                CopyTree(child.gameObject, map).transform.parent = copy.transform;
            return copy;
        }

        private static object Remap(object value, Dictionary<object, object> map)
        {
            if (value == null || value is string)
                return value;
            if (map.TryGetValue(value, out object mapped))
                return mapped;
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++)
                    copy.SetValue(Remap(array.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                    copy.Add(Remap(item, map));
                return copy;
            }
            return value;
        }
    }
}
