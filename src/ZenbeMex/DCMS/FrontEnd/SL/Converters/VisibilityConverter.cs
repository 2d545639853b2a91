/*
 * Maps a bool to Visible or Collapsed and back. The mapping is flipped when the converter
 * parameter's text is Inverse.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows;


namespace ZenbeMex.DCMS.FrontEnd.SL.Converters
{
    public class VisibilityConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a bool; null or any other type throws on this cast.
            bool visibility = (bool)value;

            bool isInverse = parameter != null && parameter.ToString().Equals("Inverse");

            if (isInverse)
            {
                visibility = !visibility;
            }

            return visibility ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Visibility visibility = (Visibility)value;

            // With Inverse, Collapsed maps back to true; otherwise only Visible maps to true.
            return parameter != null && parameter.ToString().Equals("Inverse")
                       ? visibility != Visibility.Visible
                       : visibility == Visibility.Visible;
        }

    }
}
