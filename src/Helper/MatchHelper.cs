/*
 * Works out which "match day" a kick-off belongs to, using 11:00 as the boundary between days, and
 * turns match days into time windows and crawl start times. The two GetMatchDate overloads hold
 * the boundary rule. Both GetMatchStartCollectDateTime overloads step back one more day from that
 * result, and GetMatchDateSpanInt reformats what GetMatchDateSpan returns. GetRangQiuPanLuNames
 * and GetJinQiuPanLuNames build new tables of [label, decimal string] pairs on each call, and
 * ReultListDeal writes a MatchDataResult code into the rows of a caller's list. The class holds no
 * fields, so calls share no state and need no particular order.
 */
using System.Globalization;
using QuaviNia.TaldeTia.SportAnalyse.Enum;

namespace QuaviNia.TaldeTia.SportAnalyse.Helper
{
    public class MatchHelper
    {
        /// <summary>
        /// 返回比赛开始时间
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <param name="hour"></param>
        /// <param name="minute"></param>
        /// <param name="second"></param>
        /// <returns></returns>
        public DateTime GetMatchStartDateTime(int year, int month, int day, int hour, int minute, int second)
        {
            DateTime matchStart = DateTime.MinValue;
            // Components are not zero-padded, so 2022, 12, 19, 15, 5, 0 becomes "2022-12-19
            // 15:5:0". DateTime.Parse reads this with the current culture's rules and throws
            // FormatException for impossible values such as month 13.
            string tempDateTime = $"{year}-{month}-{day} {hour}:{minute}:{second}";
            matchStart = DateTime.Parse(tempDateTime);
            return matchStart;
        }



        /// <summary>
        /// 返回比赛日期 以中午十一点开始到次日十点结束为一场比赛
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public DateOnly GetMatchDate(DateTime dateTime)
        {
            // Hours 11 to 23 count toward the same calendar day and hours 0 to 10 toward the day
            // before: 2022-12-19 11:00 gives 2022-12-19, while 2022-12-19 09:30 gives 2022-12-18.
            if (dateTime.Hour >= 11)
            {
                
                return new DateOnly(dateTime.Year,dateTime.Month, dateTime.Day);
            }
            else
            {
                // Subtracting on the DateTime lets month and year roll over, so 2023-01-01 08:00
                // gives 2022-12-31.
                dateTime=dateTime.AddDays(-1);
                return new DateOnly(dateTime.Year, dateTime.Month, dateTime.Day);
            }
        }


         
        /// <summary>
        /// Returns exactly two instants, both at 11:00: the start of a match-day window and the
        /// start of the next one, one day later.
        /// </summary>
        public List<DateTime> GetMatchDateSpan(DateOnly date)
        {
            List<DateTime> result = new List<DateTime>();

            // The branch depends on the machine's current local hour, not on the argument, so the
            // same date gives different windows before and after 11:00. For date 2022-12-19, a
            // call at 15:00 returns 2022-12-19 11:00 and 2022-12-20 11:00, and a call at 09:00
            // returns 2022-12-18 11:00 and 2022-12-19 11:00.
            if (System.DateTime.Now.Hour >= 11)
            {
                result.Add(date.ToDateTime(new TimeOnly(11, 00)));
                result.Add(date.AddDays(1).ToDateTime(new TimeOnly(11, 00)));
            }
            else
            {
                result.Add(date.AddDays(-1).ToDateTime(new TimeOnly(11, 00)));
                result.Add(date.ToDateTime(new TimeOnly(11, 00)));
            }


            return result;
        }

        /// <summary>
        /// Converts both GetMatchDateSpan instants to yyyyMMddHHmm numbers, keeping start before
        /// end.
        /// </summary>
        public List<long> GetMatchDateSpanInt(DateOnly date)
        {
            List<DateTime> times = GetMatchDateSpan(date);
            List<long> result=new List<long>();
            times.ForEach(x => { 
                // The fixed-width, zero-padded format makes numeric order match time order:
                // 2022-12-19 11:00 becomes 202212191100, which is less than 202212201100.
                result.Add(Int64.Parse(x.ToString("yyyyMMddHHmm")));
            });
            return result;
        }

