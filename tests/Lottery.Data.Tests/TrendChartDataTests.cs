/*
 * Tests for the per-game trend chart data services: saves, filtered lists and lookups by chart id,
 * chart type and term. Each service keeps its own rows, so a row saved through one service is not
 * visible through another.
 */
using System.Linq;
using Lottery.Data.TrendChartDataService;
using Lottery.Entity;
using Xunit;

namespace Lottery.Data.Tests
{
    public class TrendChartDataTests : DatabaseTest
    {
        private static TrendChartData Row(int chartId, int chartType, long term)
        {
            return new TrendChartData { ChartId = chartId, ChartType = (TrendChartType)chartType, Term = term };
        }

        [Fact]
        public void ChartDataIsSavedListedAndReadByTerm()
        {
            Assert.True(FC3DTrendChartDataService.Save(Row(1, 1, 2015001)));
            Assert.True(FC3DTrendChartDataService.Save(Row(1, 2, 2015001)));
            // An 11-digit term needs the long Term property.
            Assert.True(FC3DTrendChartDataService.Save(Row(2, 1, 20151214001)));

            Assert.Equal(2, FC3DTrendChartDataService.ToList(new TrendChartSearchField { ChartId = 1 }).Count);
            // Filtering by chart type returns rows in save order.
            Assert.Equal(new[] { 1, 2 }, FC3DTrendChartDataService.ToList(new TrendChartSearchField { ChartType = (TrendChartType)1 }).Select(r => r.ChartId));
            var row = FC3DTrendChartDataService.GetTrendChartDataByTerm(2, (TrendChartType)1, 20151214001);
            Assert.Equal(20151214001, row.Term);
            // A lookup matches only when chart id, chart type and term all agree. A zero term or
            // zero chart id finds nothing.
            Assert.Null(FC3DTrendChartDataService.GetTrendChartDataByTerm(2, (TrendChartType)2, 20151214001));
            Assert.Null(FC3DTrendChartDataService.GetTrendChartDataByTerm(2, (TrendChartType)1, 0));
            Assert.Null(FC3DTrendChartDataService.GetTrendChartDataByTerm(0, (TrendChartType)1, 20151214001));
        }

        [Fact]
        public void EachGameKeepsItsOwnRows()
        {
            AH11X5TrendChartDataService.Save(Row(1, 1, 15010101));
            ZJKLCTrendChartDataService.Save(Row(1, 1, 15010102));
            Assert.Equal(new[] { 15010101L }, AH11X5TrendChartDataService.ToList(new TrendChartSearchField()).Select(r => r.Term));
            Assert.Equal(new[] { 15010102L }, ZJKLCTrendChartDataService.ToList(new TrendChartSearchField()).Select(r => r.Term));
            // TCP3 finds nothing for a term saved through AH11X5.
            Assert.Null(TCP3TrendChartDataService.GetTrendChartDataByTerm(1, (TrendChartType)1, 15010101));
        }
    }
}
