/*
 * Shows the clashes of a report in a WPF grid, lets the user tick rows, and sorts rows with custom
 * comparers. PopulateClashesGrid loads view models through PinPointHelper.GetClashes into a static
 * collection, binds the grid and applies a status sort. It also hooks header clicks so the ID and
 * Magnitude columns swap the comparer on the grid's default ListCollectionView. Checkbox events
 * and row clicks keep _checkedClashes in step with what is ticked, and CheckedClashes turns those
 * view models into Clash objects on demand. The constructor also moves the shared PluginData state
 * machine to this control.
 */
#region Namespaces
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Windows;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
#endregion

namespace BIM360GlueAddinsCommon.Views
{
    /// <summary>
    /// Interaction logic for ClashesControl.xaml
    /// </summary>
    public partial class ClashesControl : UserControl
    {
        #region Class Members

        /// <summary>
        /// Static, so every instance shares it. The constructor clears it and PopulateClashesGrid
        /// replaces the reference.
        /// </summary>
        private static ObservableCollection<ClashViewModel> _clashesList = new ObservableCollection<ClashViewModel>();

        /// <summary>
        /// Filled only by the checkbox events; the Contains checks keep each view model in it once.
        /// </summary>
        private List<BIM360GlueAddinsCommon.ViewModels.ClashViewModel> _checkedClashes = new List<ClashViewModel>();

        #endregion

        #region Public Methods

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ClashesControl()
        {
            InitializeComponent();

            SetTextForDataGridColumns();

            // Empties whatever collection an earlier instance left here, including one still bound
            // to that instance's grid.
            _clashesList.Clear();

            // Set State machine
            PluginData.NextState = State.None;
            PluginData.CurrentState = State.ClashesControl;
        }

        private void SetTextForDataGridColumns()
        {
            // The checkbox column gets a blank header; the others come from localized resources.
            CheckColumn.Header = " ";
            NumberColumn.Header = Properties.Resources.ID;
            MagnitudeColumn.Header = Properties.Resources.Magnitude;
            CommentsColumn.Header = Properties.Resources.Comment;
            ModelRedColumn.Header = Properties.Resources.RedModel;
            red_clash.Header = Properties.Resources.RedObject;
            green_clash.Header = Properties.Resources.GreenObject;
            ModelGreenColumn.Header = Properties.Resources.GreenModel;
        }

        /// <summary>
        /// Populates the Clashes Grid with the given list of Clashes
        /// </summary>
        public void PopulateClashesGrid(IsExistDelegate isExistInModelDelegate, string pinpointReportId, PinPointHelper.ConvertWithUN convert)
        {
            // On a null or empty result, the user is told and the method returns before binding
            // the grid or attaching the sort handler.
            _clashesList = PinPointHelper.GetClashes(isExistInModelDelegate, pinpointReportId, convert);

            if (_clashesList == null || _clashesList.Count == 0)
            {
                GlueMessageBox.Show2(Properties.Resources.Clash_Set_Not_Contain_Clash, Properties.Resources.Bim360Glue);
                return;
            }

            //Populate the Clashes Grid
            this.CControlGrid.ItemsSource = _clashesList;

            // Rows start in ascending status order.
            SetDefaultSort();

            //Set the sorting method when clicking on the header of the Grid's Columns
            CControlGrid.Sorting += new DataGridSortingEventHandler(CControlGrid_Sorting);
        }

        private void CControlGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            DataGridColumn column = e.Column;
            // Headers are matched against the literal words ID and Magnitude, ignoring case. Since
            // the headers come from resources, a localized header that differs falls through to
            // the grid's built-in sort. All other columns do the same, because e.Handled stays
            // false.
            if (string.Compare("ID", (string)column.Header, System.StringComparison.CurrentCultureIgnoreCase) == 0)
            {
                CustomizedSort(column, new ClashNameComparer());
                e.Handled = true;
            }
            if (string.Compare("Magnitude", (string)column.Header, System.StringComparison.CurrentCultureIgnoreCase) == 0)
            {
                CustomizedSort(column, new MagnitudeComparer());
                e.Handled = true;
            }
        }

        private void SetDefaultSort()
        {
            StatusComparer comparer = new StatusComparer();
            comparer.SetDirection(ListSortDirection.Ascending);
            ((ListCollectionView)CollectionViewSource.GetDefaultView(this.CControlGrid.ItemsSource)).CustomSort = comparer;
        }