        /// <summary>
        /// 返回比赛日期 以中午十一点开始到次日十点结束为一场比赛
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <param name="hour"></param>
        /// <returns></returns>
        public DateOnly GetMatchDate(int year, int month, int day, int hour)
        {
            // This is the same 11:00 boundary as the DateTime overload, since hour > 10 means 11
            // or later. DateOnly throws ArgumentOutOfRangeException for an invalid year, month or
            // day.
            if (hour > 10)
            {
                return new DateOnly(year, month, day);
            }
            else
            {
                DateOnly date = new DateOnly(year, month, day);
                // DateOnly.AddDays rolls over months, so 2023-03-01 at hour 6 gives 2023-02-28.
                date = date.AddDays(-1);
                return date;
            }
        }

        /// <summary>
        /// 根据比赛开始时间返回爬取比赛数据的开始时间
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <param name="hour"></param>
        /// <returns></returns>
        public DateTime GetMatchStartCollectDateTime(int year, int month, int day, int hour)
        {
            // Crawling starts at midnight one day before the match day. At 2022-12-19 hour 15 the
            // match day is 2022-12-19 and the result is 2022-12-18 00:00; at hour 9 the match day
            // is 2022-12-18 and the result is 2022-12-17 00:00.
            DateOnly d = GetMatchDate(year, month, day, hour);
            d = d.AddDays(-1);
            // A default TimeOnly is 00:00.
            return d.ToDateTime(new TimeOnly());
        }

        /// <summary>
        /// 根据比赛开始时间返回爬取比赛数据的开始时间
        /// </summary>
        /// <param name="startDate">格式，年月日时，示例：2022121915</param>
        /// <returns></returns>
        public DateTime GetMatchStartCollectDateTime(long startDate)
        {
            // The value must be exactly ten digits in yyyyMMddHH form, or ParseExact throws
            // FormatException. 2022121915 becomes 2022-12-19 15:00, its match day is 2022-12-19,
            // and the result is 2022-12-18 00:00, the same as the int overload gives for the same
            // parts.
            DateTime dateTime = DateTime.ParseExact(startDate.ToString(), "yyyyMMddHH", CultureInfo.InvariantCulture);
            var date = GetMatchDate(dateTime);
            date = date.AddDays(-1);
            return date.ToDateTime(new TimeOnly());
        }


