/*
 * Two kinds of match event data: important events and corner kicks.
 */
using System.ComponentModel;

namespace QuaviNia.TaldeTia.SportAnalyse.Enum
{
    public enum MatchEventDataType
    {
        [Description("重要事件")] Important = 1,
        [Description("角球")] CornerKick = 2
    }
}
