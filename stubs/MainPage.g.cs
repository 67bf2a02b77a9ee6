// Stand-in for the part that Silverlight's build generates from MainPage.xaml.
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace SilverlightApplication47
{
    public partial class MainPage : UserControl
    {
        internal Grid LayoutRoot;
        internal RadGridView gridView;

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/SilverlightApplication47;component/MainPage.xaml", UriKind.Relative));
            this.LayoutRoot = (Grid)this.FindName("LayoutRoot");
            this.gridView = (RadGridView)this.FindName("gridView");
        }
    }
}
