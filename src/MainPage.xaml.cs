using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace SilverlightApplication47
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            // InitializeComponent must run first, because it creates gridView from the XAML;
            // before it the field is null.
            InitializeComponent();
            this.gridView.ItemsSource = GetGridItems(50);
        }

        /// <summary>
        /// Creates a list of data items and returns the list to the caller of this function
        /// </summary>
        public List<DataItemSource> GetGridItems(int numOfItems)
        {
            // Hard code a number of items to enter into the Telerik 
            // grid object on initialization of this application
            List<DataItemSource> dataItemList = new List<DataItemSource>();
            // One generator is shared by the whole loop. Creating one per item could reuse the
            // same time-based seed and repeat prices.
            Random randomPriceGenerator = new Random();
            // A zero or negative count returns an empty list.
            for (int counter = 0; counter < numOfItems; counter++)
            {
                // Item 10 gets count 20, a price from 0 to 10, an arrival date ten days before
                // today, and an on-time value of false.
                DataItemSource dataItem = new DataItemSource
                {
                    indexID = counter,
                    nameString = "Name " + counter.ToString(),
                    titleString = "Processor " + counter.ToString(),
                    locationString = counter.ToString() + " Newbury St.",
                    countInt = counter * 2,
                    randomPrice = Convert.ToInt32(counter * randomPriceGenerator.NextDouble()),
                    arrivalDT = DateTime.Today.AddDays(-counter),
                    onTime = counter % 2 == 1,
                };

                dataItemList.Add(dataItem);
            }

            return dataItemList;
        }

    }
}
