/*
 * Chains value converters in list order. Convert feeds each converter's output into the next one,
 * and ConvertBack walks the list backwards. For the list [A, B], Convert yields B(A(v)) and
 * ConvertBack yields A.ConvertBack(B.ConvertBack(v)).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

namespace DORRAVEL.Mvvm.Wpf
{
  public class ChainValueConverter : List<IValueConverter>, IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // An empty list returns the value unchanged, and every step gets the same targetType,
      // parameter and culture.
      return this.Aggregate(value, (current, converter) => converter.Convert(current, targetType, parameter, culture));
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      return this.Reverse<IValueConverter>().Aggregate(value, (current, converter) => converter.ConvertBack(current, targetType, parameter, culture));
    }
  }
}
