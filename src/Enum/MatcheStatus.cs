/*
 * Match states, whose Chinese labels sit in Description attributes; the values are codes of this
 * enum and differ from the feed's raw codes. NowScoreHelper.StatusCodeToStatus produces only
 * values 0 to 11 and maps them in its own order, for example raw "2" becomes InProgressHalftime
 * (6).
 */
using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum
{
    /// <summary>
    /// 比赛状态
    /// </summary>
    public enum MatcheStatus
    {
        [Description("未开始")]
        NotStarted = 0,
        [Description("进行中-上半场")]
        InProgressFirstHalf = 1,
        [Description("结束")]
        Finish = 2,
        [Description("放弃、取消")]
        Abandon = 3,
        [Description("延期,推迟")]
        Delay = 4,
        [Description("待定")]
        Undetermined = 5,
        [Description("进行中-中场休息")]
        InProgressHalftime = 6,
        [Description("进行中-下半场")]
        InProgressSecondHalf = 7,
        [Description("进行中-加时赛")]
        InProgressAddition = 8,
        [Description("进行中-点球")]
        InProgressKick = 9,
        [Description("腰砍")]
        Scrapped = 10,
        [Description("中断")]
        Interrupt = 11,
        /// <summary>
        /// Values 12 to 18 are numbered periods and extra-time periods, and NowScoreHelper never
        /// returns them.
        /// </summary>
        [Description("第一节")]
        First = 12,
        [Description("第二节")]
        Second = 13,
        [Description("第三节")]
        Third = 14,
        [Description("第四节")]
        Fouth = 15,
        [Description("加时赛第一节")]
        FirstAddTime = 16,
        [Description("加时赛第二节")]
        SecondAddTime = 17,
        [Description("加时赛第三节")]
        ThirdAddTime = 18
    }
}