        /// <summary>
        /// 返回所有让球盘路的名字
        /// </summary>
        /// <returns></returns>
        public List<List<string>> GetRangQiuPanLuNames()
        {
            // Each inner list is [handicap name, line as a decimal string], 85 rows covering 0 to
            // 14 in steps of 0.25. The list is built anew on each call, so a caller's changes do
            // not reach later calls.
            List<List<string>> result = new List<List<string>>();
            result.Add(new List<string> { "平手", "0" });
            // A quarter line is named after the two lines it splits and takes their midpoint, so 0
            // and 0.5 give 0.25. Each quarter appears under a short spelling and a spelling with
            // 球, so a lookup by either name finds the same value.
            result.Add(new List<string> { "平/半", "0.25" });
            result.Add(new List<string> { "平/半球", "0.25" });
            result.Add(new List<string> { "半球", "0.5" });
            result.Add(new List<string> { "半/一", "0.75" });
            result.Add(new List<string> { "半/一球", "0.75" });
            result.Add(new List<string> { "一球", "1" });
            result.Add(new List<string> { "一/球半", "1.25" });
            result.Add(new List<string> { "一球/球半", "1.25" });
            result.Add(new List<string> { "球半", "1.5" });
            result.Add(new List<string> { "球半/两", "1.75" });
            result.Add(new List<string> { "球半/两球", "1.75" });
            result.Add(new List<string> { "两球", "2" });
            result.Add(new List<string> { "两/两球半", "2.25" });
            result.Add(new List<string> { "两球/两球半", "2.25" });
            result.Add(new List<string> { "两球半", "2.5" });
            result.Add(new List<string> { "两球半/三", "2.75" });
            result.Add(new List<string> { "两球半/三球", "2.75" });
            result.Add(new List<string> { "三球", "3" });
            result.Add(new List<string> { "三/三球半", "3.25" });
            result.Add(new List<string> { "三球/三球半", "3.25" });
            result.Add(new List<string> { "三球半", "3.5" });
            result.Add(new List<string> { "三球半/四", "3.75" });
            result.Add(new List<string> { "三球半/四球", "3.75" });
            result.Add(new List<string> { "四球", "4" });
            result.Add(new List<string> { "四/四球半", "4.25" });
            result.Add(new List<string> { "四球/四球半", "4.25" });
            result.Add(new List<string> { "四球半", "4.5" });
            result.Add(new List<string> { "四球半/五", "4.75" });
            result.Add(new List<string> { "四球半/五球", "4.75" });
            result.Add(new List<string> { "五球", "5" });
            result.Add(new List<string> { "五/五球半", "5.25" });
            result.Add(new List<string> { "五球/五球半", "5.25" });
            result.Add(new List<string> { "五球半", "5.5" });
            result.Add(new List<string> { "五球半/六", "5.75" });
            result.Add(new List<string> { "五球半/六球", "5.75" });
            result.Add(new List<string> { "六球", "6" });
            result.Add(new List<string> { "六/六球半", "6.25" });
            result.Add(new List<string> { "六球/六球半", "6.25" });
            result.Add(new List<string> { "六球半", "6.5" });
            result.Add(new List<string> { "六球半/七", "6.75" });
            result.Add(new List<string> { "六球半/七球", "6.75" });
            result.Add(new List<string> { "七球", "7" });
            result.Add(new List<string> { "七/七球半", "7.25" });
            result.Add(new List<string> { "七球/七球半", "7.25" });
            result.Add(new List<string> { "七球半", "7.5" });
            result.Add(new List<string> { "七球半/八", "7.75" });
            result.Add(new List<string> { "七球半/八球", "7.75" });
            result.Add(new List<string> { "八球", "8" });
            result.Add(new List<string> { "八/八球半", "8.25" });
            result.Add(new List<string> { "八球/八球半", "8.25" });
            result.Add(new List<string> { "八球半", "8.5" });
            result.Add(new List<string> { "八球半/九", "8.75" });
            result.Add(new List<string> { "八球半/九球", "8.75" });
            result.Add(new List<string> { "九球", "9" });
            result.Add(new List<string> { "九/九球半", "9.25" });
            result.Add(new List<string> { "九球/九球半", "9.25" });
            result.Add(new List<string> { "九球半", "9.5" });
            // From 9.75 upward the 球 spelling is listed first, so a search by value that takes the
            // first match returns that spelling for these rows.
            result.Add(new List<string> { "九球半/十球", "9.75" });
            result.Add(new List<string> { "九球半/十", "9.75" });
            result.Add(new List<string> { "十球", "10" });
            result.Add(new List<string> { "十/十球半", "10.25" });
            result.Add(new List<string> { "十球/十球半", "10.25" });
            result.Add(new List<string> { "十球半", "10.5" });
            result.Add(new List<string> { "十球半/十一球", "10.75" });
            result.Add(new List<string> { "十球半/十一", "10.75" });
            result.Add(new List<string> { "十一球", "11" });
            result.Add(new List<string> { "十一/十一球半", "11.25" });
            result.Add(new List<string> { "十一球/十一球半", "11.25" });
            result.Add(new List<string> { "十一球半", "11.5" });
            result.Add(new List<string> { "十一球半/十二球", "11.75" });
            result.Add(new List<string> { "十一球半/十二", "11.75" });
            result.Add(new List<string> { "十二球", "12" });
            result.Add(new List<string> { "十二/十二球半", "12.25" });
            result.Add(new List<string> { "十二球/十二球半", "12.25" });
            result.Add(new List<string> { "十二球半", "12.5" });
            result.Add(new List<string> { "十二球半/十三球", "12.75" });
            result.Add(new List<string> { "十二球半/十三", "12.75" });
            result.Add(new List<string> { "十三球", "13" });
            result.Add(new List<string> { "十三/十三球半", "13.25" });
            result.Add(new List<string> { "十三球/十三球半", "13.25" });
            result.Add(new List<string> { "十三球半", "13.5" });
            result.Add(new List<string> { "十三球半/十四球", "13.75" });
            result.Add(new List<string> { "十三球半/十四", "13.75" });
            result.Add(new List<string> { "十四球", "14" });
            return result;
        }


