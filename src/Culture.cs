/*
 * Makes framework elements and text elements default their Language to the current culture, so
 * bindings format values the user's way rather than by the framework's default language.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;

namespace DORRAVEL.Mvvm.Wpf
{
  public static class Culture
  {
    public static void AssertRestOfWorldExists()
    {
      try
      {
        // Captures the culture as it is at call time and should run before the affected elements
        // exist. OverrideMetadata fails if the type already has overriding metadata, so a repeated
        // call ends in the catch.
        FrameworkContentElement.LanguageProperty.OverrideMetadata(typeof(TextElement), new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.Name)));
        FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement), new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.Name)));
      }
      catch (Exception ex)
      {
        throw new InvalidOperationException("Could not override the language metadata to match the user's culture", ex);
      }
    }
  }
}
