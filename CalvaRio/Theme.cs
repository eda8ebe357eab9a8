/*
 * Picks a seasonal skin name and message for the current date. The static constructor builds one
 * fixed list of themes, each with an inclusive date window, and GetTheme returns the first theme
 * whose window contains the current time. Callers then read SkinName and ThemeMessage from the
 * returned theme.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.LookAndFeel;
using CalvaRio.Properties;

namespace CalvaRio
{
  public class Theme
  {

    /// <summary>
    /// Filled once by the static constructor and only read by GetTheme afterwards.
    /// </summary>
    private static List<Theme> ListThemes;

    public string SkinName { get; private set; }
    public string ThemeMessage { get; private set; }
    private DateTime StartDate { get; set; }
    private DateTime EndDate { get; set; }

    static Theme()
    {
      ListThemes = new List<Theme>();
      // Years come from the clock when the type is first used, so a process that keeps running
      // past New Year keeps the old year's windows.
      int currentYear = DateTime.Now.Year;
      // In January the Christmas window began the previous December, so it runs from 1 December of
      // last year to 3 January of this year.
      int xmasYear = DateTime.Now.Month == 1 ? currentYear - 1 : currentYear;

      Theme xmasTheme = new Theme(
        skinName: "Xmas 2008 Blue", 
        themeMessage: SkinResources.ThemeXmas, 
        startDate: new DateTime(xmasYear, 12, 1), 
        endDate: new DateTime(xmasYear + 1, 1, 3));

      // NOTE: That the order of the themes in the List determines their priority, first to last

      ListThemes.Add(xmasTheme);

      Theme valentineTheme = new Theme(
        skinName: "Valentine", 
        themeMessage: SkinResources.ThemeValentine,
        startDate: new DateTime(currentYear, 2, 7),
        endDate: new DateTime(currentYear, 2, 15));
      
      ListThemes.Add(valentineTheme);

      Theme springTimeTheme = new Theme(
        skinName: "Springtime",
        themeMessage: SkinResources.ThemeSpring,
        startDate: new DateTime(currentYear, 3, 21),
        endDate: new DateTime(currentYear, 6, 20));

      ListThemes.Add(springTimeTheme);

      Theme summerTimeTheme = new Theme(
        skinName: "Summer 2008",
        themeMessage: SkinResources.ThemeSummer,
        startDate: new DateTime(currentYear, 6, 21),
        endDate: new DateTime(currentYear, 9, 21));

       ListThemes.Add(summerTimeTheme);

      Theme officePinkTheme = new Theme(
        skinName: "Office 2007 Pink",
        themeMessage: SkinResources.ThemePinkRibbon,
        startDate: new DateTime(currentYear, 10, 1),
        endDate: new DateTime(currentYear, 10, 21));

       ListThemes.Add(officePinkTheme);

      Theme halloweenTheme = new Theme(
        skinName: "Pumpkin",
        themeMessage: SkinResources.ThemeHalloween,
        startDate: new DateTime(currentYear, 10, 25),
        endDate: new DateTime(currentYear, 11, 1));

       ListThemes.Add(halloweenTheme);
    }

    public Theme(string skinName, string themeMessage, DateTime startDate, DateTime endDate)
    {
      this.SkinName = skinName;
      this.ThemeMessage = themeMessage;
      this.StartDate = startDate;
      this.EndDate = endDate;
    }

    public bool IsDateInThemeDateRange(DateTime date)
    {
      // Both ends are inclusive. The stored bounds fall at midnight and the time is dropped from
      // date, so 15 February at 18:00 compares as 15 February at 00:00, which equals EndDate, and
      // the Valentine theme still applies.
      return (date.Date >= this.StartDate && date.Date <= this.EndDate);
    }

    /// <summary>
    /// Returns null on days outside every window, such as most of November, so callers must handle
    /// a missing theme.
    /// </summary>
    public static Theme GetTheme()
    {
      // NOTE: Jump out after first theme gets returned.  For this reason the order of the Theme's in the list 
      // will determine 'priority'
      return (from theme in ListThemes
              where theme.IsDateInThemeDateRange(DateTime.Now)
              select theme).FirstOrDefault();
    }

  }
}
