/*
 * Pairs an integer Id with display text and supplies the fixed set of store-scope choices a caller
 * can bind to or pick from.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using DevExpress.XtraReports.UI;

namespace HeadOffice2_5.DisplayModels
{
    public class StoreOptionDisplay
    {
        public StoreOptionDisplay(int id, string option) 
        { 
            Id= id;
            Display = option;
        } 
        public Int32 Id { get; set; }
        public string Display { get; set; }


        /// <summary>
        /// Builds a new list on each call, so changes by one caller never reach another; ids 1 to 3
        /// follow the list order.
        /// </summary>
        public static List<StoreOptionDisplay> StoreOptions()
        {
            var options = new List<StoreOptionDisplay>();
            options.Add(new StoreOptionDisplay(1, "CURRENT STORE"));
            options.Add(new StoreOptionDisplay(2, "DIFFERENT STORE"));
            options.Add(new StoreOptionDisplay(3, "ALL STORES"));
            return options;
        }
    }
}
