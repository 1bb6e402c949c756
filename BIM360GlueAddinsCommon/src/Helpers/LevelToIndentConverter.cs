using System.Windows;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace BIM360GlueAddinsCommon.Helpers
{
    /// <summary>
    /// The converter class for turning the level numbers into indentation values.
    /// The default LevelToIndentConverter indent is 19, which represents the inner gap between the node and its parent node.
    /// Service team developers could pass different values into LevelToIndentConverter, so that they could work as indentation values for diffenrent level nodes.
    /// For example:
    /// <BIM360GlueAddinsCommon:LevelToIndentConverter IndentSize="13" x:Key="LevelIndentConverter"/>
    /// </summary>
    public class LevelToIndentConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Width in device-independent units added per level.
        /// </summary>
        private double fIndentSize = 19.0;

        #region Constructors

        /// <summary>
        /// Constructs the converter with an indentSize parameter.
        /// </summary>
        /// <param name="indent">the indentation size parameter to set</param>
        public LevelToIndentConverter(double indent)
        {
            fIndentSize = indent;
        }

        /// <summary>
        /// Constructs the converter with the default indentation size parameter of 19
        /// </summary>
        public LevelToIndentConverter()
            : base()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the indentation size parameter
        /// </summary>
        public double IndentSize
        {
            get
            {
                return fIndentSize;
            }

            set
            {
                fIndentSize = value;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Customed convert function that converts the source type variables to Thickness type.
        /// This function is intended to convert level numbers into thickness values for indentations.
        /// </summary>
        public object Convert(object o, System.Type type,
            object parameter, CultureInfo culture)
        {
            // Expects a boxed int level; level 2 with indent 19 gives a left margin of 38. Other
            // value types throw on the cast.
            return new Thickness((int)o * fIndentSize, 0, 0, 0);
        }

        /// <summary>
        /// ConvertBack, only needed when converting the Source paths.
        /// </summary>
        public object ConvertBack(object o, System.Type type,
            object parameter, CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Returns an instance of converter itself.
        /// Used in XAML markup references, such as
        /// <BIM360GlueAddinsCommon:LevelToIndentConverter x:Key="LevelIndentConverter"/>.
        /// </summary>
        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            // Returns this instance, so the converter can be used directly as a markup extension
            // with its set properties.
            return this;
        }

        #endregion
    }
}
