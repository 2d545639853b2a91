using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Controls;
using System.Windows;
using ZenbeMex.DCMS.Infrastructure;

namespace ZenbeMex.DCMS.FrontEnd.SL.Converters
{
    // Amount converter is used to format decimal values for Amount fields
    // Amount values are converted to GridView column data appropriately

    public class AmountConverter : System.Windows.Data.IValueConverter
    {
        //Conversion from DataModel value to the binded object
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or empty input returns null. Only InvalidCastException is caught, so a
            // FormatException or OverflowException reaches the caller.
            object converterValue = null;

            // Using decimal instead of double to match the SQL format and be precise for the amounts as well

            if (value != null && (value as string) != "")
            {
                decimal amount = decimal.MaxValue;

                try
                {
                    CultureInfo cult = new CultureInfo("nl-NL");

                    string temp = value as string;

                    if (!String.IsNullOrEmpty(temp))
                    {
                        // A string with a dot is read as en-GB, otherwise as nl-NL, so "12.50" and
                        // "12,50" both give 12.50. Non-string values such as 30010 skip this
                        // check.
                        if (temp.Contains("."))
                        {
                            cult = new CultureInfo("en-GB");
                        }
                    }

                    amount = System.Convert.ToDecimal(value, cult);

                    // The result follows the binding target type. Integer targets truncate toward
                    // zero, so 12.75 becomes 12.
                    switch (Type.GetTypeCode(targetType))
                    {
                        case TypeCode.Int32:
                            converterValue = decimal.ToInt32(amount);
                            break;
                        case TypeCode.Int16:
                            converterValue = decimal.ToInt16(amount);
                            break;
                        case TypeCode.Int64:
                            converterValue = decimal.ToInt64(amount);
                            break;
                        case TypeCode.String:
                            converterValue = amount.ToString(culture);
                            break;
                        default:
                            converterValue = amount;
                            break;
                    }
                }
                catch (System.InvalidCastException)
                {
                }
            }
            
            return converterValue; 
        }

        //Conversion from the binded object to DataModel value
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            object converterValue = null;

            // Using decimal instead of double to be in line with DataModel decimal (or double) value

            if (value != null && (value as string) != "")
            {
                try
                {
                    // Dutch language is the only default language for now
                    CultureInfo custInfo = new CultureInfo("nl-NL");

                    // As in Convert, a string with a dot is read as en-GB, so "12.50" and
                    // "12,50" both give 12.50.
                    string temp = value as string;

                    if (temp != null && temp.Contains("."))
                    {
                        custInfo = new CultureInfo("en-GB");
                    }

                    converterValue = System.Convert.ToDecimal(value, custInfo);
                }
                catch (System.InvalidCastException)
                {
                }
            }

            return converterValue; 
        }
    }
}
