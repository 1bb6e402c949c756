using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using BIM360GlueAddinsCommon.Properties;
using BIM360GlueAddinsCommon.Windows;

namespace BIM360GlueAddinsCommon.Views
{
    /// <summary>
    /// Interaction logic for ActiveSessionsControl.xaml
    /// </summary>
    public partial class ActiveSessionsControl : UserControl
    {

        #region Constructor
        /// <summary>
        /// Default constructors
        /// </summary>
        public ActiveSessionsControl()
        {
            InitializeComponent();
            //Language settings
            SetTextForUIComponents();
            // We could also use series of bindings but since we are not going to get new data probably this may cause unnecessary overload.
            PopulateGrid();
            // Both plugin states are set once the grid has been filled. The next state is cleared
            // so that no earlier transition is carried over while this panel is current.
            PluginData.NextState = State.None;
            PluginData.CurrentState = State.ActiveSessions;
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Populates data grid.
        /// </summary>
        private void PopulateGrid()
        {
            // The grid's ItemsSource is bound to "{Binding}", so the rows come from whatever
            // DataContext holds. It is set once here, so later changes to
            // PluginData.ActiveSessions are not picked up unless the collection itself raises
            // change notifications.
            this.DataContext = PluginData.ActiveSessions;
        }

        /// <summary>
        /// Sets text for this dialog according to selected language.
        /// </summary>
        private void SetTextForUIComponents()
        {
            SetTextForDataGridColumns();
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Returns selected session id in case users has selected some rows otherwise returns empty string..
        /// </summary>
        /// <returns>session id if selection exists othrwise returns empty string</returns>
        public string GetSelectedSession()
        {
            string result = string.Empty;
            System.Collections.IList selectedRows = GetSelectedRows(); //Get selected rows
            //If user has selected something rerurn SessionId
            if (!object.ReferenceEquals(selectedRows, null) && selectedRows.Count > 0)
            {
                // The grid uses SelectionMode="Single", so at most one row can be selected and
                // only the first entry is read.
                DataRowView selectedRow = selectedRows[0] as DataRowView;
                // Index 0 of the row's ItemArray is taken as the session id, so the id must stay
                // the first column of the source table even though the grid never shows it. This
                // assumes each selected item is a DataRowView; any other item type makes the cast
                // yield null and this line throw.
                result = selectedRow.Row.ItemArray[0].ToString();
            }
            return result;
        }

        /// <summary>
        /// Sets text for data grid columns.
        /// </summary>
        private void SetTextForDataGridColumns()
        {
            //Set header captions respectively to selected language.
            UserColumn.Header = Properties.Resources.BIM360_User_Caption;
            LoginTimeColumn.Header = Properties.Resources.Data_Grid_Column_LoginTime_Header;
            LastActivityTimeColumn.Header = Properties.Resources.Data_Grid_Column_LastTime_Activity_Header;

        }

        /// <summary>
        /// Gets the selected row.
        /// </summary>
        /// <returns></returns>
        public System.Collections.IList GetSelectedRows()
        {
            System.Collections.IList selectedRows = ActiveConnectionGrid.SelectedItems;
            return selectedRows;
        }
        #endregion

        #region Event handlers
        private void ActiveSessionsDialogControl_Loaded(object sender, RoutedEventArgs e)
        {
            // GetWindow returns null when the control has no hosting window, and in that case
            // sizing and centring are skipped.
            System.Windows.Window activeSessionsDialog = System.Windows.Window.GetWindow(this);
            if (activeSessionsDialog != null) 
            {
                // The size is set before centring because the centred position depends on the
                // final Width and Height.
                activeSessionsDialog.Width = 450;
                activeSessionsDialog.Height = 296;
                activeSessionsDialog.MinWidth = 400;
                activeSessionsDialog.MinHeight = 170;
                BIM360GlueAddinsCommon.Windows.PluginFormsContainer.CenterWindowOnScreen(activeSessionsDialog);                
            }
        }
        #endregion

        #region Public properties
        public string Title
        {
            get
            {
                return "Acitve Sessions";
            }
        }
        #endregion
    }
}
