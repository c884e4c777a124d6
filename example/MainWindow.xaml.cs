using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace DORRAVEL.Mvvm.Wpf.Example
{
  /// <summary>
  /// Runs a background job and shows its state in a TaskView.
  /// </summary>
  public partial class MainWindow : Window
  {
    public MainWindow()
    {
      this.InitializeComponent();
    }

    private async void Start_Click(object sender, RoutedEventArgs e)
    {
      bool fail = this.FailBox.IsChecked == true;
      Task<DateTime> job = Task.Run(() =>
      {
        Thread.Sleep(2000);
        if (fail)
          throw new InvalidOperationException("The job was asked to fail.");
        return DateTime.Now;
      });
      this.JobView.Content = job;
      await Task.WhenAny(job);
      // A Task raises no change of its Status: hand the same task over again to show its end.
      this.JobView.Content = null;
      this.JobView.Content = job;
    }
  }
}