        private void CustomizedSort(DataGridColumn column, CustomizedComparer comparer)
        {
            // Toggles from the column's current state: unsorted or descending becomes ascending,
            // and ascending becomes descending, so the first click sorts ascending.
            ListSortDirection direction = (column.SortDirection != ListSortDirection.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending;

            //Set the sort order on the column
            column.SortDirection = direction;

            // The direction goes into the comparer before it is assigned, because assigning
            // CustomSort re-sorts the view at once.
            comparer.SetDirection(direction);

            // Apply sort
            ((ListCollectionView)CollectionViewSource.GetDefaultView(this.CControlGrid.ItemsSource)).CustomSort = comparer;
        }

         // Getter for Checked Clashes
        public IEnumerable<Clash> CheckedClashes
        {
            get
            {
                // Deferred projection: each enumeration calls AsClash afresh on the list as it
                // stands at that moment.
                return _checkedClashes.Select(x => x.AsClash());
            }
        }

        ///<summary>
        /// Unchecking a clash -> Removing the object from _checkedClashes list if it exists
        ///</summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Uses the clash bound to the sender's row.
            ClashViewModel clash = ((FrameworkElement)sender).DataContext as ClashViewModel;
            // The sender's DataContext is the row's view model; any other context is ignored.
            if (clash != null 
                && _checkedClashes.Contains(clash))
            {
                _checkedClashes.Remove(clash);
            }
        }
        
