using UnityEngine;

/// <summary>
/// 存档读写: the one storage layer over PlayerPrefs. A bool is kept as the int 1 or 0. A key never
/// saved reads 0, "", 0f or false.
/// </summary>
public class GameAntiCheatManager
{
    public static T GetGameData<T>(string saveName)
    {
        if (typeof(T) == typeof(int))
        {
            return (T)(object)PlayerPrefs.GetInt(saveName, 0);
        }
        else if (typeof(T) == typeof(string))
        {
            return (T)(object)PlayerPrefs.GetString(saveName, "");
        }
        else if (typeof(T) == typeof(float))
        {
            return (T)(object)PlayerPrefs.GetFloat(saveName, 0f);
        }
        else if (typeof(T) == typeof(bool))
        {
            return (T)(object)(PlayerPrefs.GetInt(saveName, 0) == 1);
        }
        return default(T);
    }

    public static void SaveGameData(int data, string saveName)
    {
        PlayerPrefs.SetInt(saveName, data);
    }

    public static void SaveGameData(string data, string saveName)
    {
        PlayerPrefs.SetString(saveName, data);
    }

    public static void SaveGameData(float data, string saveName)
    {
        PlayerPrefs.SetFloat(saveName, data);
    }

    public static void SaveGameData(bool data, string saveName)
    {
        PlayerPrefs.SetInt(saveName, data ? 1 : 0);
    }
}
