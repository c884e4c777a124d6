using System.Windows;

namespace DORRAVEL.Mvvm.Wpf.Example
{
  /// <summary>
  /// Makes bindings format in the user's culture before the first window is made.
  /// </summary>
  public partial class App : Application
  {
    protected override void OnStartup(StartupEventArgs e)
    {
      Culture.AssertRestOfWorldExists();
      base.OnStartup(e);
    }
  }
}
