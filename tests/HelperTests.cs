/*
 * Unit tests pin the tables and date rules of the SportAnalyse helpers: status codes to
 * MatcheStatus, a change amount to a star count, the hour at which the match day turns, the
 * quarter-step handicap and goal-line tables, and how result rows are marked. NowScoreHelper and
 * MatchDataSummaryHelper are called statically, while the MatchHelper methods go through one
 * instance field. Each test builds its own input, so no state carries from one test to the next.
 */
using System.Globalization;
using QuaviNia.TaldeTia.SportAnalyse.Enum;
using QuaviNia.TaldeTia.SportAnalyse.Helper;

namespace QuaviNia.TaldeTia.SportAnalyse.Tests;

public class HelperTests
{
    /// <summary>
    /// xUnit creates a new HelperTests for each test, so this instance is fresh every time.
    /// </summary>
    private readonly MatchHelper _matchHelper = new();

    [Theory]
    [InlineData("0", MatcheStatus.NotStarted)]
    [InlineData("-1", MatcheStatus.Finish)]
    [InlineData("1", MatcheStatus.InProgressFirstHalf)]
    [InlineData("2", MatcheStatus.InProgressHalftime)]
    [InlineData("3", MatcheStatus.InProgressSecondHalf)]
    [InlineData("4", MatcheStatus.InProgressAddition)]
    [InlineData("5", MatcheStatus.InProgressKick)]
    [InlineData("-10", MatcheStatus.Abandon)]
    [InlineData("-11", MatcheStatus.Undetermined)]
    [InlineData("-12", MatcheStatus.Scrapped)]
    [InlineData("-13", MatcheStatus.Interrupt)]
    [InlineData("-14", MatcheStatus.Delay)]
    [InlineData(" ", MatcheStatus.NotStarted)]
    public void Status_code_gives_its_status(string statusCode, MatcheStatus expected)
    {
        // A single space is expected to map to NotStarted, the same status as "0".
        Assert.Equal(expected, NowScoreHelper.StatusCodeToStatus(statusCode));
    }

    [Fact]
    public void Unlisted_status_code_throws()
    {
        // A code outside the table throws rather than falling back to some default status.
        Assert.Throws<ArgumentOutOfRangeException>(() => NowScoreHelper.StatusCodeToStatus("99"));
    }

    [Theory]
    [InlineData("0", -1)]
    [InlineData("0.0049", 0)]
    [InlineData("0.005", 1)]
    [InlineData("0.01", 2)]
    [InlineData("0.02", 3)]
    [InlineData("0.03", 4)]
    [InlineData("0.04", 5)]
    public void Star_rating_follows_its_bands(string change, int expected)
    {
        // The rows pin the band edges: zero gives -1, 0.0049 still gives 0, and 0.005, 0.01, 0.02,
        // 0.03 and 0.04 give one to five stars. InvariantCulture keeps the dot as the decimal
        // separator on any machine.
        Assert.Equal(expected, MatchDataSummaryHelper.ComputeXinXin(decimal.Parse(change, CultureInfo.InvariantCulture)));
    }

    [Theory]
    [InlineData(10, 19)]
    [InlineData(11, 20)]
    public void Match_day_turns_at_eleven(int hour, int matchDay)
    {
        // The day turns at 11:00. At 10:59 on 20 December the match day is still the 19th, while
        // at 11:59 it is the 20th.
        Assert.Equal(new DateOnly(2022, 12, matchDay), _matchHelper.GetMatchDate(new DateTime(2022, 12, 20, hour, 59, 0)));
        Assert.Equal(new DateOnly(2022, 12, matchDay), _matchHelper.GetMatchDate(2022, 12, 20, hour));
        // Collection starts at midnight of the day before the match day. For example, hour 11
        // gives match day 20 and a start of 19 December 00:00. The long overload takes the same
        // moment packed as yyyyMMddHH, so 2022122000 + 11 is 2022122011.
        Assert.Equal(new DateTime(2022, 12, matchDay - 1), _matchHelper.GetMatchStartCollectDateTime(2022, 12, 20, hour));
        Assert.Equal(new DateTime(2022, 12, matchDay - 1), _matchHelper.GetMatchStartCollectDateTime(2022122000L + hour));
    }

    [Fact]
    public void Match_day_window_runs_eleven_to_eleven()
    {
        // The expected start is 19 December 11:00 packed as yyyyMMddHHmm when the test runs at or
        // after 11:00 local time, and a day earlier otherwise, so the expected result depends on
        // the clock.
        var first = DateTime.Now.Hour >= 11 ? 202212191100L : 202212181100L;

        // Adding 10000 moves the packed value one day ahead, so 202212191100 becomes 202212201100
        // and the window spans 24 hours.
        Assert.Equal(new[] { first, first + 10000 }, _matchHelper.GetMatchDateSpanInt(new DateOnly(2022, 12, 19)));
        Assert.Equal(new DateTime(2022, 12, 19, 15, 30, 5), _matchHelper.GetMatchStartDateTime(2022, 12, 19, 15, 30, 5));
    }

    [Fact]
    public void Handicap_and_goal_line_tables_step_by_a_quarter_to_fourteen()
    {
        // 57 steps of 0.25 run from 0 to 14 inclusive, since 56 × 0.25 = 14.
        var expected = Enumerable.Range(0, 57).Select(step => step * 0.25m).ToList();

        foreach (var table in new[] { _matchHelper.GetRangQiuPanLuNames(), _matchHelper.GetJinQiuPanLuNames() })
        {
            // Column 1 holds each row's numeric value. The values must be ascending and, once
            // duplicates are dropped, must cover every quarter step with no gap or extra value.
            var values = table.Select(row => decimal.Parse(row[1], CultureInfo.InvariantCulture)).ToList();
            Assert.Equal(values.OrderBy(value => value), values);
            Assert.Equal(expected, values.Distinct());
        }

        // Each goal-line name lists lines split by '/', and its value must be their mean. For
        // example, a name "2/2.5" must carry the value 2.25.
        Assert.All(_matchHelper.GetJinQiuPanLuNames(), row => Assert.Equal(
            row[0].Split('/').Average(line => decimal.Parse(line, CultureInfo.InvariantCulture)),
            decimal.Parse(row[1], CultureInfo.InvariantCulture)));
    }

    [Theory]
    [InlineData(true, true, MatchDataResult.Right)]
    [InlineData(true, false, MatchDataResult.Wrong)]
    [InlineData(false, true, MatchDataResult.Walking)]
    public void Result_rows_of_the_play_type_are_marked(bool haveResult, bool isRight, MatchDataResult expected)
    {
        // Each row is a pair of play type and result code. The second row has another play type,
        // so it must stay UnKnow.
        var rows = new List<List<int>>
        {
            new() { (int)PlayType.LinChangRangQiu, (int)MatchDataResult.UnKnow },
            new() { (int)PlayType.LinChangJinQiu, (int)MatchDataResult.UnKnow }
        };

        // With a result, isRight picks Right or Wrong. Without one, the matching row becomes
        // Walking.
        _matchHelper.ReultListDeal(rows, haveResult, isRight, PlayType.LinChangRangQiu);

        Assert.Equal((int)expected, rows[0][1]);
        Assert.Equal((int)MatchDataResult.UnKnow, rows[1][1]);
    }
}
