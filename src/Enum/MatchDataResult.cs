/*
 * Outcome code for a match data item; MatchHelper.ReultListDeal writes Right, Wrong or Walking
 * into result rows, never UnKnow.
 */
using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum
{
    /// <summary>
    /// 比赛数据数据结果
    /// </summary>
    public enum MatchDataResult
    {
        [Description("未知")]
        UnKnow = -1,
        [Description("没中")]
        Wrong = 0,
        [Description("中")]
        Right = 1,
        [Description("走盘")]
        Walking=2,
    }
}
