using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.Lib.Gen;
using CopyToSmartphone.UserControls.Gen;
using CopyToSmartphone.UserControls.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CopyToSmartphone.Tests
{
    public class WindowsTests
    {
        private static HistoryItemEntity item(string text, DateTime time)
        {
            return new HistoryItemEntity { DeviceName = "Phone", Text = text, DateTime = time, Direction = (int)HistoryDirectionEnum.To };
        }

        private static HistoryItemEntity[] shown(HistoryPanel panel)
        {
            return panel.Controls[0].Controls.OfType<HistoryItemPanel>().Select(p => p.item).ToArray();
        }

        [Fact]
        public void ActivityFeedShowsItemsNewestFirstAddsOnTopAndRemoves()
        {
            HistoryItemEntity older = item("older", DateTime.Now.AddHours(-2)), newer = item("newer", DateTime.Now);
            // The cache is loaded oldest first, as from the database.
            HistoryItemCache.populateCache(new List<HistoryItemEntity> { older, newer });
            var panel = new HistoryPanel();
            Assert.Equal(new[] { newer, older }, shown(panel));

            panel.Controls[0].Controls.OfType<HistoryItemPanel>().First().ContextMenuStrip.Items["menuItemRemove"].PerformClick();
            Assert.Equal(new[] { older }, shown(panel));
            Assert.Equal(new[] { older }, HistoryItemEntity.getHistoryItems());

            HistoryItemEntity latest = item("latest", DateTime.Now);
            HistoryItemCache.addItem(latest);
            panel.addLatestItemToTop();
            Assert.Equal(new[] { latest, older }, shown(panel));
        }

        [Fact]
        public void UpdateVersionsCompareWithCurrent()
        {
            int current = VersionHelper.getCurrentVersionInt();
            Assert.True(VersionHelper.getVersionIntFromString("1.1.000") > current);
            Assert.True(VersionHelper.getVersionIntFromString("0.9.000") < current);
            Assert.Equal("1.0", VersionHelper.getCurrentVersionForDisplay());
        }

        [Fact]
        public void ParseDateIsRelativeForTheLastDay()
        {
            Assert.Equal("Just now", GeneralFunctions.parseDate(DateTime.Now.AddSeconds(-30)));
            Assert.Equal("5 mins ago", GeneralFunctions.parseDate(DateTime.Now.AddMinutes(-5.5)));
            Assert.Equal("1 hour ago", GeneralFunctions.parseDate(DateTime.Now.AddMinutes(-90)));
            DateTime old = DateTime.Now.AddDays(-3);
            Assert.Equal(old.ToString("d MMM yyyy"), GeneralFunctions.parseDate(old));
        }
    }
}
