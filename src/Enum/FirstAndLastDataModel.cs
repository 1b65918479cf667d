/*
 * Modes deciding which of the start and end bounds apply; each member's Description attribute
 * holds its Chinese label.
 */
using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum
{
    /// <summary>
    /// 获取第一条和最后一条数据的查询开始和结束时间的模式
    /// </summary>
    public enum FirstAndLastDataModel
    {
        [Description("默认，按指定的开始和结束时间获取数据")]
        Default=1,
        [Description("不考虑开始时间，只考虑结束时间")]
        NoStart = 2,
        [Description("不考虑结束时间，只考虑开始时间")]
        NoEnd = 3,
    }
}
