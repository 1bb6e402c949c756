/*
 * Lists the project's clash test versions in a DataGrid, or shows an empty-message panel when
 * there are none. Double-clicking a row's text copies the grid's current report into
 * PluginData.SelectedClashReport and then raises DoubleClickOnClashReport. Construction fills the
 * list before it clears the stored selected id, so a report chosen earlier is selected again in
 * the grid. Selection changes keep selectedReport in step with the grid. The sorting handler walks
 * the visual tree so that only the clicked column header shows its arrow image, and the file also
 * has a converter that turns a CollectionVM into a Visibility.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Windows;

namespace BIM360GlueAddinsCommon.Views
{
    /// <summary>
    /// Interaction logic for ClashReportControl.xaml
    /// </summary>
    public partial class ClashReportControl : UserControl
    {
        /// <summary>
        /// Raised only after PluginData.SelectedClashReport has been given the Id and Name of
        /// selectedReport, so handlers can read the chosen report from there.
        /// </summary>
        public event MouseButtonEventHandler DoubleClickOnClashReport;
        /// <summary>
        /// Starts as an empty ClashReport, so a double-click before any row is selected copies that
        /// object's Id and Name.
        /// </summary>
        public ClashReport selectedReport = new ClashReport();

        #region Constructor

        public ClashReportControl()
        {
            // Stays false unless PopulateClashReportList finds at least one report.
            HasReports = false;
            InitializeComponent();
            SetTextForUIComponents();         
            // Runs before the Id and Name are cleared below, so the grid can select again the
            // report whose id PluginData held beforehand.
            PopulateClashReportList();
            PluginData.NextState = State.None;
            PluginData.CurrentState = State.ClashReportControl;
            PluginData.SelectedClashReport.Id = string.Empty;
            PluginData.SelectedClashReport.Name = string.Empty;
            //Sort Click Event
            CReportGrid.Sorting += new DataGridSortingEventHandler(CReportGrid_Sorting);
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Sorting Event
        /// - Used to change the arrow on the sorted column
        /// </summary>
        /// <param name="sender">Datagrid</param>
        /// <param name="e">The event data</param>
        private void CReportGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            // Anything other than a DataGrid leaves the headers unchanged.
            DataGrid theGrid = sender as DataGrid;
            if (theGrid == null)
                return;

            // the column that was clicked on
            DataGridColumn theCol = e.Column;

            // find this column's header
            DataGridColumnHeader header = GetColumnHeader(theCol.DisplayIndex, theGrid);


            // Null when the header presenter cannot be found in the template or no header
            // container exists at that display index.
            if (header != null)
            {
                //the sort image in the header that was used
                List<Image> theVisualHeaderChildren = new List<Image>();
                // The grid's collection also holds the images inside the clicked header, because
                // the header is part of the grid's visual tree.
                List<Image> theVisualGridChildren = new List<Image>();
                this.GetVisualChildCollection<Image>(theGrid, theVisualGridChildren);
                this.GetVisualChildCollection<Image>(header, theVisualHeaderChildren);

                // If the clicked header has no image, no arrow in any column changes.
                if (theVisualGridChildren.Count > 0 && theVisualHeaderChildren.Count > 0)
                {
                    //find images in all columns, hide and collapse if they are not in this header
                    foreach (Image vChild in theVisualGridChildren)
                    {
                        // Hidden, not Collapsed, so the other headers keep their layout width when
                        // their arrow disappears.
                        if (!theVisualHeaderChildren.Contains(vChild))
                        {
                            vChild.Visibility = Visibility.Hidden;
                        }
                        else
                        {
                            //use this column's sorting direction to update sort icon
                            if (theCol.SortDirection == System.ComponentModel.ListSortDirection.Ascending)
                            {
                                Uri imageUri = new Uri("/BIM360GlueAddinsCommon;component/Resources/HorizontalExpanderIcon.png", UriKind.Relative);
                                vChild.Source = new BitmapImage(imageUri);
                            }
                            else
                            {
                                Uri imageUri = new Uri("/BIM360GlueAddinsCommon;component/Resources/HorizontalCollapseIcon.png", UriKind.Relative);
                                vChild.Source = new BitmapImage(imageUri);
                            }
                            vChild.Visibility = Visibility.Visible;
                        }
                    }
                }
            }
        }

        #endregion

        #region Helper Methods

        //Find visual children of designated type in designated UIElement
        private void GetVisualChildCollection<T>(DependencyObject parent, System.Collections.Generic.List<T> list) where T : Visual
        {
            // Depth-first search that adds matches in visual order and does not look inside an
            // element that already matched.
            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject v = (DependencyObject)VisualTreeHelper.GetChild(parent, i);
                if (v is T)
                {
                    list.Add(v as T);
                }
                else if (v != null)
                {
                    GetVisualChildCollection<T>(v, list);
                }
            }
        }

        //Get the headers presenter of the datagrid
        private System.Windows.Controls.Primitives.DataGridColumnHeadersPresenter GetColumnHeadersPresenter(DataGrid dataGrid)
        {
            System.Windows.Controls.Primitives.DataGridColumnHeadersPresenter columnHeaderPres = null;
            // Depends on the template parts named DG_ScrollViewer and PART_ColumnHeadersPresenter.
            // If either is missing or the template is not applied yet, the method returns null.
            System.Windows.Controls.Control scrollViewerControl = dataGrid.Template.FindName("DG_ScrollViewer", dataGrid) as System.Windows.Controls.Control;
            if (scrollViewerControl != null)
            {
                columnHeaderPres = scrollViewerControl.Template.FindName("PART_ColumnHeadersPresenter", scrollViewerControl) as System.Windows.Controls.Primitives.DataGridColumnHeadersPresenter;
            }
            return columnHeaderPres;
        }

        //Get the header based on its column's index
        private System.Windows.Controls.Primitives.DataGridColumnHeader GetColumnHeader(int index, DataGrid dataGrid)
        {
            System.Windows.Controls.Primitives.DataGridColumnHeadersPresenter columnHeaderPres = GetColumnHeadersPresenter(dataGrid);
            if (columnHeaderPres != null)
            {
                // Looks up by the column's DisplayIndex, meaning its on-screen position, and gets
                // null if that header container has not been generated.
                var header = (System.Windows.Controls.Primitives.DataGridColumnHeader)columnHeaderPres.ItemContainerGenerator.ContainerFromIndex(index);
                return header;
            }
            return null;
        }

        /// <summary>
        /// Set text for the UI Components based on current localization.
        /// </summary>
        private void SetTextForUIComponents()
        {
            // Header text comes from the localized resources, so the column names follow the
            // current UI culture.
            ModelColumn.Header = Properties.Resources.MergedModel;
            AuthorColumn.Header = Properties.Resources.Author;
            DateColumn.Header = Properties.Resources.Date;
        }

        /// <summary>
        /// Lets callers check, after population, whether the grid or the empty message is showing.
        /// </summary>
        public bool HasReports { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// This function populates clash report list.
        /// </summary>
        public void PopulateClashReportList()
        {
            // The result may be null or empty, and both cases show the empty-message panel.
            var reportList = PinPointHelper.GetAllClashTestVersionsForProject();
            // Set before the empty check, so a null or empty result also clears any rows shown
            // earlier.
            this.CReportGrid.DataContext = reportList;

            //Hide "You haven't imported any Clash Reports into this project." message and show Data grid
            if (reportList == null || reportList.Count == 0)
            {
                HasReports = false;
                emptyClashMessagePanel.Visibility = Visibility.Visible;
                CReportGrid.Visibility = Visibility.Hidden;
                return;
            }
            
            HasReports = true;
            emptyClashMessagePanel.Visibility = Visibility.Hidden;
            CReportGrid.Visibility = Visibility.Visible;

            // The match ignores case under the current culture and skips empty ids, so a cleared
            // stored id selects nothing. If several reports match, the last one stays selected.
            foreach (ClashReport rep in reportList)
            {
                if (!string.IsNullOrEmpty(rep.Id) && string.Compare(rep.Id, PluginData.SelectedClashReport.Id, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    CReportGrid.SelectedItem = rep;
                }
            }
        }

        #endregion

        private void CReportGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only double-clicks whose original source is a TextBlock count. A click on any other
            // element leaves PluginData unchanged and raises no event.
            if (e.OriginalSource is TextBlock)
            {
                PluginData.SelectedClashReport.Id = selectedReport.Id;
                PluginData.SelectedClashReport.Name = selectedReport.Name;
                // Raised only when a handler is attached. The sender is this control, not the
                // grid.
                if (DoubleClickOnClashReport != null)
                    DoubleClickOnClashReport(this, e);
            }
        }

        private void CReportGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When the selection is cleared, selectedReport keeps the last report that was
            // selected.
            if (CReportGrid.SelectedItem != null)
            {
                selectedReport = CReportGrid.SelectedItem as ClashReport;
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // GetWindow gives null when the control is not hosted in a Window, and then the size
            // is left alone.
            Window parent = Window.GetWindow(this);
            if (parent != null)
            {
                //Set parent window size
                parent.Height = 460;
                parent.Width = 750;
                // The window opens at 750 by 460 and the user can shrink it to no less than 500 by
                // 260.
                parent.MinWidth = 500;
                parent.MinHeight = 260;
                //Center the parent window on screen.
                PluginFormsContainer.CenterWindowOnScreen(parent);
            }
        }
    }

    #region Collections Converter
    
    /// <summary>
    /// Collections converter class.
    /// </summary>
    public class CollectionVisibilityConverter : MarkupExtension, IValueConverter
    {
        #region  constructor
       
        /// <summary>
        /// Constructor
        /// </summary> 
        public CollectionVisibilityConverter()
        {

        }
        #endregion

        #region Public Methods
        /// <summary>
        /// provides the markup value
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <returns></returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning itself lets XAML use the converter inline as a markup extension, without
            // declaring it as a resource first.
            return this; //return an instance of the class
        }
        /// <summary>
        /// Function to check if the collections are empty or not
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter,System.Globalization.CultureInfo culture)
        {
            // A null value or any type other than CollectionVM falls through to Hidden.
            CollectionVM theCollections = value as CollectionVM;
            if (theCollections != null)
            {
                // Visible only when Collections is non-null and holds at least one item, for
                // example a count of 1 gives Visible and a count of 0 gives Hidden.
                if ((theCollections).Collections != null && theCollections.Collections.Count > 0)
                    return Visibility.Visible;
                
            }
            // Hidden rather than Collapsed, so the bound element keeps its layout space.
            return Visibility.Hidden;
        }
        /// <summary>
        /// convert back, not supported
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter works in one direction only, so bindings that use it must not write
            // back to the source.
            throw new NotImplementedException();
        }
        #endregion
    }
    #endregion
}
