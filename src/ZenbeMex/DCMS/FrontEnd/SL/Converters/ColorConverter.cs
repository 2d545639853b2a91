/*
 * Converts hex color text to a SolidColorBrush and back. Convert reads RRGGBB or AARRGGBB digits
 * after dropping any '#', and ConvertBack always writes eight digits.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ZenbeMex.DCMS.FrontEnd.SL.Converters
{
    public class ColorConverter : IValueConverter
    {

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string valueString = value.ToString();
            valueString = valueString.Replace("#", String.Empty);

            // Alpha defaults to 0xFF, fully opaque, for six-digit input.
            byte a = System.Convert.ToByte("ff", 16);

            byte start = 0;
            // Only an eight-digit string carries alpha. For #80FF0000, a is 0x80 and reading moves
            // to index 2, giving r 0xFF, g 0 and b 0.
            if (valueString.Length == 8)
            {
                //if Alpha is exists then use it
                a = System.Convert.ToByte(valueString.Substring(start, 2), 16);
                start = 2;
            }

            byte r = System.Convert.ToByte(valueString.Substring(start, 2), 16);
            start += 2;
            byte g = System.Convert.ToByte(valueString.Substring(start, 2), 16);
            start += 2;
            byte b = System.Convert.ToByte(valueString.Substring(start, 2), 16);

            Color color = Color.FromArgb(a, r, g, b);
            return new SolidColorBrush(color);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush brush = value as SolidColorBrush;

            // Alpha is always written, so #00FF00 converted and back comes out as #FF00FF00.
            return "#" +
                brush.Color.A.ToString("X2") +
                brush.Color.R.ToString("X2") +
                brush.Color.G.ToString("X2") +
                brush.Color.B.ToString("X2");
        }

        #endregion      
    }
}
