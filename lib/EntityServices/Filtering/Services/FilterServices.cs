using System.Collections.Generic;
using EntityServices.Models;

namespace EntityServices.Filtering.Services
{
    // The company's speed menus, as the company settings grid offers them for the default speed menu.
    public static class SpeedMenuFilterService
    {
        public static List<FilterTypeBase> SpeedMenus { get; private set; } = new List<FilterTypeBase>();

        public static void SetSpeedMenus(List<FilterTypeBase> speedMenus) => SpeedMenus = speedMenus ?? new List<FilterTypeBase>();
    }

    // The purchase order cover letters (report definitions), as the company settings grid offers them.
    public static class POCoverLettersService
    {
        public static List<FilterTypeBase> POCoverLetters { get; private set; } = new List<FilterTypeBase>();

        public static void SetPOCoverLetters(List<FilterTypeBase> coverLetters) => POCoverLetters = coverLetters ?? new List<FilterTypeBase>();
    }
}