        /// <summary>
        /// 返回所有进球盘路的名字
        /// </summary>
        /// <returns></returns>
        public List<List<string>> GetJinQiuPanLuNames()
        {
            // One row per 0.25 step from 0 to 14, 57 rows in all, each with a single label written
            // in digits.
            List<List<string>> result = new List<List<string>>();

            result.Add(new List<string> { "0", "0" });
            // A split line "a/b" maps to the midpoint of a and b, so "2.5/3" maps to "2.75".
            result.Add(new List<string> { "0/0.5", "0.25" });
            result.Add(new List<string> { "0.5", "0.5" });
            result.Add(new List<string> { "0.5/1", "0.75" });
            result.Add(new List<string> { "1", "1" });
            result.Add(new List<string> { "1/1.5", "1.25" });
            result.Add(new List<string> { "1.5", "1.5" });
            result.Add(new List<string> { "1.5/2", "1.75" });
            result.Add(new List<string> { "2", "2" });
            result.Add(new List<string> { "2/2.5", "2.25" });
            result.Add(new List<string> { "2.5", "2.5" });
            result.Add(new List<string> { "2.5/3", "2.75" });
            result.Add(new List<string> { "3", "3" });
            result.Add(new List<string> { "3/3.5", "3.25" });
            result.Add(new List<string> { "3.5", "3.5" });
            result.Add(new List<string> { "3.5/4", "3.75" });
            result.Add(new List<string> { "4", "4" });
            result.Add(new List<string> { "4/4.5", "4.25" });
            result.Add(new List<string> { "4.5", "4.5" });
            result.Add(new List<string> { "4.5/5", "4.75" });
            result.Add(new List<string> { "5", "5" });
            result.Add(new List<string> { "5/5.5", "5.25" });
            result.Add(new List<string> { "5.5", "5.5" });
            result.Add(new List<string> { "5.5/6", "5.75" });
            result.Add(new List<string> { "6", "6" });
            result.Add(new List<string> { "6/6.5", "6.25" });
            result.Add(new List<string> { "6.5", "6.5" });
            result.Add(new List<string> { "6.5/7", "6.75" });
            result.Add(new List<string> { "7", "7" });
            result.Add(new List<string> { "7/7.5", "7.25" });
            result.Add(new List<string> { "7.5", "7.5" });
            result.Add(new List<string> { "7.5/8", "7.75" });
            result.Add(new List<string> { "8", "8" });
            result.Add(new List<string> { "8/8.5", "8.25" });
            result.Add(new List<string> { "8.5", "8.5" });
            result.Add(new List<string> { "8.5/9", "8.75" });
            result.Add(new List<string> { "9", "9" });
            result.Add(new List<string> { "9/9.5", "9.25" });
            result.Add(new List<string> { "9.5", "9.5" });
            result.Add(new List<string> { "9.5/10", "9.75" });
            result.Add(new List<string> { "10", "10" });
            result.Add(new List<string> { "10/10.5", "10.25" });
            result.Add(new List<string> { "10.5", "10.5" });
            result.Add(new List<string> { "10.5/11", "10.75" });
            result.Add(new List<string> { "11", "11" });
            result.Add(new List<string> { "11/11.5", "11.25" });
            result.Add(new List<string> { "11.5", "11.5" });
            result.Add(new List<string> { "11.5/12", "11.75" });
            result.Add(new List<string> { "12", "12" });
            result.Add(new List<string> { "12/12.5", "12.25" });
            result.Add(new List<string> { "12.5", "12.5" });
            result.Add(new List<string> { "12.5/13", "12.75" });
            result.Add(new List<string> { "13", "13" });
            result.Add(new List<string> { "13/13.5", "13.25" });
            result.Add(new List<string> { "13.5", "13.5" });
            result.Add(new List<string> { "13.5/14", "13.75" });
            result.Add(new List<string> { "14", "14" });
            return result;
        }


        /// <summary>
        /// 处理结果集
        /// </summary>
        /// <param name="result">当前结果集</param>
        /// <param name="haveResult">球赛是否有结果</param>
        /// <param name="isRight">球赛结果是否命中</param>
        /// <param name="type">玩法类型</param>
        /// <returns></returns>
        public List<List<int>> ReultListDeal(List<List<int>> result, bool haveResult, bool isRight, PlayType type)
        {
            // Each row is read as [play type code, result code]. Only rows whose first element
            // equals (int)type have their second element overwritten, in place, and the same list
            // object is returned. If (int)type is 1, haveResult is true and isRight is false,
            // [[1,-1],[2,-1]] becomes [[1,0],[2,-1]]. An empty row, or a matching row with one
            // element, throws ArgumentOutOfRangeException.
            if (haveResult && isRight)
            {
                result.ForEach(x =>
                {
                    if (x[0] == (int)type)
                    {
                        x[1] = (int)MatchDataResult.Right;
                    }
                });
            }
            else if (haveResult && (!isRight))
            {
                result.ForEach(x =>
                {
                    if (x[0] == (int)type)
                    {
                        x[1] = (int)MatchDataResult.Wrong;
                    }
                });
            }
            else
            {
                // When haveResult is false, isRight is ignored and matching rows get Walking (2).
                result.ForEach(x =>
                {
                    if (x[0] == (int)type)
                    {
                        x[1] = (int)MatchDataResult.Walking;
                    }
                });
            }

            // If no row matches, the list comes back unchanged.
            return result;
        }
    }
}
