/*
 * Tests for templates, template files, trend charts, chart items and styles, trend types, miss
 * data, trend tools and tool configs, plus TCP3/TCQXC/TCZJ6J1 draw filters in Caches. Most tests
 * save rows through a service and then read them back through both the service and Caches. After
 * each Update or Delete they check that the cached read reflects the change. Each test starts on
 * the database that the DatabaseTest constructor rebuilds with an empty cache, and TemplateFiles
 * is inspected through its private static dictionary.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using Lottery.Data.Lottery;
using Lottery.Data.Template;
using Lottery.Data.TrendChart;
using Lottery.Data.TrendMiss;
using Lottery.Data.TrendTool;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Entity.Template;
using Lottery.Entity.TrendChart;
using Lottery.Entity.TrendMiss;
using Lottery.Entity.TrendTool;
using Xunit;
using CachedLists = Lottery.Data.Caches.Caches;

namespace Lottery.Data.Tests
{
    public class TrendTests : DatabaseTest
    {
        [Fact]
        public void TemplatesAndTemplateTypesAreStoredAndTemplatesCached()
        {
            TemplateService.Save(new TemplateInfo { Name = "a" });
            TemplateService.Save(new TemplateInfo { Name = "b" });
            var all = TemplateService.ToList();
            Assert.Equal("b", CachedLists.GetTemplateInfo(all[1].Id).Name);
            all[1].Name = "c";
            Assert.True(TemplateService.Update(all[1]));
            // The cached template shows the new name right after Update.
            Assert.Equal("c", CachedLists.GetTemplateInfo(all[1].Id).Name);
            int recordCount;
            // Page size 1, page 1 returns one of the two templates, and the record count still
            // totals 2.
            Assert.Single(TemplateService.ToPaging(new TemplateInfo(), 1, 1, out recordCount));
            Assert.Equal(2, recordCount);
            Assert.True(TemplateService.Delete(all[0].Id));
            Assert.Null(TemplateService.Get(all[0].Id));
            // After the delete, the cached template list holds one entry.
            Assert.Single(CachedLists.GetTemplateList());

            TemplateTypeService.Save(new TemplateTypeInfo { Name = "t" });
            var type = Assert.Single(TemplateTypeService.ToList());
            Assert.Equal("t", TemplateTypeService.Get(type.Id).Name);
            Assert.Single(TemplateTypeService.ToPaging(new TemplateTypeInfo { Name = "t" }, 5, 1, out recordCount));
            Assert.True(TemplateTypeService.Delete(type.Id));
            Assert.Empty(TemplateTypeService.ToList());
        }

        [Fact]
        public void TemplateFilesAreReadFromTheTemplatesFolder()
        {
            // GetFileContent reads from this templates folder under the application base
            // directory.
            var folder = Path.Combine(AppContext.BaseDirectory, "templates");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "head.html"), "<head/>");
            Assert.Equal("<head/>", TemplateFiles.GetFileContent("head.html"));
            // A missing file gives an empty string.
            Assert.Equal("", TemplateFiles.GetFileContent("missing.html"));

            // The private static dictionary shows what LoadFile stored.
            var loaded = (IDictionary)typeof(TemplateFiles).GetField("template", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            TemplateFiles.LoadFile("head.html");
            TemplateFiles.LoadFile("missing.html");
            Assert.Equal("<head/>", loaded["head.html"]);
            // LoadFile stores a missing file as an empty string.
            Assert.Equal("", loaded["missing.html"]);
            File.WriteAllText(Path.Combine(folder, "head.html"), "<head>2</head>");
            TemplateFiles.ReLoadFile();
            // The field is read again so the checks see whatever dictionary it holds after the
            // reload.
            loaded = (IDictionary)typeof(TemplateFiles).GetField("template", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal("<head>2</head>", loaded["head.html"]);
            // After ReLoadFile, head.html has its new text and missing.html is no longer present.
            Assert.False(loaded.Contains("missing.html"));
        }

        [Fact]
        public void TrendChartsAreStoredAndCachedReadsSkipANegativeStatus()
        {
            // Rows all[0]–all[3] share Cid 5. all[2] has direction 1 and all[3] has status -1, and
            // all[4] on the next line is the only Cid 6 row.
            foreach (var (tid, direction, status) in new[] { (1, 0, 0), (2, 0, 1), (1, 1, 0), (1, 0, -1) })
                TrendChartService.Save(new TrendChartInfo { Cid = 5, Tid = tid, Direction = direction, Status = status });
            TrendChartService.Save(new TrendChartInfo { Cid = 6, Tid = 1 });
            var all = TrendChartService.ToList();
            Assert.Equal(5, all.Count);
            Assert.Equal(2, TrendChartService.Get(all[1].Id).Tid);
            Assert.Equal(all[2].Id, TrendChartService.Get(new TrendChartInfo { Cid = 5, Direction = 1 }).Id);
            // The service list keeps the negative-status row: Tid 1 with Cid 5 matches all[0],
            // all[2] and all[3].
            Assert.Equal(3, TrendChartService.ToList(new TrendChartInfo { Tid = 1, Cid = 5 }).Count);
            int recordCount;
            // The first page of size 1 holds all[4], the last row saved.
            Assert.Equal(all[4].Id, Assert.Single(TrendChartService.ToPaging(new TrendChartInfo(), 1, 1, out recordCount)).Id);
            Assert.Equal(5, recordCount);

            // For Cid 5 with direction 0, the cache returns all[0] and all[1] and leaves out the
            // negative-status all[3].
            Assert.Equal(new[] { all[0].Id, all[1].Id }, CachedLists.GetTrendChartList(5, 0).Select(c => c.Id));
            Assert.Equal(new[] { all[0].Id }, CachedLists.GetTrendChartList(5, 1, 0).Select(c => c.Id));
            // The cache hides a chart while its status is negative.
            Assert.Null(CachedLists.GetTrendChartInfo(all[3].Id));
            all[3].Status = 0;
            Assert.True(TrendChartService.Update(all[3]));
            // Setting status 0 makes the chart readable from the cache again.
            Assert.Equal(all[3].Id, CachedLists.GetTrendChartInfo(all[3].Id).Id);
            Assert.True(TrendChartService.Delete(all[3].Id));
            Assert.Null(CachedLists.GetTrendChartInfo(all[3].Id));

            // After this call, the smart list read through Caches for all[0] holds all[1] and
            // all[2], and the one for all[4] holds only all[4].
            TrendChartService.UpdateTrendSmart(all[1].Id, all[4].Id);
            Assert.Equal(new[] { all[1].Id }, TrendChartService.GetTrendSmartList(all[0].Id, 1).Select(c => c.Id));
            Assert.Equal(new[] { all[1].Id, all[2].Id }, CachedLists.GetTrendSmartList(all[0].Id, 5).Select(c => c.Id));
            Assert.Equal(new[] { all[4].Id }, TrendChartService.GetTrendSmartList(all[4].Id, 5).Select(c => c.Id));
        }

        [Fact]
        public void ChartItemsStylesAndTrendTypesAreStoredAndCached()
        {
            foreach (var (chartId, type) in new[] { (1, 1), (1, 2), (2, 1) })
                TrendChartItemService.Save(new TrendChartItemInfo { ChartId = chartId, ChartType = (TrendChartType)type });
            Assert.Single(TrendChartItemService.ToListByChartId(1, (TrendChartType)2));
            Assert.Single(CachedLists.GetTrendChartItemList(2, (TrendChartType)1));
            // DeleteList removes both items of chart 1 and leaves chart 2's item.
            Assert.True(TrendChartItemService.DeleteList(1));
            Assert.Equal(new[] { 2 }, TrendChartItemService.ToList().Select(i => i.ChartId));

            ChartCssConfigService.Save(new ChartCssConfigInfo { FuntionTypeCss = 3 });
            var css = Assert.Single(ChartCssConfigService.ToList());
            Assert.Equal(css.Id, ChartCssConfigService.Get(css.Id).Id);
            // Get with a type finds the style only when the type matches FuntionTypeCss: 3 finds
            // it, and 4 returns null.
            Assert.Equal(css.Id, ChartCssConfigService.Get((ChartItemType)3, css.Id).Id);
            Assert.Null(ChartCssConfigService.Get((ChartItemType)4, css.Id));
            Assert.Equal(3, CachedLists.GetTrendChartItemCssConfig(css.Id).FuntionTypeCss);

            TrendTypeService.Save(new TrendTypeInfo { Path = "/3d/" });
            var type3d = Assert.Single(TrendTypeService.ToList());
            Assert.Equal("/3d/", TrendTypeService.Get(type3d.Id).Path);
            Assert.Equal("/3d/", CachedLists.GetTrendPath(type3d.Id));
            // An unknown trend type id gives an empty path.
            Assert.Equal("", CachedLists.GetTrendPath(99));
            var numbers = CachedLists.GetBase3DAllNumber();
            Assert.Equal(1000, numbers.Count);
            // Entry i holds the three digits of i, comma-separated: 7 is "0,0,7" and 999 is
            // "9,9,9".
            Assert.Equal("0,0,7", numbers[7]);
            numbers.Clear();
            // Clearing a returned list does not empty the list that later calls return.
            Assert.Equal("9,9,9", CachedLists.GetBase3DAllNumber()[999]);
        }

        [Fact]
        public void TrendMissesAreSavedAndReadByChartAndTerm()
        {
            Assert.True(TrendMissDataService.BatchSave(new[] { new TrendMissDataInfo { ChartId = 1, Term = 2015001 }, new TrendMissDataInfo { ChartId = 1, Term = 2015002 }, new TrendMissDataInfo { ChartId = 2, Term = 2015001 } }));
            Assert.Single(TrendMissDataService.GetMissDataList(1, 2015001));
            Assert.Empty(TrendMissDataService.GetMissDataList(3, 2015001));
            // An unknown chart or a zero term gives an empty list.
            Assert.Empty(TrendMissDataService.GetMissDataList(1, 0));

            Assert.True(TrendMissItemService.Save(new TrendMissItemInfo { ChartId = 4 }));
            // GetMissEntity looks up by chart id, so chart 0 finds nothing.
            Assert.Null(TrendMissItemService.GetMissEntity(0));
            var item = TrendMissItemService.GetMissEntity(4);
            item.ChartId = 5;
            Assert.True(TrendMissItemService.Update(item));
            Assert.Equal(item.Id, TrendMissItemService.Get(5).Id);
            // After the chart id moves to 5, the old chart id 4 no longer finds the item.
            Assert.Null(TrendMissItemService.GetMissEntity(4));
        }

        [Fact]
        public void TrendToolsAreStoredFilteredAndWalked()
        {
            // This builds a tree: root, child under root, all[2] under child and all[3] under
            // root. Only child has status 2.
            TrendToolService.Save(new TrendToolInfo { PageID = 1, Status = (FilterStatus)1 });
            var root = TrendToolService.ToList()[0];
            TrendToolService.Save(new TrendToolInfo { PageID = 1, ParentID = root.Id, Status = (FilterStatus)2 });
            var child = TrendToolService.ToList()[1];
            TrendToolService.Save(new TrendToolInfo { PageID = 2, ParentID = child.Id, Status = (FilterStatus)1 });
            TrendToolService.Save(new TrendToolInfo { PageID = 2, ParentID = root.Id, Status = (FilterStatus)1 });
            var all = TrendToolService.ToList();

            Assert.Equal(child.Id, TrendToolService.Get(new TrendToolInfo { ParentID = root.Id }).Id);
            Assert.Equal(2, TrendToolService.ToList(new TrendToolInfo { PageID = 2 }).Count);
            Assert.Equal(2, TrendToolService.GetToolConfig(new TrendToolInfo { ParentID = root.Id }).Count);
            // ChildToList returns only the direct children of root, in save order.
            Assert.Equal(new[] { child.Id, all[3].Id }, TrendToolService.ChildToList(root).Select(t => t.Id));

            Assert.Equal(4, CachedLists.GetTrendToolList(new TrendToolInfo()).Count);
            Assert.Equal(new[] { all[2].Id }, CachedLists.GetTrendToolList(new TrendToolInfo { PageID = 2, Status = (FilterStatus)1, ParentID = child.Id }).Select(t => t.Id));
            // The status filter leaves out child, the only row with status 2.
            Assert.Equal(new[] { root.Id, all[2].Id, all[3].Id }, CachedLists.GetTrendToolList(new TrendToolInfo { Status = (FilterStatus)1 }).Select(t => t.Id));
            // The cached walk lists the direct children, then the grandchild, then the given tool
            // last.
            Assert.Equal(new[] { child.Id, all[3].Id, all[2].Id, root.Id }, CachedLists.GetTrendToolChildList(root).Select(t => t.Id));
            Assert.Equal(new[] { all[2].Id, child.Id }, CachedLists.GetTrendToolChildList(child).Select(t => t.Id));

            child.PageID = 3;
            Assert.True(TrendToolService.Update(child));
            Assert.Equal(3, CachedLists.GetTrendToolList(new TrendToolInfo { Id = child.Id }).Single().PageID);
            Assert.True(TrendToolService.Delete(child.Id));
            Assert.Null(TrendToolService.Get(child.Id));
            // Deleting child leaves three tools in the cache.
            Assert.Equal(3, CachedLists.GetTrendToolList(new TrendToolInfo()).Count);
            int recordCount;
            // Page 3 of size 1 holds one row, and the total is 3.
            Assert.Single(TrendToolService.ToPaging(new TrendToolInfo(), 1, 3, out recordCount));
            Assert.Equal(3, recordCount);
        }

        [Fact]
        public void ToolConfigsItemsStylesAndTemplatesAreStored()
        {
            TrendToolConfigService.Save(new TrendToolConfigInfo { Name = "c" });
            Assert.Equal("c", TrendToolConfigService.Get(new TrendToolConfigInfo { Name = "c" }).Name);
            Assert.Single(TrendToolConfigService.GetToolConfig(new TrendToolConfigInfo { Name = "c" }));

            foreach (var (page, name) in new[] { (1, "odd"), (2, "big"), (1, "sum") })
                TrendToolItemConfigService.Save(new TrendToolItemConfigInfo { PageID = page, FilterName = name });
            // Filter names come back for one page in save order.
            Assert.Equal(new[] { "odd", "sum" }, TrendToolItemConfigService.GetToolFilterName(1).Names);
            Assert.Empty(TrendToolItemConfigService.GetToolFilterName(3).Names);
            // Pages 3 and 0 have no filter names.
            Assert.Empty(TrendToolItemConfigService.GetToolFilterName(0).Names);
            Assert.Single(TrendToolItemConfigService.GetToolItemConfig(new TrendToolItemConfigInfo { PageID = 2 }));

            foreach (var itemId in new[] { 7, 7, 8 })
                TrendToolItemCssConfigService.Save(new TrendToolItemCssConfigInfo { ItemID = itemId });
            var css = TrendToolItemCssConfigService.Get(new TrendToolItemCssConfigInfo { ItemID = 8 });
            Assert.Equal(css.Id, TrendToolItemCssConfigService.GetToolItemCSS(8).Id);
            // Deleting with ItemID 0 returns false.
            Assert.False(TrendToolItemCssConfigService.Delete(new TrendToolItemCssConfigInfo { ItemID = 0 }));
            // Both rows with ItemID 7 are removed, leaving only item 8.
            Assert.True(TrendToolItemCssConfigService.Delete(new TrendToolItemCssConfigInfo { ItemID = 7 }));
            Assert.Equal(new[] { 8 }, TrendToolItemCssConfigService.ToList().Select(c => c.ItemID));

            TrendToolTemplateService.Save(new TrendToolTemplateInfo { Name = "reg" });
            var template = TrendToolTemplateService.Get(new TrendToolTemplateInfo { Name = "reg" });
            template.Name = "reg2";
            Assert.True(TrendToolTemplateService.Update(template));
            Assert.Equal("reg2", TrendToolTemplateService.Get(template.Id).Name);
            Assert.True(TrendToolTemplateService.Delete(template.Id));
            Assert.Empty(TrendToolTemplateService.ToList());
        }

        [Fact]
        public void CachedTCP3TCQXCAndTCZJ6J1ReadsFilterTheirDraws()
        {
            // Codes 2 and 4 are drawn, and 2015003 is undrawn.
            foreach (var (term, code) in new[] { (2015001, 2), (2015002, 4), (2015003, -1) })
            {
                TCP3Service.Save(LotteryDrawTests.Draw<TCP3Info>(term, code));
                TCQXCService.Save(LotteryDrawTests.Draw<TCQXCInfo>(term, code));
                TCZJ6J1Service.Save(LotteryDrawTests.Draw<TCZJ6J1Info>(term, code));
            }
            // The number "24" returns both drawn rows, newest first.
            Assert.Equal(new[] { 2015002, 2015001 }, CachedLists.GetTCP3ListByNumber("24").Select(d => d.Term));
            // With KaiJiHao only 2015001 matches, and its KaiJiHao is "2,2".
            Assert.Equal(new[] { 2015001 }, CachedLists.GetTCP3ListByNumber("22", OpenCodeType.KaiJiHao).Select(d => d.Term));
            Assert.Equal(2015002, CachedLists.GetTCP3Info(0, OpenCodeType.Line).Term);
            // The long-term overload returns two rows newest first, including the undrawn 2015003.
            Assert.Equal(new[] { 2015003, 2015002 }, CachedLists.GetTCP3List(2, 0L).Select(d => d.Term));
            Assert.Equal(new[] { 2015002, 2015001 }, CachedLists.GetTCQXCList(5).Select(d => d.Term));
            Assert.Equal(2015003, CachedLists.GetTCQXCInfo(0).Term);
            Assert.Equal(new[] { 2015002, 2015001 }, CachedLists.GetTCZJ6J1ListByYear(2015).Select(d => d.Term));
            // The year overload lists drawn terms in ascending order, while ListByYear on the line
            // above lists them newest first.
            Assert.Equal(new[] { 2015001, 2015002 }, CachedLists.GetTCZJ6J1List(0, 0, 2015).Select(d => d.Term));
            Assert.Equal(2015002, CachedLists.GetTCZJ6J1Info(0, OpenCodeType.ShiJiHao).Term);
        }
    }
}
