/*
 * Declares a content control with six optional data templates, named for empty, waiting, running,
 * cancelled, faulted and successful states, and ties the control to a default theme style keyed by
 * its own type. The class only stores the templates. Any choosing among them, and showing one,
 * happens in the control template that the style supplies.
 */
using System.Windows;
using System.Windows.Controls;

namespace DORRAVEL.Mvvm.Wpf
{
  public class TaskView : ContentControl
  {
    /// <summary>
    /// Each template defaults to null and has no change callback, so setting one runs no logic in
    /// this class. The registered names must match the wrapper property names for XAML to resolve
    /// them.
    /// </summary>
    public static readonly DependencyProperty EmptyTemplateProperty = DependencyProperty.Register("EmptyTemplate", typeof(DataTemplate), typeof(TaskView), new PropertyMetadata(null));
    public static readonly DependencyProperty WaitingTemplateProperty = DependencyProperty.Register("WaitingTemplate", typeof(DataTemplate), typeof(TaskView), new PropertyMetadata(null));
    public static readonly DependencyProperty RunningTemplateProperty = DependencyProperty.Register("RunningTemplate", typeof(DataTemplate), typeof(TaskView), new PropertyMetadata(null));
    public static readonly DependencyProperty CancelledTemplateProperty = DependencyProperty.Register("CancelledTemplate", typeof(DataTemplate), typeof(TaskView), new PropertyMetadata(null));
    public static readonly DependencyProperty FaultedTemplateProperty = DependencyProperty.Register("FaultedTemplate", typeof(DataTemplate), typeof(TaskView), new PropertyMetadata(null));
    public static readonly DependencyProperty SuccessfulTemplateProperty = DependencyProperty.Register("SuccessfulTemplate", typeof(DataTemplate), typeof(TaskView), new PropertyMetadata(null));

    /// <summary>
    /// These CLR wrappers only forward to GetValue and SetValue. XAML, bindings and styles reach
    /// the dependency properties directly and skip the wrappers, so logic added here would not run
    /// for them.
    /// </summary>
    public DataTemplate EmptyTemplate
    {
      get
      {
        return (DataTemplate) this.GetValue(TaskView.EmptyTemplateProperty);
      }
      set
      {
        this.SetValue(TaskView.EmptyTemplateProperty, value);
      }
    }

    public DataTemplate WaitingTemplate
    {
      get
      {
        return (DataTemplate) this.GetValue(TaskView.WaitingTemplateProperty);
      }
      set
      {
        this.SetValue(TaskView.WaitingTemplateProperty, value);
      }
    }

    public DataTemplate RunningTemplate
    {
      get
      {
        return (DataTemplate) this.GetValue(TaskView.RunningTemplateProperty);
      }
      set
      {
        this.SetValue(TaskView.RunningTemplateProperty, value);
      }
    }

    public DataTemplate CancelledTemplate
    {
      get
      {
        return (DataTemplate) this.GetValue(TaskView.CancelledTemplateProperty);
      }
      set
      {
        this.SetValue(TaskView.CancelledTemplateProperty, value);
      }
    }

    public DataTemplate FaultedTemplate
    {
      get
      {
        return (DataTemplate) this.GetValue(TaskView.FaultedTemplateProperty);
      }
      set
      {
        this.SetValue(TaskView.FaultedTemplateProperty, value);
      }
    }

    public DataTemplate SuccessfulTemplate
    {
      get
      {
        return (DataTemplate) this.GetValue(TaskView.SuccessfulTemplateProperty);
      }
      set
      {
        this.SetValue(TaskView.SuccessfulTemplateProperty, value);
      }
    }

    static TaskView()
    {
      // Overriding DefaultStyleKey makes WPF look up the theme style keyed by typeof(TaskView)
      // instead of the one for ContentControl. The static constructor runs once before the first
      // instance exists, so every TaskView uses that key.
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TaskView), new FrameworkPropertyMetadata(typeof(TaskView)));
    }
  }
}
