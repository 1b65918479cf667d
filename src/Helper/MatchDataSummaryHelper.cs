/*
 * Turns a fractional change into a star count by scaling it by 100 and placing it in fixed bands.
 * Zero or negative change gives -1, and anything from 4 upward gives 5.
 */
namespace QuaviNia.TaldeTia.SportAnalyse.Helper
{
    /// <summary>
    /// 比赛数据小结助手
    /// </summary>
    public class MatchDataSummaryHelper
    {
        /// <summary>
        /// 计算星星数量
        /// </summary>
        /// <param name="change"></param>
        /// <returns>-1表示不显示（落后）；0表示0到0.5；1到5表示星星数量（0.5-1，1-2，2-3，3-4，4以上）</returns>
        public static int ComputeXinXin(decimal change)
        {
            // After scaling, the bands are in percentage points: 0.025 becomes 2.5, falls in [2,
            // 3) and gives 3 stars, while 0.004 becomes 0.4 and gives 0.
            change = change * 100;

            // Zero counts as not shown, so a change of exactly 0 returns -1, not 0.
            if (change <= 0)
            {
                return -1;
            }
            else if (change < 0.5m)
            {
                //0到0.5
                return 0;
            }
            else if (change >= 0.5m && change < 1)
            {
                //0.5到1
                return 1;
            }
            else if (change >= 1 && change < 2)
            {
                //1到2
                return 2;
            }
            else if (change >= 2 && change < 3)
            {
                //2到3
                return 3;
            }

            else if (change >= 3 && change < 4)
            {
                //3到4
                return 4;
            }

            else
            {
                //4以上
                return 5;
            }
        }
    }
}
