/*
 * Keeps the whole game state in the static gameData, saves each field under its own string key
 * through GameAntiCheatManager and reads the fields back on startup. Start writes a default save
 * the first time the isFirstTime flag reads false, then always loads that save back into memory.
 * List fields are stored as one key per field and index (name plus "_" plus i) with a separate
 * "_count" key, and LoadGameData uses those counts to rebuild the lists. Setters and mutators
 * change gameData first and then re-save the affected keys, so memory and storage move together.
 * UpdateDataInfo does the daily accounting of salary, costs, department income, profit, money and
 * shengwang.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameDataManager : MonoBehaviour
{
    public static WWWGameData wwwGameData;
    /// <summary>
    /// The one in-memory copy of the save. Every getter here reads it, and every setter or mutator
    /// writes it and then saves the matching keys.
    /// </summary>
    public static GameData gameData;
    public static bool needHide;

    /// <summary>
    /// Static so that static methods such as UpdateUI_everyDay can reach the panel. It holds only
    /// its default value until Start copies mMainUI into it, so Start must run before any UI
    /// refresh.
    /// </summary>
    public static GamePlay_Panel mainUI;
    /// <summary>
    /// Instance field set on the component in the scene. Start copies it to the static mainUI.
    /// </summary>
    public GamePlay_Panel mMainUI;

    /// <summary>
    /// The first-run check comes before the load, so a fresh game also passes through LoadGameData.
    /// That is where settings and music are applied and the UI is refreshed, which
    /// CreateNewGameData does not do.
    /// </summary>
    private void Start()
    {
        mainUI = mMainUI;

        // The flag is written as true before the defaults, so later starts skip CreateNewGameData
        // and only load.
        if (!(GetGameData<bool>("isFirstTime")))
        {
            SaveGameData(true, "isFirstTime");
            CreateNewGameData();
        }

        LoadGameData();
    }

    /// <summary>
    /// Only starts the asynchronous load of the scene named GameRestart. It neither waits for the
    /// load nor touches gameData.
    /// </summary>
    public static void ReStart()
    {
        SceneManager.LoadSceneAsync("GameRestart");
    }

    /// <summary>
    /// Sets each field to its starting value and saves it right away. Lists use the
    /// indexed-key-plus-count layout that LoadGameData reads back. Order matters: buluo_level is
    /// set to 1 before the departments, buildings and candidates are built, because their lock
    /// states and the random department choice read it.
    /// </summary>
    public static void CreateNewGameData()
    {
        gameData.player_name = "";
        SaveGameData(gameData.player_name, "player_name");

        gameData.player_ID = 0;
        SaveGameData(gameData.player_ID, "player_ID");

        gameData.gameMode = 1;
        SaveGameData(gameData.gameMode, "gameMode");

        // Read back from the player_name key saved just above, rather than copied from
        // gameData.player_name.
        gameData.buluo_name = GetGameData<string>("player_name");
        SaveGameData(gameData.buluo_name, "buluo_name");

        gameData.year = 1;
        SaveGameData(gameData.year, "year");

        gameData.month = 1;
        SaveGameData(gameData.month, "month");

        gameData.day = 1;
        SaveGameData(gameData.day, "day");

        // Starting money is the first entry of the array returned by
        // GameTextManager.Get_totalMoney().
        gameData.buluo_moneyTotal = GameTextManager.Get_totalMoney()[0];
        SaveGameData(gameData.buluo_moneyTotal, "buluo_moneyTotal");

        gameData.buluo_shengwang = 0;
        SaveGameData(gameData.buluo_shengwang, "buluo_shengwang");

        gameData.buluo_level = 1;
        SaveGameData(gameData.buluo_level, "buluo_level");

        gameData.buluo_peopleTotal = 0;
        SaveGameData(gameData.buluo_peopleTotal, "buluo_peopleTotal");

        gameData.buluo_salaryTotal = 0;
        SaveGameData(gameData.buluo_salaryTotal, "buluo_salaryTotal");

        gameData.buluo_costTotal = 0;
        SaveGameData(gameData.buluo_costTotal, "buluo_costTotal");

        gameData.buluo_incomeTotal = 0;
        SaveGameData(gameData.buluo_incomeTotal, "buluo_incomeTotal");

        gameData.buluo_profitTotal = 0;
        SaveGameData(gameData.buluo_profitTotal, "buluo_profitTotal");

        gameData.buluo_peopleCured = 0;
        SaveGameData(gameData.buluo_peopleCured, "buluo_peopleCured");

        gameData.buluo_zhaolanDaily = 0;
        SaveGameData(gameData.buluo_zhaolanDaily, "buluo_zhaolanDaily");

        // One income slot per department name. LoadGameData sizes this array the same way, from
        // departmentName.Count rather than from a stored count, so both sides must agree on that
        // list's length.
        gameData.buluo_departmentIncome = new int[GameTextManager.departmentName.Count];
        for (int i = 0; i < gameData.buluo_departmentIncome.Length; i++)
        {
            gameData.buluo_departmentIncome[i] = 0;
            SaveGameData(gameData.buluo_departmentIncome[i], "buluo_departmentIncome_" + i);
        }

        // One department per entry of departmentName. GetNewDepartment compares each need_level
        // with the buluo_level of 1 set above to decide isLocked.
        gameData.buluo_department = new List<Department>();
        for (int i = 0; i < GameTextManager.departmentName.Count; i++)
        {
            gameData.buluo_department.Add(GetNewDepartment(i));

            SaveGameData(gameData.buluo_department[i].name, "buluo_department_name_" + i);
            SaveGameData(gameData.buluo_department[i].departmentIndex, "buluo_department_departmentIndex_" + i);
            SaveGameData(gameData.buluo_department[i].level, "buluo_department_level_" + i);
            SaveGameData(gameData.buluo_department[i].price, "buluo_department_price_" + i);
            SaveGameData(gameData.buluo_department[i].peopleAmount, "buluo_department_peopleAmount_" + i);
            SaveGameData(gameData.buluo_department[i].totalSalary, "buluo_department_totalSalary_" + i);
            SaveGameData(gameData.buluo_department[i].earnPer, "buluo_department_earnPer_" + i);
            SaveGameData(gameData.buluo_department[i].isLocked, "buluo_department_isLocked_" + i);
            SaveGameData(gameData.buluo_department[i].need_level, "buluo_department_need_level_" + i);
            SaveGameData(gameData.buluo_department[i].need_money, "buluo_department_need_money_" + i);
            SaveGameData(gameData.buluo_department[i].need_shengWang, "buluo_department_need_shengWang_" + i);
        }
        // This count bounds the loop in LoadGameData. Entries whose keys are saved but lie past
        // the count are never read.
        SaveGameData(gameData.buluo_department.Count, "buluo_department_count");

        // Fills and saves buluo_zhaopin. It must run after buluo_level is set, since
        // GetRandomZhaoPin picks departments by level.
        GenerateZhaoPinList();

        // Two starting staff members, drawn independently of the candidate list just generated and
        // stored under the buluo_department_people keys.
        gameData.buluo_department_people = new List<ZhaoPin>();
        for (int i = 0; i < 2; i++)
        {
            gameData.buluo_department_people.Add(GetRandomZhaoPin());

            SaveGameData(gameData.buluo_department_people[i].name, "buluo_department_people_name_" + i);
            SaveGameData(gameData.buluo_department_people[i].skill, "buluo_department_people_skill_" + i);
            SaveGameData(gameData.buluo_department_people[i].gender, "buluo_department_people_gender_" + i);
            SaveGameData(gameData.buluo_department_people[i].department, "buluo_department_people_department_" + i);
            SaveGameData(gameData.buluo_department_people[i].departmentIndex, "buluo_department_people_departmentIndex_" + i);
            SaveGameData(gameData.buluo_department_people[i].salary, "buluo_department_people_salary_" + i);
            SaveGameData(gameData.buluo_department_people[i].ability, "buluo_department_people_ability_" + i);
        }
        SaveGameData(gameData.buluo_department_people.Count, "buluo_department_people_count");

        // One building per deviceName entry, locked whenever its need_level is above the current
        // buluo_level.
        gameData.buluo_building = new List<Building>();
        for (int i = 0; i < GameTextManager.deviceName.Count; i++)
        {
            gameData.buluo_building.Add(GetNewBuilding(i));

            SaveGameData(gameData.buluo_building[i].name, "buluo_building_name_" + i);
            SaveGameData(gameData.buluo_building[i].departmentIndex, "buluo_building_departmentIndex_" + i);
            SaveGameData(gameData.buluo_building[i].level, "buluo_building_level_" + i);
            SaveGameData(gameData.buluo_building[i].earnPer, "buluo_building_earnPer_" + i);
            SaveGameData(gameData.buluo_building[i].costPer, "buluo_building_costPer_" + i);
            SaveGameData(gameData.buluo_building[i].price, "buluo_building_price_" + i);
            SaveGameData(gameData.buluo_building[i].isLocked, "buluo_building_isLocked_" + i);
            SaveGameData(gameData.buluo_building[i].need_level, "buluo_building_need_level_" + i);
            SaveGameData(gameData.buluo_building[i].need_money, "buluo_building_need_money_" + i);
            SaveGameData(gameData.buluo_building[i].need_shengWang, "buluo_building_need_shengWang_" + i);

        }
        SaveGameData(gameData.buluo_building.Count, "buluo_building_count");

        // Ten names. Each takes one random pick from each of group_name_1, group_name_2 and
        // group_name_3, joined with two fixed literal pieces. Random.Range with int arguments
        // excludes its upper bound, so every index drawn is valid for a non-empty list.
        gameData.buluo_qiTa_name = new string[10];
        for (int i = 0; i < 10; i++)
        {
            int random_1 = UnityEngine.Random.Range(0, GameTextManager.group_name_1.Count);
            int random_2 = UnityEngine.Random.Range(0, GameTextManager.group_name_2.Count);
            int random_3 = UnityEngine.Random.Range(0, GameTextManager.group_name_3.Count);
            string value1 = GameTextManager.group_name_1[random_1];
            string value2 = GameTextManager.group_name_2[random_2];
            string value3 = GameTextManager.group_name_3[random_3];
            gameData.buluo_qiTa_name[i] = value1 + value2 + "市" + value3 + "医院";
            SaveGameData(gameData.buluo_qiTa_name[i], "buluo_qiTa_name_" + i);

        }
        // Saves the array length, which is always 10 here.
        SaveGameData(gameData.buluo_qiTa_name.Length, "buluo_qiTa_name_count");
    }

    /// <summary>
    /// Rebuilds gameData from the keys CreateNewGameData and the mutators write. Department, staff,
    /// candidate and building list lengths come from their stored count keys.
    /// buluo_departmentIncome is sized from departmentName.Count and buluo_qiTa_name from a fixed
    /// 10. It then applies sound settings and refreshes the main panel, so both the
    /// GameMusicManager object and mainUI must exist by then.
    /// </summary>
    public static void LoadGameData()
    {
        gameData.player_name = GetGameData<string>("player_name");

        gameData.player_ID = GetGameData<int>("player_ID");

        gameData.gameMode = GetGameData<int>("gameMode");

        gameData.buluo_name = GetGameData<string>("buluo_name");

        gameData.year = GetGameData<int>("year");

        gameData.month = GetGameData<int>("month");

        gameData.day = GetGameData<int>("day");

        gameData.buluo_moneyTotal = GetGameData<int>("buluo_moneyTotal");

        gameData.buluo_shengwang = GetGameData<int>("buluo_shengwang");

        gameData.buluo_level = GetGameData<int>("buluo_level");

        gameData.buluo_peopleTotal = GetGameData<int>("buluo_peopleTotal");

        gameData.buluo_salaryTotal = GetGameData<int>("buluo_salaryTotal");

        gameData.buluo_costTotal = GetGameData<int>("buluo_costTotal");

        gameData.buluo_incomeTotal = GetGameData<int>("buluo_incomeTotal");

        gameData.buluo_profitTotal = GetGameData<int>("buluo_profitTotal");

        gameData.buluo_peopleCured = GetGameData<int>("buluo_peopleCured");

        gameData.buluo_zhaolanDaily = GetGameData<int>("buluo_zhaolanDaily");

        gameData.buluo_departmentIncome = new int[GameTextManager.departmentName.Count];
        for (int i = 0; i < gameData.buluo_departmentIncome.Length; i++)
        {
            gameData.buluo_departmentIncome[i] = GetGameData<int>("buluo_departmentIncome_" + i);
        }


        gameData.buluo_department = new List<Department>();
        // The count key is read again on each pass through the loop, but no call inside the loop
        // changes it.
        for (int i = 0; i < GetGameData<int>("buluo_department_count"); i++)
        {
            Department department = new Department();

            department.name = GetGameData<string>("buluo_department_name_" + i);
            department.departmentIndex = GetGameData<int>("buluo_department_departmentIndex_" + i);
            department.level = GetGameData<int>("buluo_department_level_" + i);
            department.price = GetGameData<int>("buluo_department_price_" + i);
            department.peopleAmount = GetGameData<int>("buluo_department_peopleAmount_" + i);
            department.totalSalary = GetGameData<int>("buluo_department_totalSalary_" + i);
            department.earnPer = GetGameData<int>("buluo_department_earnPer_" + i);
            department.isLocked = GetGameData<bool>("buluo_department_isLocked_" + i);
            department.need_level = GetGameData<int>("buluo_department_need_level_" + i);
            department.need_money = GetGameData<int>("buluo_department_need_money_" + i);
            department.need_shengWang = GetGameData<int>("buluo_department_need_shengWang_" + i);

            gameData.buluo_department.Add(department);
        }

        gameData.buluo_department_people = new List<ZhaoPin>();
        for (int i = 0; i < GetGameData<int>("buluo_department_people_count"); i++)
        {
            ZhaoPin peopleInfo = new ZhaoPin();

            peopleInfo.name = GetGameData<string>("buluo_department_people_name_" + i);
            peopleInfo.skill = GetGameData<string>("buluo_department_people_skill_" + i);
            peopleInfo.gender = GetGameData<int>("buluo_department_people_gender_" + i);
            peopleInfo.department = GetGameData<string>("buluo_department_people_department_" + i);
            peopleInfo.departmentIndex = GetGameData<int>("buluo_department_people_departmentIndex_" + i);
            peopleInfo.salary = GetGameData<int>("buluo_department_people_salary_" + i);
            peopleInfo.ability = GetGameData<int>("buluo_department_people_ability_" + i);

            gameData.buluo_department_people.Add(peopleInfo);
        }

        // Candidates saved by GenerateZhaoPinList or UpdateZhaoPinList. Values are fetched by key
        // name, so the order in which fields are read does not matter.
        gameData.buluo_zhaopin = new List<ZhaoPin>();
        for (int i = 0; i < GetGameData<int>("buluo_zhaopin_count"); i++)
        {
            ZhaoPin peopleInfo = new ZhaoPin();

            peopleInfo.name = GetGameData<string>("buluo_zhaopin_name_" + i);
            peopleInfo.departmentIndex = GetGameData<int>("buluo_zhaopin_departmentIndex_" + i);
            peopleInfo.skill = GetGameData<string>("buluo_zhaopin_skill_" + i);
            peopleInfo.gender = GetGameData<int>("buluo_zhaopin_gender_" + i);
            peopleInfo.department = GetGameData<string>("buluo_zhaopin_department_" + i);
            peopleInfo.salary = GetGameData<int>("buluo_zhaopin_salary_" + i);
            peopleInfo.ability = GetGameData<int>("buluo_zhaopin_ability_" + i);

            gameData.buluo_zhaopin.Add(peopleInfo);
        }

        gameData.buluo_building = new List<Building>();
        for (int i = 0; i < GetGameData<int>("buluo_building_count"); i++)
        {
            Building building = new Building();

            building.name = GetGameData<string>("buluo_building_name_" + i);
            building.departmentIndex = GetGameData<int>("buluo_building_departmentIndex_" + i);
            building.level = GetGameData<int>("buluo_building_level_" + i);
            building.earnPer = GetGameData<int>("buluo_building_earnPer_" + i);
            building.costPer = GetGameData<int>("buluo_building_costPer_" + i);
            building.price = GetGameData<int>("buluo_building_price_" + i);
            building.isLocked = GetGameData<bool>("buluo_building_isLocked_" + i);
            building.need_level = GetGameData<int>("buluo_building_need_level_" + i);
            building.need_money = GetGameData<int>("buluo_building_need_money_" + i);
            building.need_shengWang = GetGameData<int>("buluo_building_need_shengWang_" + i);

            gameData.buluo_building.Add(building);
        }


        // Always ten slots. Slots beyond the stored count keep the default null.
        gameData.buluo_qiTa_name = new string[10];
        for (int i = 0; i < GetGameData<int>("buluo_qiTa_name_count"); i++)
        {
            gameData.buluo_qiTa_name[i] = GetGameData<string>("buluo_qiTa_name_" + i);
        }



        // These two setting keys are not written by CreateNewGameData in this class, and they must
        // be set before SetGameMusic runs below.
        gameData.setting_music = GetGameData<int>("setting_music");
        gameData.setting_soundEffect = GetGameData<int>("setting_soundEffect");
        // GameObject.Find returns null when no active object has this name, so the scene must
        // contain one that carries a GameMusicManager component.
        GameObject.Find("GameMusicManager").GetComponent<GameMusicManager>().SetGameMusic();

        // The loaded day is already booked, so loading only refreshes the UI.
        UpdateUI_everyDay();
    }

    public static void GetWWWGameData(JObject obj)
    {

    }

    /// <summary>
    /// Dispatches on T to the matching typed getter of GameAntiCheatManager. Only int, string,
    /// float and bool are supported. For any other T the final line casts a string to T, which
    /// throws InvalidCastException at runtime unless T is object.
    /// </summary>
    public static T GetGameData<T>(string saveName)
    {
        if (typeof(T) == typeof(int))
        {
            // C# cannot convert an int straight to an unconstrained T. Boxing to object and
            // unboxing to T compiles and succeeds because T is int in this branch. The same trick
            // serves the other three branches.
            return (T)(object)GameAntiCheatManager.GetGameData<int>(saveName);
        }
        else if (typeof(T) == typeof(string))
        {
            return (T)(object)GameAntiCheatManager.GetGameData<string>(saveName);
        }
        else if (typeof(T) == typeof(float))
        {
            return (T)(object)GameAntiCheatManager.GetGameData<float>(saveName);
        }
        else if (typeof(T) == typeof(bool))
        {
            return (T)(object)GameAntiCheatManager.GetGameData<bool>(saveName);
        }

        return (T)(object)"";
    }

    /// <summary>
    /// One overload per supported type, picked by the static type of data. Every key in this class
    /// is saved and read back with the same type, for example isFirstTime as bool and gender as
    /// int.
    /// </summary>
    public static void SaveGameData(int data, string saveName)
    {
        GameAntiCheatManager.SaveGameData(data, saveName);
    }

    public static void SaveGameData(string data, string saveName)
    {
        GameAntiCheatManager.SaveGameData(data, saveName);
    }

    public static void SaveGameData(float data, string saveName)
    {
        GameAntiCheatManager.SaveGameData(data, saveName);
    }

    public static void SaveGameData(bool data, string saveName)
    {
        GameAntiCheatManager.SaveGameData(data, saveName);
    }

    /// <summary>
    /// Counts days from 0 on a calendar of 30-day months and 360-day years. Year 1, month 1, day 1
    /// gives 0. Year 2, month 3, day 5 gives 360 + 60 + 4 = 424.
    /// </summary>
    public static int GetDate()
    {
        return (GetYear() - 1) * 360 + (GetMonth() - 1) * 30 + (GetDay() - 1);
    }

    public static int GetYear()
    {
        return gameData.year;
    }

    /// <summary>
    /// Year, month and day setters store and save the value as given, with no range check and no
    /// carry into the next unit. Rollover is up to the caller.
    /// </summary>
    public static void SetYear(int num)
    {
        gameData.year = num;
        SaveGameData(gameData.year, "year");
    }

    public static int GetMonth()
    {
        return gameData.month;
    }

    public static void SetMonth(int num)
    {
        gameData.month = num;
        SaveGameData(gameData.month, "month");
    }

    public static int GetDay()
    {
        return gameData.day;
    }

    public static void SetDay(int num)
    {
        gameData.day = num;
        SaveGameData(gameData.day, "day");
    }

    public static int GetMoneyTotal()
    {
        return gameData.buluo_moneyTotal;
    }

    /// <summary>
    /// Negative totals are clamped to 0 before saving, so SetMoneyTotal(-50) stores 0. The daily
    /// update uses this, so a loss cannot push money below zero.
    /// </summary>
    public static void SetMoneyTotal(int num)
    {
        if (num < 0)
        {
            num = 0;
        }
        gameData.buluo_moneyTotal = num;
        SaveGameData(gameData.buluo_moneyTotal, "buluo_moneyTotal");
    }

    public static int GetShengWang()
    {
        return gameData.buluo_shengwang;
    }

    /// <summary>
    /// Same clamp at 0 as SetMoneyTotal, used by the daily shengwang gain.
    /// </summary>
    public static void SetShengWang(int num)
    {
        if (num < 0)
        {
            num = 0;
        }
        gameData.buluo_shengwang = num;
        SaveGameData(gameData.buluo_shengwang, "buluo_shengwang");
    }


    /// <summary>
    /// Returns the member with the highest ability in that department. The strict comparison keeps
    /// the earlier of two tied members. If the list is empty, or no ability is above 0, the freshly
    /// constructed ZhaoPin is returned.
    /// </summary>
    public static ZhaoPin GetDepartmentLeader(int index)
    {
        List<ZhaoPin> people_list = Get_department_peopleList(index);

        ZhaoPin leader = new ZhaoPin();
        int max_ability = 0;
        for (int i = 0; i < people_list.Count; i++)
        {
            if (people_list[i].ability > max_ability)
            {
                max_ability = people_list[i].ability;
                leader = people_list[i];
            }
        }
        return leader;
    }

    /// <summary>
    /// Forwards to the panel set in Start. It reads no game data itself.
    /// </summary>
    public static void UpdateUI_everyDay()
    {
        mainUI.UpdateUI();
    }

    /// <summary>
    /// Recomputes isLocked for every department as need_level above the current buluo_level, then
    /// saves all eleven fields of that index. A department with need_level 3 is locked at level 2
    /// and unlocked at level 3. It locks again if the level ever drops.
    /// </summary>
    public static void UpdateDepartmentLockStatus()
    {
        int buluo_level = gameData.buluo_level;
        for (int i = 0; i < gameData.buluo_department.Count; i++)
        {
            // A new value is built and stored back, not edited in place. Every field must be
            // copied here, so a field added to Department must also be copied here and in the
            // other rebuild methods, or it would fall back to its default.
            Department department = new Department();

            department.name = gameData.buluo_department[i].name;
            department.departmentIndex = gameData.buluo_department[i].departmentIndex;
            department.level = gameData.buluo_department[i].level;
            department.price = gameData.buluo_department[i].price;
            department.peopleAmount = gameData.buluo_department[i].peopleAmount;
            department.totalSalary = gameData.buluo_department[i].totalSalary;
            department.earnPer = gameData.buluo_department[i].earnPer;
            department.need_level = gameData.buluo_department[i].need_level;
            department.need_money = gameData.buluo_department[i].need_money;
            department.need_shengWang = gameData.buluo_department[i].need_shengWang;

            if (department.need_level > buluo_level)
            {
                department.isLocked = true;
            }
            else
            {
                department.isLocked = false;
            }

            gameData.buluo_department[i] = department;

            SaveGameData(gameData.buluo_department[i].name, "buluo_department_name_" + i);
            SaveGameData(gameData.buluo_department[i].departmentIndex, "buluo_department_departmentIndex_" + i);
            SaveGameData(gameData.buluo_department[i].level, "buluo_department_level_" + i);
            SaveGameData(gameData.buluo_department[i].price, "buluo_department_price_" + i);
            SaveGameData(gameData.buluo_department[i].peopleAmount, "buluo_department_peopleAmount_" + i);
            SaveGameData(gameData.buluo_department[i].totalSalary, "buluo_department_totalSalary_" + i);
            SaveGameData(gameData.buluo_department[i].earnPer, "buluo_department_earnPer_" + i);
            SaveGameData(gameData.buluo_department[i].isLocked, "buluo_department_isLocked_" + i);
            SaveGameData(gameData.buluo_department[i].need_level, "buluo_department_need_level_" + i);
            SaveGameData(gameData.buluo_department[i].need_money, "buluo_department_need_money_" + i);
            SaveGameData(gameData.buluo_department[i].need_shengWang, "buluo_department_need_shengWang_" + i);
        }
    }

    /// <summary>
    /// The building counterpart of UpdateDepartmentLockStatus. It uses the same need_level
    /// comparison with buluo_level and re-saves all ten building fields for each index.
    /// </summary>
    public static void UpdateBuildingLockStatus()
    {
        int buluo_level = gameData.buluo_level;
        for (int i = 0; i < gameData.buluo_building.Count; i++)
        {
            // Copies every field into a new Building for the same reason as in the department
            // version. Only isLocked is recomputed.
            Building building = new Building();

            building.name = gameData.buluo_building[i].name;
            building.departmentIndex = gameData.buluo_building[i].departmentIndex;
            building.level = gameData.buluo_building[i].level;
            building.earnPer = gameData.buluo_building[i].earnPer;
            building.costPer = gameData.buluo_building[i].costPer;
            building.price = gameData.buluo_building[i].price;
            building.need_level = gameData.buluo_building[i].need_level;
            building.need_money = gameData.buluo_building[i].need_money;
            building.need_shengWang = gameData.buluo_building[i].need_shengWang;

            if (building.need_level > buluo_level)
            {
                building.isLocked = true;
            }
            else
            {
                building.isLocked = false;
            }

            gameData.buluo_building[i] = building;

            SaveGameData(gameData.buluo_building[i].name, "buluo_building_name_" + i);
            SaveGameData(gameData.buluo_building[i].departmentIndex, "buluo_building_departmentIndex_" + i);
            SaveGameData(gameData.buluo_building[i].level, "buluo_building_level_" + i);
            SaveGameData(gameData.buluo_building[i].earnPer, "buluo_building_earnPer_" + i);
            SaveGameData(gameData.buluo_building[i].costPer, "buluo_building_costPer_" + i);
            SaveGameData(gameData.buluo_building[i].price, "buluo_building_price_" + i);
            SaveGameData(gameData.buluo_building[i].isLocked, "buluo_building_isLocked_" + i);
            SaveGameData(gameData.buluo_building[i].need_level, "buluo_building_need_level_" + i);
            SaveGameData(gameData.buluo_building[i].need_money, "buluo_building_need_money_" + i);
            SaveGameData(gameData.buluo_building[i].need_shengWang, "buluo_building_need_shengWang_" + i);




        }
    }

    /// <summary>
    /// Appends the candidate at buluo_zhaopin[index] to the staff list and saves it under the next
    /// free index. The candidate stays in buluo_zhaopin, and neither that list nor its keys are
    /// changed here.
    /// </summary>
    public static void AddDepartmentPeopleList(int index)
    {
        // Taken before Add, so it equals the index the appended entry receives. With 3 staff the
        // entry is saved under the _3 keys and the count becomes 4.
        int new_index = gameData.buluo_department_people.Count;

        ZhaoPin info = gameData.buluo_zhaopin[index];

        gameData.buluo_department_people.Add(info);

        SaveGameData(gameData.buluo_department_people[new_index].name, "buluo_department_people_name_" + new_index);
        SaveGameData(gameData.buluo_department_people[new_index].skill, "buluo_department_people_skill_" + new_index);
        SaveGameData(gameData.buluo_department_people[new_index].gender, "buluo_department_people_gender_" + new_index);
        SaveGameData(gameData.buluo_department_people[new_index].department, "buluo_department_people_department_" + new_index);
        SaveGameData(gameData.buluo_department_people[new_index].departmentIndex, "buluo_department_people_departmentIndex_" + new_index);
        SaveGameData(gameData.buluo_department_people[new_index].salary, "buluo_department_people_salary_" + new_index);
        SaveGameData(gameData.buluo_department_people[new_index].ability, "buluo_department_people_ability_" + new_index);

        SaveGameData(gameData.buluo_department_people.Count, "buluo_department_people_count");
    }

    /// <summary>
    /// mSubIndex counts within the department's filtered list, not the global one. After removal,
    /// every remaining entry is re-saved from index 0 because later entries shift down. With 5
    /// staff, removing one rewrites indices 0 to 3 and sets the count to 4. The old _4 keys stay
    /// stored but are no longer read.
    /// </summary>
    public static void RemoveDepartmentPeopleList(int mDepartmentIndex, int mSubIndex)
    {
        ZhaoPin info = Get_department_people(mDepartmentIndex, mSubIndex);
        // List.Remove drops the first element that compares equal to info. If two entries compare
        // equal, the earlier one is removed, which may not be the one picked by mSubIndex.
        gameData.buluo_department_people.Remove(info);

        for (int i = 0; i < gameData.buluo_department_people.Count; i++)
        {
            SaveGameData(gameData.buluo_department_people[i].name, "buluo_department_people_name_" + i);
            SaveGameData(gameData.buluo_department_people[i].skill, "buluo_department_people_skill_" + i);
            SaveGameData(gameData.buluo_department_people[i].gender, "buluo_department_people_gender_" + i);
            SaveGameData(gameData.buluo_department_people[i].department, "buluo_department_people_department_" + i);
            SaveGameData(gameData.buluo_department_people[i].departmentIndex, "buluo_department_people_departmentIndex_" + i);
            SaveGameData(gameData.buluo_department_people[i].salary, "buluo_department_people_salary_" + i);
            SaveGameData(gameData.buluo_department_people[i].ability, "buluo_department_people_ability_" + i);
        }
        SaveGameData(gameData.buluo_department_people.Count, "buluo_department_people_count");

    }

    /// <summary>
    /// Re-saves the in-memory candidate list and its count as they stand. It is meant for code that
    /// has changed gameData.buluo_zhaopin directly.
    /// </summary>
    public static void UpdateZhaoPinList()
    {
        for (int i = 0; i < gameData.buluo_zhaopin.Count; i++)
        {
            SaveGameData(gameData.buluo_zhaopin[i].name, "buluo_zhaopin_name_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].departmentIndex, "buluo_zhaopin_departmentIndex_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].skill, "buluo_zhaopin_skill_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].gender, "buluo_zhaopin_gender_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].department, "buluo_zhaopin_department_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].salary, "buluo_zhaopin_salary_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].ability, "buluo_zhaopin_ability_" + i);
        }
        SaveGameData(gameData.buluo_zhaopin.Count, "buluo_zhaopin_count");
    }

    /// <summary>
    /// Replaces all candidates with zhaoPinListAmount[0] new random ones and saves them. If the new
    /// list is shorter than the old one, keys past the new count stay stored but are not loaded.
    /// </summary>
    public static void GenerateZhaoPinList()
    {
        gameData.buluo_zhaopin = new List<ZhaoPin>();
        for (int i = 0; i < GameTextManager.zhaoPinListAmount[0]; i++)
        {
            gameData.buluo_zhaopin.Add(GetRandomZhaoPin());

            SaveGameData(gameData.buluo_zhaopin[i].name, "buluo_zhaopin_name_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].departmentIndex, "buluo_zhaopin_departmentIndex_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].skill, "buluo_zhaopin_skill_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].gender, "buluo_zhaopin_gender_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].department, "buluo_zhaopin_department_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].salary, "buluo_zhaopin_salary_" + i);
            SaveGameData(gameData.buluo_zhaopin[i].ability, "buluo_zhaopin_ability_" + i);
        }
        SaveGameData(gameData.buluo_zhaopin.Count, "buluo_zhaopin_count");
    }

    /// <summary>
    /// Index i picks both the department and its entries in the increase tables. Each level adds
    /// fixed amounts: a price of 100 with an increase of 50 becomes 150, then 200. No money is
    /// charged and the lock state is not checked here.
    /// </summary>
    public static void AddDepartmentLevel(int index)
    {
        int i = index;
        Department department = new Department();

        department.name = gameData.buluo_department[i].name;
        department.departmentIndex = gameData.buluo_department[i].departmentIndex;
        department.level = gameData.buluo_department[i].level + 1;
        department.price = gameData.buluo_department[i].price + GameTextManager.departmentEarnPer_increasePrice[i];
        department.peopleAmount = gameData.buluo_department[i].peopleAmount;
        department.totalSalary = gameData.buluo_department[i].totalSalary;
        department.earnPer = gameData.buluo_department[i].earnPer + GameTextManager.departmentEarnPer_increaseAmount[i];
        department.isLocked = gameData.buluo_department[i].isLocked;
        department.need_level = gameData.buluo_department[i].need_level;
        department.need_money = gameData.buluo_department[i].need_money;
        department.need_shengWang = gameData.buluo_department[i].need_shengWang;

        gameData.buluo_department[i] = department;

        SaveGameData(gameData.buluo_department[i].name, "buluo_department_name_" + i);
        SaveGameData(gameData.buluo_department[i].departmentIndex, "buluo_department_departmentIndex_" + i);
        SaveGameData(gameData.buluo_department[i].level, "buluo_department_level_" + i);
        SaveGameData(gameData.buluo_department[i].price, "buluo_department_price_" + i);
        SaveGameData(gameData.buluo_department[i].peopleAmount, "buluo_department_peopleAmount_" + i);
        SaveGameData(gameData.buluo_department[i].totalSalary, "buluo_department_totalSalary_" + i);
        SaveGameData(gameData.buluo_department[i].earnPer, "buluo_department_earnPer_" + i);
        SaveGameData(gameData.buluo_department[i].isLocked, "buluo_department_isLocked_" + i);
        SaveGameData(gameData.buluo_department[i].need_level, "buluo_department_need_level_" + i);
        SaveGameData(gameData.buluo_department[i].need_money, "buluo_department_need_money_" + i);
        SaveGameData(gameData.buluo_department[i].need_shengWang, "buluo_department_need_shengWang_" + i);

    }

    /// <summary>
    /// Each level adds fixed per-index increments to earnPer, costPer and price. With costPer 10
    /// and an increase of 5, the cost becomes 15 after one upgrade. No money is charged and the
    /// lock state is not checked.
    /// </summary>
    public static void AddBuildingLevel(int index)
    {
        int i = index;
        Building building = new Building();

        building.name = gameData.buluo_building[i].name;
        building.departmentIndex = gameData.buluo_building[i].departmentIndex;
        building.level = gameData.buluo_building[i].level + 1;
        building.earnPer = gameData.buluo_building[i].earnPer + GameTextManager.deviceEarnPer_increaseAmount[i];
        building.costPer = gameData.buluo_building[i].costPer + GameTextManager.deviceCostPer_increaseAmount[i];
        building.price = gameData.buluo_building[i].price + GameTextManager.deviceEarnPer_increasePrice[i];
        building.isLocked = gameData.buluo_building[i].isLocked;
        building.need_level = gameData.buluo_building[i].need_level;
        building.need_money = gameData.buluo_building[i].need_money;
        building.need_shengWang = gameData.buluo_building[i].need_shengWang;

        gameData.buluo_building[i] = building;

        SaveGameData(gameData.buluo_building[i].name, "buluo_building_name_" + i);
        SaveGameData(gameData.buluo_building[i].departmentIndex, "buluo_building_departmentIndex_" + i);
        SaveGameData(gameData.buluo_building[i].level, "buluo_building_level_" + i);
        SaveGameData(gameData.buluo_building[i].earnPer, "buluo_building_earnPer_" + i);
        SaveGameData(gameData.buluo_building[i].costPer, "buluo_building_costPer_" + i);
        SaveGameData(gameData.buluo_building[i].price, "buluo_building_price_" + i);
        SaveGameData(gameData.buluo_building[i].isLocked, "buluo_building_isLocked_" + i);
        SaveGameData(gameData.buluo_building[i].need_level, "buluo_building_need_level_" + i);
        SaveGameData(gameData.buluo_building[i].need_money, "buluo_building_need_money_" + i);
        SaveGameData(gameData.buluo_building[i].need_shengWang, "buluo_building_need_shengWang_" + i);

    }

    /// <summary>
    /// Maps ability to one of five bands: below 30 gives index 0, 30 to 49 gives 1, 50 to 69 gives
    /// 2, 70 to 89 gives 3, and 90 or more gives 4. The branches cover every int, so the initial
    /// value is never returned. An ability of 55 yields abilityColor[2].
    /// </summary>
    public static string GetAbilityColor(int number)
    {
        string result = "FFFFFF";
        if (number < 30)
        {
            result = GameTextManager.abilityColor[0];
        }
        else if (number >= 30 && number < 50)
        {
            result = GameTextManager.abilityColor[1];
        }
        else if (number >= 50 && number < 70)
        {
            result = GameTextManager.abilityColor[2];
        }
        else if (number >= 70 && number < 90)
        {
            result = GameTextManager.abilityColor[3];
        }
        else if (number >= 90)
        {
            result = GameTextManager.abilityColor[4];
        }
        return result;
    }

    /// <summary>
    /// Maps the six known skill literals to 0 through 5. A name that matches none of them also
    /// returns 0, the same as the first literal.
    /// </summary>
    public static int GetSkillIndex(string skillName)
    {
        int result = 0;

        if (skillName == "莽撞")
        {
            result = 0;
        }
        else if (skillName == "暴躁")
        {
            result = 1;
        }
        else if (skillName == "正常")
        {
            result = 2;
        }
        else if (skillName == "温柔")
        {
            result = 3;
        }
        else if (skillName == "妙手")
        {
            result = 4;
        }
        else if (skillName == "神医")
        {
            result = 5;
        }
        return result;
    }

    /// <summary>
    /// The first two skill literals share skillColor[0], so six names use five colors. Any other
    /// name keeps the initial value.
    /// </summary>
    public static string GetSkillColor(string skillName)
    {
        string result = "FFFFFF";
        if (skillName == "莽撞" || skillName == "暴躁")
        {
            result = GameTextManager.skillColor[0];
        }
        else if (skillName == "正常")
        {
            result = GameTextManager.skillColor[1];
        }
        else if (skillName == "温柔")
        {
            result = GameTextManager.skillColor[2];
        }
        else if (skillName == "妙手")
        {
            result = GameTextManager.skillColor[3];
        }
        else if (skillName == "神医")
        {
            result = GameTextManager.skillColor[4];
        }
        return result;
    }

    /// <summary>
    /// Joins one random entry of name_1 with one of name_2. Both lists must be non-empty, because
    /// the indexer fails on an empty list.
    /// </summary>
    public static string GetRandomRenWuName()
    {
        int random_1 = UnityEngine.Random.Range(0, GameTextManager.name_1.Count);
        int random_2 = UnityEngine.Random.Range(0, GameTextManager.name_2.Count);
        string value_1 = GameTextManager.name_1[random_1];
        string value_2 = GameTextManager.name_2[random_2];
        return value_1 + value_2;
    }

    /// <summary>
    /// This must index skillName the same way GetSkillName does, since the index drawn here also
    /// scales ability.
    /// </summary>
    public static int GetRandomSkillIndex()
    {
        // Weighted pick. Each skillRatio weight is subtracted from a draw of 0 to 99, and the
        // first index that takes the value below zero wins. With weights 10, 20, 40, 20, 8, 2, a
        // draw of 25 becomes 15 and then -5, so index 1 is chosen. If the weights sum to no more
        // than the draw, the loop finishes without breaking and index 0 is returned.
        int result = UnityEngine.Random.Range(0, 100);// (0-99)
        int index = 0;
        for (int i = 0; i < GameTextManager.skillRatio.Count; i++)
        {
            result -= GameTextManager.skillRatio[i];
            if (result < 0)
            {
                index = i;
                break;
            }
        }
        return index;
    }

    /// <summary>
    /// Uses the same weighted draw as GetRandomSkillIndex, but only returns the name, so the caller
    /// cannot scale ability from the index.
    /// </summary>
    public static string GetRandomSkillName()
    {
        int index = GetRandomSkillIndex();
        return GameTextManager.skillName[index];
    }

    public static string GetSkillName(int index)
    {
        return GameTextManager.skillName[index];
    }

    /// <summary>
    /// Counts how many departmentNeedLevel entries the current buluo_level meets and draws from 0
    /// up to that count. With needs 1, 1, 2, 2, 3, 3 and level 2 the count is 4, giving an index
    /// from 0 to 3. This matches the unlocked departments only when needs do not decrease along the
    /// list.
    /// </summary>
    public static int GetRandomDepartmentIndex()
    {
        int result = 0;
        for (int i = 0; i < GameTextManager.departmentNeedLevel.Count; i++)
        {
            if (gameData.buluo_level >= GameTextManager.departmentNeedLevel[i])
            {
                result++;
            }
        }

        // When no entry is met, the count is 0, and Unity's int Range returns its minimum when
        // both bounds are equal, so the result is 0.
        return UnityEngine.Random.Range(0, result);
    }

    /// <summary>
    /// Builds one random candidate. The skill index is drawn once and feeds both the skill name and
    /// the ability scale, so the two stay consistent.
    /// </summary>
    public static ZhaoPin GetRandomZhaoPin()
    {
        ZhaoPin info = new ZhaoPin();
        info.name = GetRandomRenWuName();

        int skillIndex = GetRandomSkillIndex();
        info.skill = GetSkillName(skillIndex);

        info.gender = UnityEngine.Random.Range(1, 3);

        int departmentIndex = GetRandomDepartmentIndex();
        info.department = GameTextManager.departmentName[departmentIndex];
        info.departmentIndex = departmentIndex;
        // Ability is a random abilityNum entry times skill index plus one, plus 4. An entry of 5
        // with skill index 2 gives 5 × 3 + 4 = 19.
        info.ability = GameTextManager.abilityNum[UnityEngine.Random.Range(0, GameTextManager.abilityNum.Length)] * (skillIndex + 1) + 4;
        // The upper bound of the int Range is exclusive. With bounds 2 and 5 the multiplier is 2,
        // 3 or 4, so an ability of 19 gives a salary of 38, 57 or 76.
        info.salary = UnityEngine.Random.Range(GameTextManager.salary[0], GameTextManager.salary[1]) * info.ability;

        return info;
    }

    /// <summary>
    /// Builds the level-1 department for one departmentName index from the GameTextManager tables.
    /// need_money and need_shengWang start at 0, and the lock state follows buluo_level at call
    /// time.
    /// </summary>
    public static Department GetNewDepartment(int index)
    {
        Department department = new Department();

        department.name = GameTextManager.departmentName[index];
        // Integer division pairs consecutive entries: indices 0 and 1 map to 0, and 2 and 3 map to
        // 1.
        department.departmentIndex = index / 2;
        department.level = 1;
        department.price = GameTextManager.departmentPrice[index];
        department.peopleAmount = 0;
        department.totalSalary = 0;
        department.earnPer = GameTextManager.departmentEarnPer[index];
        department.need_level = GameTextManager.departmentNeedLevel[index];
        department.need_money = 0;
        department.need_shengWang = 0;

        if (department.need_level > gameData.buluo_level)
        {
            department.isLocked = true;
        }
        else
        {
            department.isLocked = false;
        }

        return department;
    }

    /// <summary>
    /// Filters the staff list by the department name string, not by each person's stored
    /// departmentIndex. The global order is kept, which defines the sub-indices used by
    /// Get_department_people and RemoveDepartmentPeopleList.
    /// </summary>
    public static List<ZhaoPin> Get_department_peopleList(int departmentIndex)
    {
        List<ZhaoPin> result = new List<ZhaoPin>();
        for (int i = 0; i < gameData.buluo_department_people.Count; i++)
        {
            if (gameData.buluo_department_people[i].department == GameTextManager.departmentName[departmentIndex])
            {
                result.Add(gameData.buluo_department_people[i]);
            }
        }
        return result;
    }

    /// <summary>
    /// The List indexer throws ArgumentOutOfRangeException when subIndex is negative or not below
    /// the number of people in that department.
    /// </summary>
    public static ZhaoPin Get_department_people(int departmentIndex, int subIndex)
    {
        return Get_department_peopleList(departmentIndex)[subIndex];
    }

    /// <summary>
    /// Builds the level-1 building for one deviceName index from the GameTextManager tables.
    /// need_money and need_shengWang are not assigned and keep their default.
    /// </summary>
    public static Building GetNewBuilding(int index)
    {
        Building device = new Building();

        device.name = GameTextManager.deviceName[index];
        // Integer division groups three buildings per department: indices 0 to 2 map to 0, and 3
        // to 5 map to 1.
        device.departmentIndex = index / 3;
        device.level = 1;
        device.price = GameTextManager.devicePrice[index];
        device.earnPer = GameTextManager.deviceEarnPer[index];
        device.costPer = GameTextManager.deviceCostPer[index];
        device.need_level = GameTextManager.deviceNeedLevel[index];

        if (device.need_level > gameData.buluo_level)
        {
            device.isLocked = true;
        }
        else
        {
            device.isLocked = false;
        }

        return device;
    }

    /// <summary>
    /// One day of accounting. Salary, cost, income and cured totals accumulate. The daily patient
    /// count is replaced. Profit is recomputed as income minus cost minus salary, and money moves
    /// by the change in profit. If profit goes from 1000 to 1150, money rises by 150. Nothing is
    /// done on year 1, month 1, day 1.
    /// </summary>
    public static void UpdateDataInfo()
    {
        if (GetYear() == 1 && GetMonth() == 1 && GetDay() == 1)
            return;

        gameData.buluo_peopleTotal = gameData.buluo_department_people.Count;
        SaveGameData(gameData.buluo_peopleTotal, "buluo_peopleTotal");

        int temp_salary = 0;
        for (int i = 0; i < gameData.buluo_department_people.Count; i++)
        {
            // Each salary is divided by 30 with integer division before summing, so a salary of 59
            // adds 1 per day and a salary of 29 adds nothing.
            temp_salary += gameData.buluo_department_people[i].salary / 30;
        }
        gameData.buluo_salaryTotal += temp_salary;
        SaveGameData(gameData.buluo_salaryTotal, "buluo_salaryTotal");


        // The day's patient count is the sum of earnPer over unlocked buildings only.
        int temp_earnPer_total = 0;
        for (int i = 0; i < gameData.buluo_building.Count; i++)
        {
            if (!gameData.buluo_building[i].isLocked)
            {
                temp_earnPer_total += gameData.buluo_building[i].earnPer;
            }
        }
        gameData.buluo_zhaolanDaily = temp_earnPer_total;
        SaveGameData(gameData.buluo_zhaolanDaily, "buluo_zhaolanDaily");

        int temp_costPer_total = 0;
        for (int i = 0; i < gameData.buluo_building.Count; i++)
        {
            if (!gameData.buluo_building[i].isLocked)
            {
                temp_costPer_total += gameData.buluo_building[i].costPer;
            }
        }
        // Unlike salary, the summed building cost is divided by 30 once. A total of 95 adds 3 to
        // costTotal.
        gameData.buluo_costTotal += temp_costPer_total / 30;
        SaveGameData(gameData.buluo_costTotal, "buluo_costTotal");

        // Only the first buluo_level*2 departments earn. The daily patient count is split evenly
        // among them, and each department's own earnPer and Get_department_peopleList are indexed by
        // that same i.
        int department_Total = gameData.buluo_level * 2;
        float buluo_incomeTotal = 0;
        for (int i = 0; i < department_Total; i++)
        {
            // Float division splits patients evenly across departments. 100 patients at level 2
            // gives 4 departments and 25.0 each. buluo_level * 2 must not exceed the number of
            // departments, or the indexer below fails.
            float zhaolanNum = gameData.buluo_zhaolanDaily / (float)department_Total;
            float earnPer = gameData.buluo_department[i].earnPer;

            float tempAmount = 0;
            int tempSalary = 0;
            List<ZhaoPin> list = Get_department_peopleList(i);
            for (int j = 0; j < list.Count; j++)
            {
                // Each member adds ability / 10 times the department's earnPer. An ability of 19
                // with earnPer 4 adds 7.6, which at 25 patients yields 190.
                tempAmount += (list[j].ability / 10.0f * earnPer);
                tempSalary += list[j].salary;
            }
            float result = zhaolanNum * tempAmount;
            buluo_incomeTotal += result;
            // The department's running income gains that day's result minus its summed salaries
            // divided by 30, cast to int. With a result of 190 and salaries of 570, it gains 190 -
            // 19 = 171.
            gameData.buluo_departmentIncome[i] += (int)(result - tempSalary / 30);
            SaveGameData(gameData.buluo_departmentIncome[i], "buluo_departmentIncome_" + i);

        }
        // The float total is truncated once. incomeThisMonth from NextYear_Action_Shijian_Panel is
        // added again on every call.
        gameData.buluo_incomeTotal += (int)buluo_incomeTotal;
        gameData.buluo_incomeTotal += NextYear_Action_Shijian_Panel.incomeThisMonth;
        SaveGameData(gameData.buluo_incomeTotal, "buluo_incomeTotal");

        int tempProfit_before = gameData.buluo_profitTotal;
        // Profit is a running figure recomputed from the three cumulative totals, not accumulated
        // day by day. The previous value is kept so that only the difference reaches money.
        gameData.buluo_profitTotal = gameData.buluo_incomeTotal - gameData.buluo_costTotal - gameData.buluo_salaryTotal;
        SaveGameData(gameData.buluo_profitTotal, "buluo_profitTotal");

        gameData.buluo_peopleCured += temp_earnPer_total;
        SaveGameData(gameData.buluo_peopleCured, "buluo_peopleCured");

        // Money gains the profit difference, clamped at 0. Shengwang gains a tenth of the patient
        // count by integer division, so 95 patients add 9.
        SetMoneyTotal(gameData.buluo_moneyTotal + (gameData.buluo_profitTotal - tempProfit_before));
        SetShengWang(GetShengWang() + temp_earnPer_total / 10);

    }

    /// <summary>
    /// Repeats only the patient-count and cost steps of UpdateDataInfo, with no first-day check.
    /// Each call adds one more day of building cost to costTotal. Salaries, income, profit and
    /// money are left unchanged.
    /// </summary>
    public static void UpdateDataInfo_upgrade()
    {
        int temp_earnPer_total = 0;
        for (int i = 0; i < gameData.buluo_building.Count; i++)
        {
            if (!gameData.buluo_building[i].isLocked)
            {
                temp_earnPer_total += gameData.buluo_building[i].earnPer;
            }
        }
        gameData.buluo_zhaolanDaily = temp_earnPer_total;
        SaveGameData(gameData.buluo_zhaolanDaily, "buluo_zhaolanDaily");

        int temp_costPer_total = 0;
        for (int i = 0; i < gameData.buluo_building.Count; i++)
        {
            if (!gameData.buluo_building[i].isLocked)
            {
                temp_costPer_total += gameData.buluo_building[i].costPer;
            }
        }
        gameData.buluo_costTotal += temp_costPer_total / 30;
        SaveGameData(gameData.buluo_costTotal, "buluo_costTotal");



    }

    /// <summary>
    /// Forwards to UpdateDataInfo only. It neither advances the date nor refreshes the UI.
    /// </summary>
    public static void UpdateDataEveryday()
    {
        UpdateDataInfo();
    }


}
