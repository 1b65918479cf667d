/*
 * List filters: All is 0, then in progress, finished results and not-yet-started fixtures.
 */
using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum
{
    /// <summary>
    /// 比赛列表类型
    /// </summary>
    public enum MatchListType
    {
        [Description("全部")]
        All=0,
        [Description("进行中")]
        InProgress = 1,
        [Description("赛果")]
        Finish = 2,
        [Description("赛程")]
        NotStarted = 3
    }
}
