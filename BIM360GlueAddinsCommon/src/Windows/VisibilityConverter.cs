using System;
using System.Windows;
using System.Windows.Markup;

namespace BIM360GlueAddinsCommon.Windows
{
    // Converts a string to visiliblity:
    // if the string is empty or null then collapse, otherwise visible
    // used to hide or show the input area on the MessageBox
    public class VisibilityConverter : MarkupExtension, System.Windows.Data.IValueConverter
    {
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        public object Convert(object value, Type targetType, // not used
                              object parameter, System.Globalization.CultureInfo culture)
        {
            var s = value as string;
            if(string.IsNullOrEmpty(s) || string.IsNullOrWhiteSpace(s))
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, // not used
                                  object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    // Converts a value to visibility
    // If the value is the desired image then visible otherwise collapsed
    // Used to show the correct image (only one is showns at a time) for the MessageBox
    public class ImageVisibilityConverter : MarkupExtension, System.Windows.Data.IValueConverter
    {
        private  System.Windows.MessageBoxImage image;

        public ImageVisibilityConverter()
        {
            image = System.Windows.MessageBoxImage.Exclamation;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new ImageVisibilityConverter();
        }

        public object Convert(object value, Type targetType, // not used

                              object parameter, System.Globalization.CultureInfo culture)
        {
            if((System.Windows.MessageBoxImage) value == image)
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, // not used
                                  object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
