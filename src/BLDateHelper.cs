namespace Nongli
{
    /// <summary>
    /// 农历日期: the in-game date (twelve months of 30 days) in lunar-calendar words.
    /// </summary>
    public static class BLDateHelper
    {
        private static readonly string[] monthName = { "正月", "二月", "三月", "四月", "五月", "六月", "七月", "八月", "九月", "十月", "冬月", "腊月" };
        private static readonly string[] numberName = { "一", "二", "三", "四", "五", "六", "七", "八", "九", "十" };

        /// <summary>
        /// For example, year 3, month 12, day 25 gives 3年腊月廿五.
        /// </summary>
        public static string GetNL(int year, int month, int day)
        {
            return year + "年" + monthName[month - 1] + GetDayName(day);
        }

        private static string GetDayName(int day)
        {
            if (day <= 10)
            {
                return "初" + numberName[day - 1];
            }
            else if (day < 20)
            {
                return "十" + numberName[day - 11];
            }
            else if (day == 20)
            {
                return "二十";
            }
            else if (day < 30)
            {
                return "廿" + numberName[day - 21];
            }
            return "三十";
        }

        /// <summary>
        /// The first length characters, or the whole string when it is shorter.
        /// </summary>
        public static string Truncate(string value, int length)
        {
            return value.Length <= length ? value : value.Substring(0, length);
        }
    }
}
