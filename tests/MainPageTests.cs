/*
 * Checks with xUnit that starting App shows a MainPage whose gridView holds fifty DataItemSource
 * items under eight columns named after the item's properties in declaration order. It also checks
 * that GetGridItems builds each item from its index and returns an empty list for a count of zero
 * or below.
 */
using System;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using Xunit;

namespace SilverlightApplication47.Tests
{
    public class MainPageTests
    {
        [Fact]
        public void StartShowsFiftyItemsInEightColumns()
        {
            App app = new App();
            app.RaiseStartup();
            MainPage page = Assert.IsType<MainPage>(app.RootVisual);
            RadGridView grid = (RadGridView)page.FindName("gridView");
            Assert.Equal(50, Assert.IsType<List<DataItemSource>>(grid.ItemsSource).Count);
            Assert.Equal(
                new[] { "indexID", "nameString", "titleString", "locationString", "countInt", "randomPrice", "arrivalDT", "onTime" },
                grid.Columns);
        }

        [Fact]
        public void GetGridItemsFollowsItsRules()
        {
            MainPage page = new MainPage();
            List<DataItemSource> items = page.GetGridItems(11);
            Assert.Equal(11, items.Count);
            DataItemSource item = items[10];
            Assert.Equal(10, item.indexID);
            Assert.Equal("Name 10", item.nameString);
            Assert.Equal("Processor 10", item.titleString);
            Assert.Equal("10 Newbury St.", item.locationString);
            Assert.Equal(20, item.countInt);
            // The price is random, so only its range is checked. The other fields of item 10 are
            // fixed by its index, and the test expects index 9 to be on time and index 10 not.
            Assert.InRange(item.randomPrice, 0, 10);
            Assert.Equal(DateTime.Today.AddDays(-10), item.arrivalDT);
            Assert.False(item.onTime);
            Assert.True(items[9].onTime);
            Assert.Empty(page.GetGridItems(0));
            Assert.Empty(page.GetGridItems(-1));
        }
    }
}
