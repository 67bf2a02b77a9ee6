// Does the plug-in's part: creates App, starts it and writes what the page's grid shows.
using System;
using System.Linq;
using System.Windows.Controls;
using SilverlightApplication47;
using Telerik.Windows.Controls;

App app = new App();
app.RaiseStartup();
RadGridView grid = (RadGridView)((UserControl)app.RootVisual).FindName("gridView");
Console.WriteLine(string.Join("\t", grid.Columns));
foreach (object item in grid.ItemsSource)
{
    Console.WriteLine(string.Join("\t", grid.Columns.Select(column => item.GetType().GetProperty(column).GetValue(item))));
}