        ///<summary>
        /// Checking a clash -> Checking if the object does not exist in the _checkedClashes list, and adding it
        ///</summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            ClashViewModel clash = ((FrameworkElement)sender).DataContext as ClashViewModel;
            if (clash != null 
                && !_checkedClashes.Contains(clash))
            {
                _checkedClashes.Add(clash);
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this);
            if (window != null)
            {
                window.Height = 460; // default value for Height
                window.Width = 750; // default value for Width
                window.MinWidth = 500;
                window.MinHeight = 260;
                // center the window
                PluginFormsContainer.CenterWindowOnScreen(window);
            }
        }

        /// <summary>
        /// Clicking anywhere on a row toggles its Checked value, and null stays null. Clicks inside
        /// the checkbox are skipped because the box already toggles itself, and a second toggle
        /// would undo it.
        /// </summary>
        private void CControlGrid_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {            
            if (WithinCheckBox(e.OriginalSource as DependencyObject))
                return;

            // Only a DataGridRow sender holding a ClashViewModel item is handled; anything else
            // returns.
            DataGridRow dgr = (sender as DataGridRow);
            if (dgr == null)
                return;
            ClashViewModel cvm = dgr.Item as ClashViewModel;
            if (cvm == null)
                return;
            cvm.Checked = (cvm.Checked == null) ? null : (bool?)!cvm.Checked;
        }

        /// <summary>
        /// Walks the visual tree from the clicked element up to the root, reporting whether the
        /// element or any ancestor is a CheckBox.
        /// </summary>
        bool WithinCheckBox(DependencyObject child)
        {
            while (child != null)
            {
                if (child is CheckBox)
                    return true;

                child = VisualTreeHelper.GetParent(child);
            }
            return false;
        }
        #endregion
    }

    #region Algorithms

    // General document sorting
    public abstract class CustomizedComparer : System.Collections.IComparer
    {
        /// <summary>
        /// 1 for ascending and -1 for descending. It stays 0 until SetDirection is called, which
        /// makes every comparison return 0.
        /// </summary>
        protected int direction;
        public abstract int Compare(object a, object b);


        /// <summary>
        /// Any value other than the two directions leaves the field unchanged.
        /// </summary>
        public void SetDirection(ListSortDirection dir)
        {
            if (dir == ListSortDirection.Ascending)
                direction = 1;
            else if (dir == ListSortDirection.Descending)
                direction = -1;
        }
    }

    public class ClashNameComparer : CustomizedComparer
    {
        /// <summary>
        /// Orders rows by Index. Empty values go after non-empty ones when ascending and before
        /// them when descending. A shared CLASH prefix is stripped, numeric remainders compare as
        /// integers, and anything else compares as culture-aware strings. Every result is
        /// multiplied by direction.
        /// </summary>
        public override int Compare(object a, object b)
        {
            int xPar = 0;
            int yPar = 0;

            ClashViewModel x = (ClashViewModel)a;
            ClashViewModel y = (ClashViewModel)b;

            string xName = x.Index;
            string yName = y.Index;

            // A non-empty string is always before an empty one
            if (string.IsNullOrEmpty(xName) && !string.IsNullOrEmpty(yName))
                return direction;
            if (!string.IsNullOrEmpty(xName) && string.IsNullOrEmpty(yName))
                return -direction;
            if (string.IsNullOrEmpty(xName) && string.IsNullOrEmpty(yName))
                return 0;

            // First case : format of clash is "CLASH00X"
            if (xName.ToUpper().StartsWith("CLASH") && yName.ToUpper().StartsWith("CLASH"))
            {
                // The prefix is removed only when both names carry it. For example, Clash012 and
                // clash9 become 012 and 9, which compare as 12 against 9.
                xName = xName.Substring(5);
                yName = yName.Substring(5);
            }

            // int.Parse throws on non-numeric text such as Item3, and the empty catch falls
            // through to string comparison.
            try
            {
                // Number format
                xPar = int.Parse(xName);
                yPar = int.Parse(yName);
                return xPar.CompareTo(yPar) * direction;
            }
            catch  {}

            // Second case : format of clash is "XXX001"
            return xName.CompareTo(yName) * direction;
        }
    }

    public class MagnitudeComparer : CustomizedComparer
    {
        /// <summary>
        /// Orders rows by the magnitude text, with empty values placed as in ClashNameComparer.
        /// When both values split on spaces into two or more parts, the first parts are parsed with
        /// the current culture and compared as numbers, so "0.25 m" sorts before "1.5 m"; the unit
        /// is not compared. Otherwise, or when parsing fails, the whole strings compare as
        /// culture-aware text, so "10" sorts before "9".
        /// </summary>
        public override int Compare(object a, object b)
        {
            double xMag = 0.0;
            double yMag = 0.0;

            ClashViewModel x = (ClashViewModel)a;
            ClashViewModel y = (ClashViewModel)b;

            string xMagnitude = x.Magnitude;
            string yMagnitude = y.Magnitude;

            // A non-empty string is always before an empty one
            if (string.IsNullOrEmpty(xMagnitude) && !string.IsNullOrEmpty(yMagnitude))
                return direction;
            if (!string.IsNullOrEmpty(xMagnitude) && string.IsNullOrEmpty(yMagnitude))
                return -direction;
            if (string.IsNullOrEmpty(xMagnitude) && string.IsNullOrEmpty(yMagnitude))
                return 0;

            // Computing
            string[] xMagSplitted = xMagnitude.Split(' ');
            string[] yMagSplitted = yMagnitude.Split(' ');

            if (xMagSplitted.Count() > 1 && yMagSplitted.Count() > 1)
            {
                try
                {
                    xMag = Double.Parse(xMagSplitted[0]);
                    yMag = Double.Parse(yMagSplitted[0]);
                    return xMag.CompareTo(yMag) * direction;
                }
                catch { }
            }

            return xMagnitude.CompareTo(yMagnitude) * direction;
        }
    }

    public class StatusComparer : CustomizedComparer
    {
        public override int Compare(object a, object b)
        {
            // Orders rows by Status parsed into ClashStatus, so the order follows the enum's
            // numeric values. Empty values sort after non-empty ones when ascending.
            ClashViewModel x = (ClashViewModel)a;
            ClashViewModel y = (ClashViewModel)b;

            string xStatus = x.Status;
            string yStatus = y.Status;

            // A non-empty string is always before an empty one
            if (string.IsNullOrEmpty(xStatus) && !string.IsNullOrEmpty(yStatus))
                return direction;
            if (!string.IsNullOrEmpty(xStatus) && string.IsNullOrEmpty(yStatus))
                return -direction;

            //Status should be one of the clash states
            // Unknown or empty statuses go after known ones and compare equal to each other.
            ClashStatus xParsed, yParsed;
            // Enum.TryParse is case-sensitive here and also accepts numeric text, so "2" parses
            // even if no member has that value. Two empty statuses also reach this point, and both
            // fail to parse.
            bool xKnown = System.Enum.TryParse(xStatus, out xParsed);
            bool yKnown = System.Enum.TryParse(yStatus, out yParsed);
            if (!xKnown || !yKnown)
                return (xKnown == yKnown) ? 0 : (xKnown ? -direction : direction);
            int xStatusEnum = (int)xParsed;
            int yStatusEnum = (int)yParsed;

            //Sort by the enum value of the status
            return xStatusEnum.CompareTo(yStatusEnum) * direction;
        }
    }

    #endregion        
}
