/*
 * Holds one row of grid data as plain get/set properties over private fields, with no validation;
 * MainPage's GetGridItems creates each instance, fills every property, and binds the list as the
 * grid's ItemsSource.
 */
using System;

namespace SilverlightApplication47
{
    public class DataItemSource
    {
        #region data

        /// <summary>
        /// Until assigned, fields keep their type defaults: 0, null, DateTime.MinValue and false.
        /// </summary>
        private int indexDataID;
        private string nameData;
        private string titleData;
        private string locationData;
        private int countData;
        private int priceData;
        private DateTime arrivalDateData;
        private bool onTimeData;

        #endregion 

        #region construction 
        
        public DataItemSource() { }
        
        #endregion 

        #region implementation

        public int indexID {
            get { return indexDataID; } 
            set { indexDataID = value; } 
        }
        public string nameString
        {
            get { return nameData; } 
            set { nameData = value; } 
        }
        public string titleString
        {
            get { return titleData; } 
            set { titleData = value; } 
        }
        public string locationString {
            get { return locationData; } 
            set { locationData = value; } }
        public int countInt 
        {
            get { return countData; } 
            set { countData = value; } 
        }
        /// <summary>
        /// GetGridItems stores Convert.ToInt32(index × a random value in [0,1)), so item 10 gets 0
        /// to 10.
        /// </summary>
        public int randomPrice
        {
            get { return priceData; } 
            set { priceData = value; } }
        /// <summary>
        /// GetGridItems sets this to today minus the item's index in days.
        /// </summary>
        public DateTime arrivalDT 
        {
            get { return arrivalDateData; } 
            set { arrivalDateData = value; } 
        }
        public bool onTime 
        {
            get { return onTimeData; } 
            set { onTimeData = value; } 
        }
        #endregion 
    }
}
