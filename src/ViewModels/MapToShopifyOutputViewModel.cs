/*
 * Plain result holder for a Shopify mapping run: log text, mapped web items, collected exceptions
 * and two outcome flags.
 */
using EntityServices.ViewModels;
using System;
using System.Collections.Generic;

namespace HeadOffice2_5.ViewModels
{
    public class MapToShopifyOutputViewModel
    {
        public string Log { get; set; }
        public List<ShopifyWebItemViewModel> ShopifyWebItem { get; set; }
        public List<Exception> Exceptions { get; set; }
        public bool SuccessfullyMapped { get; set; }
        public bool AlreadyMapped { get; set; }
    }
}
