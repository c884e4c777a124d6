/*
 * Lets XAML give any ButtonBase a command and a command parameter through attached properties.
 * Their change callbacks copy each value onto the button's own Command or CommandParameter. A
 * parameter change also resets Command, so the button checks again whether it can run.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace DORRAVEL.Mvvm.Wpf
{
  public static class ButtonHelper
  {
    public static readonly DependencyProperty CommandProperty =
        DependencyProperty.RegisterAttached("Command", typeof(ICommand),
        typeof(ButtonHelper), new PropertyMetadata(Command_Changed));

    public static DependencyProperty CommandParameterProperty =
      DependencyProperty.RegisterAttached("CommandParameter", typeof(object),
      typeof(ButtonHelper), new PropertyMetadata(CommandParameter_Changed));

    public static object GetCommand(ButtonBase target)
    {
      return target.GetValue(ButtonHelper.CommandProperty);
    }

    public static void SetCommand(ButtonBase target, object value)
    {
      target.SetValue(ButtonHelper.CommandProperty, value);
    }

    private static void Command_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ButtonBase buttonBase = d as ButtonBase;
      if (buttonBase == null)
        return;
      // A value that is not an ICommand reaches the button as null, which clears its command.
      buttonBase.Command = e.NewValue as ICommand;
    }

    private static void CommandParameter_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ButtonBase buttonBase = d as ButtonBase;
      if (buttonBase == null)
        return;
      buttonBase.CommandParameter = e.NewValue;
      ICommand command = buttonBase.Command;
      // Setting Command to null and back makes the button query CanExecute again, this time with
      // the parameter just assigned. That is why the parameter is set first. Without the reset,
      // the enabled state could stay tied to the old parameter.
      buttonBase.Command = null;
      buttonBase.Command = command;
    }

    public static object GetCommandParameter(ButtonBase target)
    {
      return target.GetValue(ButtonHelper.CommandParameterProperty);
    }

    public static void SetCommandParameter(ButtonBase target, object value)
    {
      target.SetValue(ButtonHelper.CommandParameterProperty, value);
    }
  }
}
