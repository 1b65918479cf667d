/*
 * Translates a feed's textual match status codes into MatcheStatus values. Codes "0" to "5" run
 * from not started through penalties, "-1" means finished, and "-10" to "-14" are irregular states
 * such as abandoned or delayed. Null, empty or whitespace-only input is treated like "0".
 */
using System;
using QuaviNia.TaldeTia.SportAnalyse.Enum;

namespace QuaviNia.TaldeTia.SportAnalyse.Helper
{
    public static class NowScoreHelper
    { 

        public static MatcheStatus StatusCodeToStatus(string statusCode)
        {
            if (string.IsNullOrWhiteSpace(statusCode))
            {
                return MatcheStatus.NotStarted;  // 参数为空直接返回
            }

            // Matching is exact on the whole string, so " 1" or "01" falls to default and throws.
            // The codes do not follow enum numbers: "-14" gives Delay (4).
            switch (statusCode)
            {
                case "0":
                    return MatcheStatus.NotStarted;
                case "-1":
                    return MatcheStatus.Finish;
                case "1":
                    return MatcheStatus.InProgressFirstHalf;
                case "2":
                    return MatcheStatus.InProgressHalftime;
                case "3":
                    return MatcheStatus.InProgressSecondHalf;
                case "4":
                    return MatcheStatus.InProgressAddition;
                case "5":
                    return MatcheStatus.InProgressKick;
                case "-10":
                    return MatcheStatus.Abandon;
                case "-11":
                    return MatcheStatus.Undetermined;
                case "-12":
                    return MatcheStatus.Scrapped;
                case "-13":
                    return MatcheStatus.Interrupt;
                case "-14":
                    return MatcheStatus.Delay;
                default:
                    throw new ArgumentOutOfRangeException("statusCode", statusCode, "不支持的状态码: " + statusCode);
            }
        }

    }
}
