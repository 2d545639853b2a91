/*
 * Formats a bound date value as a short local date string for display. ConvertBack returns null,
 * so edits are not passed back to the source.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using ZenbeMex.DCMS.Infrastructure;

namespace ZenbeMex.DCMS.FrontEnd.SL.Converters
{
    public class DateTimeConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string stringrep = string.Empty;

            if (value != null && (value as string) != string.Empty)
            {
                try
                {
                    if (culture == null) culture = CultureInfo.CurrentUICulture;

                    // Parsing always uses nl-NL rules, so the day comes before the month in
                    // numeric date strings, whatever culture is passed in.
                    DateTime dt = System.Convert.ToDateTime(value, new System.Globalization.CultureInfo("nl-NL"));
                        
                        // The parsed time is treated as UTC and shifted to the local time zone
                        // before formatting.
                        dt = DateTime.SpecifyKind(dt, DateTimeKind.Utc);

                        stringrep = dt.ToLocalTime().ToShortDateString();
                }
                catch (Exception)
                {
                }                
            }

            // Null, empty or unparsable input yields an empty string.
            return stringrep;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {

            return null;
        }       
    }
}
