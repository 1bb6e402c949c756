/*
 * Bridges an ExportOptions value and an integer selected index for WPF binding. Values go out cast
 * to int and come back cast to ExportOptions. Null becomes index 0 in one direction and DWF in the
 * other.
 */
using BIM360GlueAddinsCommon.Entities;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace BIM360GlueAddinsCommon.Helpers
{
    public class ExportOptionToIndexConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int selectedIndex = 0;
            if (value != null)
            {
                selectedIndex = (int)value;
            }
            return selectedIndex;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ExportOptions exportOption = ExportOptions.DWF;
            if (value != null)
            {
                exportOption = (ExportOptions)value;
            }
            return exportOption;
        }

        /// <summary>
        /// Returning the instance itself lets XAML use the converter as an inline markup extension
        /// instead of a declared resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
