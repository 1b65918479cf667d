/*
 * Kinds of match event, each labelled in Chinese through its Description attribute.
 */
using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum
{
    /// <summary>
    /// 比赛事件类型
    /// </summary>
    public enum MatchEventType
    {
        [Description("入球")] Goal = 1,
        [Description("红牌")] RedCard = 2,
        [Description("黄牌")] YellowCard = 3,
        [Description("换人（入）")] ChangeIn = 4,
        [Description("换人（出）")] ChangeOut = 5,
        [Description("入球无效")] GoalInvalid = 6,
        [Description("点球成功")] PenaltySuccess = 7,
        [Description("乌龙球")] OwnGoal = 8,
        [Description("两黄变红")] TwoYellowRed = 9,
        /// <summary>
        /// The numbering has gaps: 10 and 12 are unused and Corner is 38, so casting an arbitrary
        /// integer can give a value with no named member.
        /// </summary>
        [Description("换人")] Change = 11,

        [Description("点球失败")] PenaltyFail = 13,
        [Description("角球")]       Corner = 38
    }

}
