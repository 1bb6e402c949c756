using System.Windows.Controls;

namespace BIM360RevitAddin.UIControls
{
    /// <summary>
    /// Options shown in the review step of Glue It; its DataContext is the GlueItOptions of RevitGlueIt.
    /// </summary>
    public partial class GlueItOptionsControl : UserControl
    {
        public GlueItOptionsControl()
        {
            InitializeComponent();
        }
    }
}
