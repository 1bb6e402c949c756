/*
 * Holds two small helpers. A XAML markup extension hands out a shared PlacementConverter, which
 * turns a popup placement into the visibility of a left-side or right-side element. A disposable
 * StopWatch starts timing when it is built and logs the elapsed milliseconds when disposed, so it
 * is meant to wrap work in a using block.
 */
using System;
using System.Diagnostics;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Controls.Primitives;
using BIM360GlueAddinsCommon.Utilities;

namespace BIM360GlueAddinsCommon.Helpers
{
    public class PlacementConverterExtension : MarkupExtension
    {
        /// <summary>
        /// Static, so every use of the extension in XAML gets the same converter instance.
        /// </summary>
        private static readonly PlacementConverter converter = new PlacementConverter();

        public PlacementConverterExtension()
        { }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return converter;
        }
    }

    public class PlacementConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string sideString = parameter as string;
            PlacementMode placement = (PlacementMode)value;

            // The value must be a PlacementMode and the parameter a side string compared without
            // case: Right with "RIGHT" gives Visible, while Top or Bottom always give Collapsed.
            if ((placement == PlacementMode.Left && sideString.Equals("left", StringComparison.CurrentCultureIgnoreCase)) ||
                (placement == PlacementMode.Right && sideString.Equals("right", StringComparison.CurrentCultureIgnoreCase)))
            {
                return System.Windows.Visibility.Visible;
            }

            return System.Windows.Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException("PlacementConverter.ConvertBack");
        }
    }

    public class StopWatch : IDisposable
    {
        Stopwatch sw;
        string name;

        public StopWatch()
            : this("StopWatch")
        {  }

        public StopWatch(string name)
        {
            this.name = name;
            sw = Stopwatch.StartNew();
        }

        /// <summary>
        /// Stops the timer and logs "[name] Time elapsed 'N'ms." at debug level; the parameterless
        /// constructor uses the name "StopWatch".
        /// </summary>
        public void Dispose()
        {
            sw.Stop();
            Logger.DebugFormat("[{0}] Time elapsed '{1}'ms.", this.name, this.sw.ElapsedMilliseconds);
        }
    }
}
