/*
 * Builds fixed lookup tables of game data and publishes them through static fields, so any code
 * can read them without holding a reference to the component. When Unity calls Awake on an
 * instance, it runs each Set_ method. Each Set_ method fills a fresh local Dictionary whose
 * integer keys run without gaps from 0, then swaps it into its static field with one assignment.
 * No Set_ method reads another table, so the call order in Awake does not change the result. Until
 * Awake has run, every static table field is null. Related tables share one key space: the
 * department tables use keys 0 to 17 and the device tables use keys 0 to 26.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tables are static, so all instances share them. Each instance that wakes replaces every
/// table with a new object, and a reference taken before that keeps pointing at the earlier
/// dictionary.
/// </summary>
public class GameTextManager : MonoBehaviour
{
	/// <summary>
	/// Returns a new one-element array holding 100000 on every call, so a caller that changes the
	/// element does not affect later callers. It reads none of the static tables, so it works
	/// before Awake has run.
	/// </summary>
	public static int[] Get_totalMoney()
	{
		return new int[] { 100000 };
	}

	/// <summary>
	/// Filled by Set_name. name_1 holds single-character entries under keys 0 to 59, and name_2
	/// holds one- or two-character entries under keys 0 to 99.
	/// </summary>
	public static Dictionary<int, string> name_1;
    public static Dictionary<int, string> name_2;
    /// <summary>
    /// Filled together by Set_group_name, with keys 0 to 16, 0 to 17 and 0 to 10 respectively.
    /// </summary>
    public static Dictionary<int, string> group_name_1;
    public static Dictionary<int, string> group_name_2;
    public static Dictionary<int, string> group_name_3;
    /// <summary>
    /// Each of these three tables lists its values from highest at key 0 to lowest at the last key.
    /// Step has keys 0 to 9, and the other two have keys 0 to 10.
    /// </summary>
    public static Dictionary<int, int> leaderboardStep;
    public static Dictionary<int, int> leaderboardMoney;
    public static Dictionary<int, int> leaderboardShengwang;
    /// <summary>
    /// skillName and skillRatio share keys 0 to 5, so one key looks up both the text and the weight
    /// of the same entry.
    /// </summary>
    public static Dictionary<int, string> skillName;
    public static Dictionary<int, int> skillRatio;
    /// <summary>
    /// Both hold five bracketed hex colour strings under keys 0 to 4.
    /// </summary>
    public static Dictionary<int, string> skillColor;
    public static Dictionary<int, string> abilityColor;
    /// <summary>
    /// These three tables share keys 0 to 8 with departmentPeopleLimit, one key per level.
    /// </summary>
    public static Dictionary<int, string> departmentLevelName;
    public static Dictionary<int, int> departmentLevelNeed_money;
    public static Dictionary<int, int> departmentLevelNeed_shengwang;
    /// <summary>
    /// Small tables with two and three entries, filled by Set_salary and Set_eventRatio.
    /// </summary>
    public static Dictionary<int, int> salary;
    public static Dictionary<int, int> eventRatio;
    /// <summary>
    /// Limits that grow with the level key; see Set_departmentPeopleLimit for the rule.
    /// </summary>
    public static Dictionary<int, int> departmentPeopleLimit;
    public static Dictionary<int, int> zhaoPinListAmount;
    /// <summary>
    /// Parallel tables indexed by the same department key, 0 to 17. A new department needs an entry
    /// under its key in every one of them, or an indexer lookup throws KeyNotFoundException.
    /// </summary>
    public static Dictionary<int, string> departmentName;
    public static Dictionary<int, int> departmentPrice;
    public static Dictionary<int, int> departmentEarnPer;
    public static Dictionary<int, int> departmentEarnPer_increaseAmount;
    public static Dictionary<int, int> departmentEarnPer_increasePrice;
    public static Dictionary<int, int> departmentNeedLevel;
    /// <summary>
    /// Parallel tables indexed by the same device key, 0 to 26. Like the department tables, each
    /// device key must be present in all seven.
    /// </summary>
    public static Dictionary<int, string> deviceName;
    public static Dictionary<int, int> devicePrice;
    public static Dictionary<int, int> deviceEarnPer;
    public static Dictionary<int, int> deviceEarnPer_increaseAmount;
    public static Dictionary<int, int> deviceEarnPer_increasePrice;
    public static Dictionary<int, int> deviceCostPer;
    public static Dictionary<int, int> deviceCostPer_increaseAmount;
    public static Dictionary<int, int> deviceNeedLevel;
    /// <summary>
    /// gameAds_monthEnd and questionReward have two entries each, and fightReward holds float
    /// values under keys 0 to 5.
    /// </summary>
    public static Dictionary<int, int> gameAds_monthEnd;
    public static Dictionary<int, int> questionReward;
    public static Dictionary<int, float> fightReward;
    /// <summary>
    /// A fixed array rather than a dictionary, so it is read by position 0 to 10, not by key
    /// lookup.
    /// </summary>
    public static int[] abilityNum;
    /// <summary>
    /// Unity calls Awake once per component instance when it loads, before Start, so scripts that
    /// read these tables in their own Start see them filled. A script that reads them in its own
    /// Awake may run first and find null.
    /// </summary>
    void Awake()
    {
        Set_name();
        Set_group_name();
        Set_leaderboardStep();
        Set_leaderboardMoney();
        Set_leaderboardShengwang();
        // Set_group_name runs a second time here. It builds three new dictionaries and replaces
        // those from the first call, so no duplicate-key exception occurs and the contents come
        // out the same.
        Set_group_name();
        Set_skillName();
        Set_skillRatio();
        Set_skillColor();
        Set_abilityColor();
        Set_departmentLevelName();
        Set_departmentLevelNeed_money();
        Set_departmentLevelNeed_shengwang();
        Set_departmentPeopleLimit();
        Set_zhaoPinListAmount();
        Set_salary();
        Set_eventRatio();
        Set_departmentName();
        Set_departmentPrice();
        Set_departmentEarnPer();
        Set_departmentEarnPer_increaseAmount();
        Set_departmentEarnPer_increasePrice();
        Set_departmentNeedLevel();
        Set_deviceName();
        Set_devicePrice();
        Set_deviceEarnPer();
        Set_deviceEarnPer_increaseAmount();
        Set_deviceEarnPer_increasePrice();
        Set_deviceCostPer();
        Set_deviceCostPer_increaseAmount();
        Set_deviceNeedLevel();
        Set_gameAds_monthEnd();
        Set_questionReward();
        Set_fightReward();
        Set_abilityNum();
    }
    /// <summary>
    /// Builds two tables and assigns each to its field only after it is fully filled, so a reader
    /// never sees a half-built dictionary through the static field. Dictionary.Add throws
    /// ArgumentException on a repeated key, so any new entry needs the next unused key.
    /// </summary>
    public static void Set_name() 
    {
        Dictionary<int, string> data_1 = new Dictionary<int, string>();
        data_1.Add(0, "李");
        data_1.Add(1, "王");
        data_1.Add(2, "张");
        data_1.Add(3, "刘");
        data_1.Add(4, "陈");
        data_1.Add(5, "杨");
        data_1.Add(6, "赵");
        data_1.Add(7, "黄");
        data_1.Add(8, "周");
        data_1.Add(9, "吴");
        data_1.Add(10, "徐");
        data_1.Add(11, "孙");
        data_1.Add(12, "胡");
        data_1.Add(13, "朱");
        data_1.Add(14, "高");
        data_1.Add(15, "林");
        data_1.Add(16, "何");
        data_1.Add(17, "郭");
        data_1.Add(18, "马");
        data_1.Add(19, "罗");
        data_1.Add(20, "梁");
        data_1.Add(21, "宋");
        data_1.Add(22, "郑");
        data_1.Add(23, "谢");
        data_1.Add(24, "韩");
        data_1.Add(25, "唐");
        data_1.Add(26, "冯");
        data_1.Add(27, "于");
        data_1.Add(28, "董");
        data_1.Add(29, "萧");
        data_1.Add(30, "程");
        data_1.Add(31, "柴");
        data_1.Add(32, "袁");
        data_1.Add(33, "邓");
        data_1.Add(34, "许");
        data_1.Add(35, "傅");
        data_1.Add(36, "沈");
        data_1.Add(37, "曾");
        data_1.Add(38, "彭");
        data_1.Add(39, "吕");
        data_1.Add(40, "苏");
        data_1.Add(41, "卢");
        data_1.Add(42, "蒋");
        data_1.Add(43, "蔡");
        data_1.Add(44, "贾");
        data_1.Add(45, "丁");
        data_1.Add(46, "魏");
        data_1.Add(47, "薛");
        data_1.Add(48, "叶");
        data_1.Add(49, "阎");
        data_1.Add(50, "余");
        data_1.Add(51, "潘");
        data_1.Add(52, "杜");
        data_1.Add(53, "戴");
        data_1.Add(54, "夏");
        data_1.Add(55, "钟");
        data_1.Add(56, "汪");
        data_1.Add(57, "田");
        data_1.Add(58, "任");
        data_1.Add(59, "姜");
        name_1 = data_1;

        // Values may repeat (the same text appears under keys 1 and 34) because only keys must be
        // unique. With 100 keys from 0 to 99, any index from 0 to Count - 1 is a valid key.
        Dictionary<int, string> data_2 = new Dictionary<int, string>();
        data_2.Add(0, "俊杰");
        data_2.Add(1, "波");
        data_2.Add(2, "广亮");
        data_2.Add(3, "济");
        data_2.Add(4, "月");
        data_2.Add(5, "俊");
        data_2.Add(6, "勇");
        data_2.Add(7, "楠");
        data_2.Add(8, "杰");
        data_2.Add(9, "瑞宣");
        data_2.Add(10, "亮");
        data_2.Add(11, "宇");
        data_2.Add(12, "建永");
        data_2.Add(13, "睿明");
        data_2.Add(14, "宗山");
        data_2.Add(15, "斌");
        data_2.Add(16, "靖宇");
        data_2.Add(17, "超");
        data_2.Add(18, "嘉");
        data_2.Add(19, "阳");
        data_2.Add(20, "洁");
        data_2.Add(21, "文东");
        data_2.Add(22, "佳");
        data_2.Add(23, "海");
        data_2.Add(24, "晶");
        data_2.Add(25, "永");
        data_2.Add(26, "鹏飞");
        data_2.Add(27, "雅");
        data_2.Add(28, "林");
        data_2.Add(29, "健");
        data_2.Add(30, "珂");
        data_2.Add(31, "文玉");
        data_2.Add(32, "洋");
        data_2.Add(33, "卓");
        data_2.Add(34, "波");
        data_2.Add(35, "希平");
        data_2.Add(36, "立峰");
        data_2.Add(37, "嘉琪");
        data_2.Add(38, "云");
        data_2.Add(39, "志强");
        data_2.Add(40, "小艺");
        data_2.Add(41, "骏");
        data_2.Add(42, "鹏");
        data_2.Add(43, "磊");
        data_2.Add(44, "哲");
        data_2.Add(45, "松");
        data_2.Add(46, "玉玲");
        data_2.Add(47, "丹");
        data_2.Add(48, "启明");
        data_2.Add(49, "佳");
        data_2.Add(50, "余");
        data_2.Add(51, "大方");
        data_2.Add(52, "玉华");
        data_2.Add(53, "芬");
        data_2.Add(54, "江波");
        data_2.Add(55, "琪");
        data_2.Add(56, "宏");
        data_2.Add(57, "田");
        data_2.Add(58, "文文");
        data_2.Add(59, "姜");
        data_2.Add(60, "向辉");
        data_2.Add(61, "清洋");
        data_2.Add(62, "燕红");
        data_2.Add(63, "金月");
        data_2.Add(64, "景阳");
        data_2.Add(65, "子涵");
        data_2.Add(66, "正浩");
        data_2.Add(67, "新开");
        data_2.Add(68, "小菲");
        data_2.Add(69, "海燕");
        data_2.Add(70, "洋洋");
        data_2.Add(71, "蕾");
        data_2.Add(72, "凌云");
        data_2.Add(73, "万里");
        data_2.Add(74, "辉");
        data_2.Add(75, "兆君");
        data_2.Add(76, "源");
        data_2.Add(77, "柔");
        data_2.Add(78, "少飞");
        data_2.Add(79, "明");
        data_2.Add(80, "小双");
        data_2.Add(81, "心远");
        data_2.Add(82, "小龙");
        data_2.Add(83, "一飞");
        data_2.Add(84, "诚诚");
        data_2.Add(85, "仲文");
        data_2.Add(86, "宪君");
        data_2.Add(87, "珠霞");
        data_2.Add(88, "晓天");
        data_2.Add(89, "元庆");
        data_2.Add(90, "林良");
        data_2.Add(91, "红霞");
        data_2.Add(92, "仲礼");
        data_2.Add(93, "雅春");
        data_2.Add(94, "日胜");
        data_2.Add(95, "春城");
        data_2.Add(96, "雯雯");
        data_2.Add(97, "雅彤");
        data_2.Add(98, "秋燕");
        data_2.Add(99, "一峰");
        name_2 = data_2;
    }
    /// <summary>
    /// Fills three separate tables in order. Each is assigned after its last Add, so an exception
    /// partway through leaves the earlier tables replaced and the later ones unchanged.
    /// </summary>
    public static void Set_group_name() 
    {
        Dictionary<int, string> data_1 = new Dictionary<int, string>();
        data_1.Add(0, "东");
        data_1.Add(1, "西");
        data_1.Add(2, "南");
        data_1.Add(3, "北");
        data_1.Add(4, "中");
        data_1.Add(5, "红");
        data_1.Add(6, "白");
        data_1.Add(7, "大");
        data_1.Add(8, "双");
        data_1.Add(9, "天");
        data_1.Add(10, "汉");
        data_1.Add(11, "长");
        data_1.Add(12, "沙");
        data_1.Add(13, "沧");
        data_1.Add(14, "平");
        data_1.Add(15, "高");
        data_1.Add(16, "百");
        group_name_1 = data_1;

        // Like name_2, this table repeats one value, under keys 14 and 16. That is allowed because
        // only keys must be unique.
        Dictionary<int, string> data_2 = new Dictionary<int, string>();
        data_2.Add(0, "庆");
        data_2.Add(1, "门");
        data_2.Add(2, "河");
        data_2.Add(3, "山");
        data_2.Add(4, "台");
        data_2.Add(5, "江");
        data_2.Add(6, "石");
        data_2.Add(7, "兰");
        data_2.Add(8, "城");
        data_2.Add(9, "庄");
        data_2.Add(10, "溪");
        data_2.Add(11, "原");
        data_2.Add(12, "峰");
        data_2.Add(13, "州");
        data_2.Add(14, "阳");
        data_2.Add(15, "川");
        data_2.Add(16, "阳");
        data_2.Add(17, "湖");
        group_name_2 = data_2;

        Dictionary<int, string> data_3 = new Dictionary<int, string>();
        data_3.Add(0, "第一");
        data_3.Add(1, "第二");
        data_3.Add(2, "第三");
        data_3.Add(3, "第四");
        data_3.Add(4, "第五");
        data_3.Add(5, "第六");
        data_3.Add(6, "第七");
        data_3.Add(7, "第八");
        data_3.Add(8, "第九");
        data_3.Add(9, "人民");
        data_3.Add(10, "中心");
        group_name_3 = data_3;
    }
    /// <summary>
    /// Ten entries. Values fall from 35640 at key 0 to 24480 at key 9, so a lower key always holds
    /// a higher value.
    /// </summary>
    public static void Set_leaderboardStep()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 35640);
        data.Add(1, 34200);
        data.Add(2, 33120);
        data.Add(3, 32040);
        data.Add(4, 30960);
        data.Add(5, 29880);
        data.Add(6, 28800);
        data.Add(7, 27720);
        data.Add(8, 26640);
        data.Add(9, 24480);
        leaderboardStep = data;
    }
    /// <summary>
    /// Eleven entries falling from 1000000 at key 0 to 70000 at key 10. Every value fits easily in
    /// an int.
    /// </summary>
    public static void Set_leaderboardMoney()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 1000000);
        data.Add(1, 800000);
        data.Add(2, 600000);
        data.Add(3, 500000);
        data.Add(4, 400000);
        data.Add(5, 300000);
        data.Add(6, 200000);
        data.Add(7, 100000);
        data.Add(8, 90000);
        data.Add(9, 80000);
        data.Add(10, 70000);
        leaderboardMoney = data;
    }
    /// <summary>
    /// Eleven entries falling from 10000 at key 0 to 900 at key 10, in steps of 1000 down to key 9.
    /// </summary>
    public static void Set_leaderboardShengwang() 
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 10000);
        data.Add(1, 9000);
        data.Add(2, 8000);
        data.Add(3, 7000);
        data.Add(4, 6000);
        data.Add(5, 5000);
        data.Add(6, 4000);
        data.Add(7, 3000);
        data.Add(8, 2000);
        data.Add(9, 1000);
        data.Add(10, 900);
        leaderboardShengwang = data;
    }
    /// <summary>
    /// Holds a single entry, 50 under key 0. An indexer lookup with any other key throws
    /// KeyNotFoundException.
    /// </summary>
    public static void Set_zhaoPinListAmount()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 50);
        zhaoPinListAmount = data;
    }
    /// <summary>
    /// Each value equals its key plus 5: key 0 gives 5 and key 8 gives 8 + 5 = 13. The keys 0 to 8
    /// match those of departmentLevelName.
    /// </summary>
    public static void Set_departmentPeopleLimit()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 5);
        data.Add(1, 6);
        data.Add(2, 7);
        data.Add(3, 8);
        data.Add(4, 9);
        data.Add(5, 10);
        data.Add(6, 11);
        data.Add(7, 12);
        data.Add(8, 13);
        departmentPeopleLimit = data;
    }
    /// <summary>
    /// Nine names under keys 0 to 8. The money and shengwang requirement tables use the same keys,
    /// so one level key reads the name and both requirements.
    /// </summary>
    public static void Set_departmentLevelName()
    {
        Dictionary<int, string> data = new Dictionary<int, string>();
        data.Add(0, "一级丙等");
        data.Add(1, "一级乙等");
        data.Add(2, "一级甲等");
        data.Add(3, "二级丙等");
        data.Add(4, "二级乙等");
        data.Add(5, "二级甲等");
        data.Add(6, "三级丙等");
        data.Add(7, "三级乙等");
        data.Add(8, "三级甲等");
		departmentLevelName = data;
    }
    
    /// <summary>
    /// Values rise with the key, from 10000 at key 0 to 10000000 at key 8. The largest stays well
    /// below int.MaxValue, about 2.1 billion.
    /// </summary>
    public static void Set_departmentLevelNeed_money()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 10000);
        data.Add(1, 50000);
        data.Add(2, 100000);
        data.Add(3, 500000);
        data.Add(4, 1000000);
        data.Add(5, 2000000);
        data.Add(6, 4000000);
        data.Add(7, 7000000);
        data.Add(8, 10000000);
        departmentLevelNeed_money = data;
    }
    /// <summary>
    /// Values rise with the key, from 200 at key 0 to 50000000 at key 8. Sums of these in int
    /// arithmetic stay in range only while the total is under about 2.1 billion.
    /// </summary>
    public static void Set_departmentLevelNeed_shengwang()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 200);
        data.Add(1, 500);
        data.Add(2, 1000);
        data.Add(3, 10000);
        data.Add(4, 20000);
        data.Add(5, 100000);
        data.Add(6, 5000000);
        data.Add(7, 10000000);
        data.Add(8, 50000000);
        departmentLevelNeed_shengwang = data;
    }
    /// <summary>
    /// Two entries: 350 under key 0 and 400 under key 1.
    /// </summary>
    public static void Set_salary()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 350);
        data.Add(1, 400);
        salary = data;
    }
    /// <summary>
    /// Three entries whose values add up to 70. Keys 0 and 2 share the value 10.
    /// </summary>
    public static void Set_eventRatio()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 10);
        data.Add(1, 50);
        data.Add(2, 10);
        eventRatio = data;
    }
    /// <summary>
    /// Each value is six hex digits in square brackets, read as red, green and blue pairs. For
    /// example, FF0000 is full red and FFFFFF is white.
    /// </summary>
    public static void Set_skillColor()
    {
        Dictionary<int, string> data = new Dictionary<int, string>();
        data.Add(0, "[FFFFFF]");
        data.Add(1, "[FCFD0B]");
        data.Add(2, "[1CFF00]");
        data.Add(3, "[FF9400]");
        data.Add(4, "[FF0000]");
        skillColor = data;
    }
    /// <summary>
    /// Holds the same five strings under the same keys as skillColor, but as its own dictionary.
    /// Changing an entry in one leaves the other untouched.
    /// </summary>
    public static void Set_abilityColor()
    {
        Dictionary<int, string> data = new Dictionary<int, string>();
        data.Add(0, "[FFFFFF]");
        data.Add(1, "[FCFD0B]");
        data.Add(2, "[1CFF00]");
        data.Add(3, "[FF9400]");
        data.Add(4, "[FF0000]");
        abilityColor = data;
    }



    /// <summary>
    /// Six names under keys 0 to 5, the same key set that Set_skillRatio fills.
    /// </summary>
    public static void Set_skillName()
    {
        Dictionary<int, string> data = new Dictionary<int, string>();
        data.Add(0, "莽撞");
        data.Add(1, "暴躁");
        data.Add(2, "正常");
        data.Add(3, "温柔");
        data.Add(4, "妙手");
        data.Add(5, "神医");
        skillName = data;
    }
    /// <summary>
    /// The weights add up to 100 (50 + 30 + 10 + 5 + 4 + 1), so each value is also its share of the
    /// total in percent. Key 0 carries the most weight and key 5 the least.
    /// </summary>
    public static void Set_skillRatio()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 50);
        data.Add(1, 30);
        data.Add(2, 10);
        data.Add(3, 5);
        data.Add(4, 4);
        data.Add(5, 1);
        skillRatio = data;
    }
    /// <summary>
    /// Eighteen names under keys 0 to 17. This key is the index that every other department table
    /// is keyed by.
    /// </summary>
    public static void Set_departmentName()
    {
        Dictionary<int, string> data = new Dictionary<int, string>();
        data.Add(0, "内科");
        data.Add(1, "外科");
        data.Add(2, "眼科");
        data.Add(3, "耳鼻科");
        data.Add(4, "口腔科");
        data.Add(5, "儿科");
        data.Add(6, "产科");
        data.Add(7, "妇科");
        data.Add(8, "肿瘤科");
        data.Add(9, "心内科");
        data.Add(10, "骨科");
        data.Add(11, "皮肤科");
        data.Add(12, "中医科");
        data.Add(13, "呼吸科");
        data.Add(14, "神经科");
        data.Add(15, "脑科");
        data.Add(16, "血液科");
        data.Add(17, "感染科");
        departmentName = data;
    }
    /// <summary>
    /// One price per department key. The values do not rise with the key: for example, key 12 holds
    /// the lowest price, 50000.
    /// </summary>
    public static void Set_departmentPrice()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 100000);
        data.Add(1, 150000);
        data.Add(2, 200000);
        data.Add(3, 200000);
        data.Add(4, 250000);
        data.Add(5, 300000);
        data.Add(6, 600000);
        data.Add(7, 150000);
        data.Add(8, 700000);
        data.Add(9, 400000);
        data.Add(10, 300000);
        data.Add(11, 100000);
        data.Add(12, 50000);
        data.Add(13, 500000);
        data.Add(14, 600000);
        data.Add(15, 600000);
        data.Add(16, 500000);
        data.Add(17, 999999999);
        departmentPrice = data;
    }
    /// <summary>
    /// Per-department values under the same keys 0 to 17. From key 0 they climb in steps of 50000,
    /// with pairs such as keys 2 and 3 repeating a value.
    /// </summary>
    public static void Set_departmentEarnPer_increasePrice()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 100000);
        data.Add(1, 150000);
        data.Add(2, 200000);
        data.Add(3, 200000);
        data.Add(4, 250000);
        data.Add(5, 300000);
        data.Add(6, 300000);
        data.Add(7, 350000);
        data.Add(8, 400000);
        data.Add(9, 400000);
        data.Add(10, 450000);
        data.Add(11, 500000);
        data.Add(12, 500000);
        data.Add(13, 550000);
        data.Add(14, 600000);
        data.Add(15, 600000);
        data.Add(16, 650000);
        data.Add(17, 999999999);
        departmentEarnPer_increasePrice = data;
    }
    /// <summary>
    /// Per-department values under keys 0 to 17. They range from 4 at key 12 to 150 at key 8.
    /// </summary>
    public static void Set_departmentEarnPer()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 5);
        data.Add(1, 5);
        data.Add(2, 8);
        data.Add(3, 6);
        data.Add(4, 10);
        data.Add(5, 10);
        data.Add(6, 20);
        data.Add(7, 12);
        data.Add(8, 150);
        data.Add(9, 40);
        data.Add(10, 80);
        data.Add(11, 16);
        data.Add(12, 4);
        data.Add(13, 8);
        data.Add(14, 90);
        data.Add(15, 100);
        data.Add(16, 80);
        data.Add(17, 22);
        departmentEarnPer = data;
    }
    /// <summary>
    /// Matches departmentEarnPer at every key except three. Keys 8, 10 and 16 hold 200, 200 and 120
    /// here, against 150, 80 and 80 there.
    /// </summary>
    public static void Set_departmentEarnPer_increaseAmount()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 5);
        data.Add(1, 5);
        data.Add(2, 8);
        data.Add(3, 6);
        data.Add(4, 10);
        data.Add(5, 10);
        data.Add(6, 20);
        data.Add(7, 12);
        data.Add(8, 200);
        data.Add(9, 40);
        data.Add(10, 200);
        data.Add(11, 16);
        data.Add(12, 4);
        data.Add(13, 8);
        data.Add(14, 90);
        data.Add(15, 100);
        data.Add(16, 120);
        data.Add(17, 22);
        departmentEarnPer_increaseAmount = data;
    }
    /// <summary>
    /// Each pair of consecutive keys shares a value, following k / 2 + 1 with integer division. For
    /// example, key 5 gives 2 + 1 = 3 and key 17 gives 8 + 1 = 9, so the values run from 1 to 9.
    /// </summary>
    public static void Set_departmentNeedLevel()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 1);
        data.Add(1, 1);
        data.Add(2, 2);
        data.Add(3, 2);
        data.Add(4, 3);
        data.Add(5, 3);
        data.Add(6, 4);
        data.Add(7, 4);
        data.Add(8, 5);
        data.Add(9, 5);
        data.Add(10, 6);
        data.Add(11, 6);
        data.Add(12, 7);
        data.Add(13, 7);
        data.Add(14, 8);
        data.Add(15, 8);
        data.Add(16, 9);
        data.Add(17, 9);
        departmentNeedLevel = data;
    }
    /// <summary>
    /// Twenty-seven names under keys 0 to 26. This key is the index that every other device table
    /// is keyed by.
    /// </summary>
    public static void Set_deviceName()
    {
        Dictionary<int, string> data = new Dictionary<int, string>();
        data.Add(0, "挂号处");
        data.Add(1, "药房");
        data.Add(2, "候诊大厅");
        data.Add(3, "眼动图仪");
        data.Add(4, "诊疗室");
        data.Add(5, "综合测定仪");
        data.Add(6, "病床");
        data.Add(7, "住院部");
        data.Add(8, "激光治疗仪");
        data.Add(9, "胎儿监护仪");
        data.Add(10, "胎儿心电图机");
        data.Add(11, "妇科诊疗仪");
        data.Add(12, "心脏起搏器");
        data.Add(13, "肿瘤聚焦刀");
        data.Add(14, "心电图机");
        data.Add(15, "消毒室");
        data.Add(16, "雾化器");
        data.Add(17, "放射中心");
        data.Add(18, "肺功能测定仪");
        data.Add(19, "呼吸机");
        data.Add(20, "肺量仪");
        data.Add(21, "红外热像仪");
        data.Add(22, "脑电图机");
        data.Add(23, "脑电波分析仪");
        data.Add(24, "CT机");
        data.Add(25, "免疫测定仪");
        data.Add(26, "血液分析仪");
        deviceName = data;
    }
    /// <summary>
    /// One price per device key, ranging from 65000 at key 16 up to the entry at key 26.
    /// </summary>
    public static void Set_devicePrice()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 80000);
        data.Add(1, 150000);
        data.Add(2, 500000);
        data.Add(3, 200000);
        data.Add(4, 250000);
        data.Add(5, 300000);
        data.Add(6, 80000);
        data.Add(7, 350000);
        data.Add(8, 400000);
        data.Add(9, 400000);
        data.Add(10, 85000);
        data.Add(11, 150000);
        data.Add(12, 150000);
        data.Add(13, 550000);
        data.Add(14, 90000);
        data.Add(15, 600000);
        data.Add(16, 65000);
        data.Add(17, 700000);
        data.Add(18, 170000);
        data.Add(19, 275000);
        data.Add(20, 180000);
        data.Add(21, 80000);
        data.Add(22, 185000);
        data.Add(23, 190000);
        data.Add(24, 290000);
        data.Add(25, 195000);
        data.Add(26, 999999999);
        devicePrice = data;
    }
    /// <summary>
    /// Per-device values under keys 0 to 26. They follow no steady rise; for example, key 13 holds
    /// 550000 while its neighbours hold 50000 and 60000.
    /// </summary>
    public static void Set_deviceEarnPer_increasePrice()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 10000);
        data.Add(1, 15000);
        data.Add(2, 20000);
        data.Add(3, 20000);
        data.Add(4, 25000);
        data.Add(5, 30000);
        data.Add(6, 30000);
        data.Add(7, 95000);
        data.Add(8, 40000);
        data.Add(9, 40000);
        data.Add(10, 45000);
        data.Add(11, 50000);
        data.Add(12, 50000);
        data.Add(13, 550000);
        data.Add(14, 60000);
        data.Add(15, 60000);
        data.Add(16, 65000);
        data.Add(17, 270000);
        data.Add(18, 170000);
        data.Add(19, 75000);
        data.Add(20, 80000);
        data.Add(21, 20000);
        data.Add(22, 40000);
        data.Add(23, 50000);
        data.Add(24, 22000);
        data.Add(25, 25000);
        data.Add(26, 90000);
        deviceEarnPer_increasePrice = data;
    }
    /// <summary>
    /// The values repeat 5, 7, 9 by key modulo 3: remainder 0 gives 5, 1 gives 7 and 2 gives 9. For
    /// example, key 13 gives 13 % 3 = 1, so 7.
    /// </summary>
    public static void Set_deviceEarnPer()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 5);
        data.Add(1, 7);
        data.Add(2, 9);
        data.Add(3, 5);
        data.Add(4, 7);
        data.Add(5, 9);
        data.Add(6, 5);
        data.Add(7, 7);
        data.Add(8, 9);
        data.Add(9, 5);
        data.Add(10, 7);
        data.Add(11, 9);
        data.Add(12, 5);
        data.Add(13, 7);
        data.Add(14, 9);
        data.Add(15, 5);
        data.Add(16, 7);
        data.Add(17, 9);
        data.Add(18, 5);
        data.Add(19, 7);
        data.Add(20, 9);
        data.Add(21, 5);
        data.Add(22, 7);
        data.Add(23, 9);
        data.Add(24, 5);
        data.Add(25, 7);
        data.Add(26, 9);
        deviceEarnPer = data;
    }
    /// <summary>
    /// All 27 entries hold 1, so this table returns the same value for every device key.
    /// </summary>
    public static void Set_deviceEarnPer_increaseAmount()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 1);
        data.Add(1, 1);
        data.Add(2, 1);
        data.Add(3, 1);
        data.Add(4, 1);
        data.Add(5, 1);
        data.Add(6, 1);
        data.Add(7, 1);
        data.Add(8, 1);
        data.Add(9, 1);
        data.Add(10, 1);
        data.Add(11, 1);
        data.Add(12, 1);
        data.Add(13, 1);
        data.Add(14, 1);
        data.Add(15, 1);
        data.Add(16, 1);
        data.Add(17, 1);
        data.Add(18, 1);
        data.Add(19, 1);
        data.Add(20, 1);
        data.Add(21, 1);
        data.Add(22, 1);
        data.Add(23, 1);
        data.Add(24, 1);
        data.Add(25, 1);
        data.Add(26, 1);
        deviceEarnPer_increaseAmount = data;
    }
    /// <summary>
    /// From key 1 to key 26 the values rise from 105 to 1358. Key 0 breaks that order with 120.
    /// </summary>
    public static void Set_deviceCostPer()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 120);
        data.Add(1, 105);
        data.Add(2, 158);
        data.Add(3, 202);
        data.Add(4, 255);
        data.Add(5, 308);
        data.Add(6, 352);
        data.Add(7, 405);
        data.Add(8, 458);
        data.Add(9, 502);
        data.Add(10, 555);
        data.Add(11, 608);
        data.Add(12, 652);
        data.Add(13, 705);
        data.Add(14, 758);
        data.Add(15, 802);
        data.Add(16, 855);
        data.Add(17, 908);
        data.Add(18, 952);
        data.Add(19, 1005);
        data.Add(20, 1058);
        data.Add(21, 1102);
        data.Add(22, 1155);
        data.Add(23, 1208);
        data.Add(24, 1252);
        data.Add(25, 1305);
        data.Add(26, 1358);
        deviceCostPer = data;
    } 
    /// <summary>
    /// Identical to deviceCostPer at every key except key 0, which holds 52 here and 120 there.
    /// </summary>
    public static void Set_deviceCostPer_increaseAmount()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 52);
        data.Add(1, 105);
        data.Add(2, 158);
        data.Add(3, 202);
        data.Add(4, 255);
        data.Add(5, 308);
        data.Add(6, 352);
        data.Add(7, 405);
        data.Add(8, 458);
        data.Add(9, 502);
        data.Add(10, 555);
        data.Add(11, 608);
        data.Add(12, 652);
        data.Add(13, 705);
        data.Add(14, 758);
        data.Add(15, 802);
        data.Add(16, 855);
        data.Add(17, 908);
        data.Add(18, 952);
        data.Add(19, 1005);
        data.Add(20, 1058);
        data.Add(21, 1102);
        data.Add(22, 1155);
        data.Add(23, 1208);
        data.Add(24, 1252);
        data.Add(25, 1305);
        data.Add(26, 1358);
        deviceCostPer_increaseAmount = data;
    }
    /// <summary>
    /// Keys 0 to 8 all need 1. From key 9 on, each group of three keys shares a value, k / 3 + 1
    /// with integer division: key 9 gives 4, and key 26 gives 8 + 1 = 9. No key maps to 2 or 3.
    /// </summary>
    public static void Set_deviceNeedLevel()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 1);
        data.Add(1, 1);
        data.Add(2, 1);
        data.Add(3, 1);
        data.Add(4, 1);
        data.Add(5, 1);
        data.Add(6, 1);
        data.Add(7, 1);
        data.Add(8, 1);
        data.Add(9, 4);
        data.Add(10, 4);
        data.Add(11, 4);
        data.Add(12, 5);
        data.Add(13, 5);
        data.Add(14, 5);
        data.Add(15, 6);
        data.Add(16, 6);
        data.Add(17, 6);
        data.Add(18, 7);
        data.Add(19, 7);
        data.Add(20, 7);
        data.Add(21, 8);
        data.Add(22, 8);
        data.Add(23, 8);
        data.Add(24, 9);
        data.Add(25, 9);
        data.Add(26, 9);
        deviceNeedLevel = data;
    }
    /// <summary>
    /// Two entries: 100000 under key 0 and 100 under key 1.
    /// </summary>
    public static void Set_gameAds_monthEnd()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 100000);
        data.Add(1, 100);
        gameAds_monthEnd = data;
    }
    /// <summary>
    /// Two entries: 10000 under key 0 and 10 under key 1.
    /// </summary>
    public static void Set_questionReward()
    {
        Dictionary<int, int> data = new Dictionary<int, int>();
        data.Add(0, 10000);
        data.Add(1, 10);
        questionReward = data;
    }
    /// <summary>
    /// float values under keys 0 to 5. 0.1f is stored as the nearest binary float, not exactly one
    /// tenth, so products with it may carry a small rounding error.
    /// </summary>
    public static void Set_fightReward()
    {
        Dictionary<int, float> data = new Dictionary<int, float>();
        data.Add(0, 0.1f);
        data.Add(1, 0.1f);
        data.Add(2, 0.2f);
        data.Add(3, 0.9f);
        data.Add(4, 0.1f);
        data.Add(5, 0.9f);
        fightReward = data;
    }
    public static void Set_abilityNum()
    {
        // Eleven ascending values, 1 through 10 and then 16, at positions 0 to 10. An index
        // outside that range throws IndexOutOfRangeException.
        abilityNum = new int[]{ 1,2,3,4,5,6,7,8,9,10,16 };
    }
}
