using System;
using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum
{
    /// <summary>
    /// 案例数据类型
    /// </summary>
    public enum MatchDataType
    {
        /// <summary>
        /// 未知
        /// </summary>
        [Description("未知")]
        UnKnow = 0,

        /// <summary>
        /// 让球
        /// </summary>
        [Description("让球")]
        RangQiu = 1,

        /// <summary>
        /// 进球（大小球）
        /// </summary>
        [Description("进球（大小球）")]
        JinQiu = 2,

        /// <summary>
        /// 胜平负
        /// </summary>
        [Description("胜平负")]
        ShengPingFu = 3,

        /// <summary>
        /// 进球数
        /// </summary>
        [Description("进球数")]
        JinQiuShu = 4,

        /// <summary>
        /// 半全场
        /// </summary>
        [Description("半全场")]
        BanQuanChang = 5,

        /// <summary>
        /// 比分
        /// </summary>
        [Description("比分")]
        BiFen = 6,
    }
}
