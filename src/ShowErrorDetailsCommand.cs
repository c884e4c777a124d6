/*
 * A shareable command that shows its parameter's text in a message box and can always run.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace DORRAVEL.Mvvm.Wpf
{
  public class ShowErrorDetailsCommand : ICommand
  {
    public static ICommand Instance { get; } = new ShowErrorDetailsCommand();

    public bool CanExecute(object parameter)
    {
      return true;
    }

    public void Execute(object parameter)
    {
      // The parameter must not be null, since ToString is called on it.
      MessageBox.Show(parameter.ToString());
    }

    public event EventHandler CanExecuteChanged
    {
      // The event keeps no handlers because CanExecute never changes.
      add
      {
      }
      remove
      {
      }
    }
  }
}
