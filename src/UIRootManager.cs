using UnityEngine;

/// <summary>
/// UI根节点管理器: opens the root's panels by name and spawns UI prefabs.
/// </summary>
public class UIRootManager : MonoBehaviour
{
    private static UIRootManager instance;

    void Awake()
    {
        instance = this;
    }

    public static UIRootManager GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// Activates the root's child of that name.
    /// </summary>
    public void openLabel(string name)
    {
        transform.Find(name).gameObject.SetActive(true);
    }

    /// <summary>
    /// Returns a clone of prefab under parent at that local position; the caller activates it.
    /// </summary>
    public static GameObject InstantiateUI(GameObject prefab, GameObject parent, Vector3 position)
    {
        GameObject obj = Instantiate(prefab, parent.transform);
        obj.transform.localPosition = position;
        return obj;
    }
}
