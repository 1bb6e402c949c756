/*
 * Lets the user pick a region and then one of the account's hosts, keeping the shared PluginData
 * state in step with those choices. The constructor lists the regions, fills the host list from
 * PluginData.CurrentAccount.Hosts and marks the hosts step as current. Changing the region
 * refetches the hosts for the account's username and refills the list. Hosts are shown with a
 * capitalized first letter, so GetSelectedHost maps the shown text back to a Host by comparing
 * while ignoring case.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Windows;

namespace BIM360GlueAddinsCommon.Controls
{
    /// <summary>
    /// Interaction logic for HostsControl.xaml
    /// </summary>
    public partial class HostsControl
    {
        public HostsControl()
        {
            this.InitializeComponent();
            this.InitDialogInformation();
            SetRegions();
            SetTextForWindow();
            FillHosts();
            PluginData.NextState = BIM360GlueAddinsCommon.State.None;
            PluginData.CurrentState = State.Hosts;
        }

        private void SetTextForWindow()
        {
            HostTitleItem.Content = Properties.Resources.Host_Title_ComboBox;
            RegionTitleItem.Content = Properties.Resources.Region_Title_ComboBox;
        }

        private void InitDialogInformation()
        {
            Title = Properties.Resources.Host_Form_Window_Title;
        }

        public string Title{get;set;}

        /// <summary>
        /// Returns null when nothing is selected or no host Id matches; for example Id "acme" is
        /// shown as "Acme" and still matches here because case is ignored.
        /// </summary>
        public Host GetSelectedHost()
        {
            if (hostsListBox.SelectedItem == null)
                return null;

            var sHost = hostsListBox.SelectedItem.ToString();

            foreach (Host host in PluginData.CurrentAccount.Hosts)
            {
                if (string.Equals(host.Id, sHost, System.StringComparison.CurrentCultureIgnoreCase))
                    return host;
            }

            return null;
        }

        public bool FillHosts() 
        {
            bool hasHosts = false;
            try
            {
                hostsListBox.Items.Clear();
                // Hosts are listed in Id order, and the earlier PluginData.SelectedHost is
                // reselected by a case-insensitive compare against the shown text.
                foreach (Host host in PluginData.CurrentAccount.Hosts.OrderBy(e => e.Id))
                {
                    // Upper-cases only the first letter, so "acme" becomes "Acme"; an empty Id
                    // throws here, the catch below reports it, and the list stays filled only up
                    // to that host.
                    var sHost = host.Id.Substring(0, 1).ToUpper() + host.Id.Substring(1);
                    hostsListBox.Items.Add(sHost);
                    if (!string.IsNullOrEmpty(PluginData.SelectedHost) && string.Compare(PluginData.SelectedHost, sHost, true) == 0)
                        hostsListBox.SelectedItem = sHost;
                }
                if (hostsListBox.SelectedItem == null)
                    hostsListBox.SelectedItem = Properties.Resources.Host_Title_ComboBox;
            }
            catch (Exception ex)
            {
                GlueMessageBox.Show2(ex.Message, Properties.Resources.Bim360Glue);
            }
            return hasHosts;
        }
        
        private void HostDialogControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            var dlg = System.Windows.Window.GetWindow(this);
            if (dlg != null)
            {
                // The window can shrink to 360 by 236 and opens at 380 by 256, centered on screen.
                dlg.MinHeight = 236;
                dlg.MinWidth = 360;
                dlg.Height = 256;
                dlg.Width = 380;
                PluginFormsContainer.CenterWindowOnScreen(dlg);
            }
        }

        private void SetRegions()
        {
            RegionComboBox.Items.Clear();
            // Each item's Tag carries the RegionType that the selection handler reads back; the
            // item matching PluginData.Region is preselected.
            var usRegionItem = new ComboBoxItem {Tag = RegionType.UnitedStates, Content = "United States"};
            RegionComboBox.Items.Add(usRegionItem);
            if (PluginData.Region == RegionType.UnitedStates)
                    RegionComboBox.SelectedItem = usRegionItem;

            var euRegionItem = new ComboBoxItem {Tag = RegionType.Europe, Content = "Europe"};
            RegionComboBox.Items.Add(euRegionItem);
            if (PluginData.Region == RegionType.Europe)
                RegionComboBox.SelectedItem = euRegionItem;
        }

        private void RegionComboBox_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only items whose Tag is a RegionType trigger a reload, so any other selection is
            // ignored.
            if((RegionComboBox.SelectedItem is ComboBoxItem) && (((ComboBoxItem)RegionComboBox.SelectedItem).Tag is RegionType))
            {
                hostsListBox.Items.Clear();
                // The old hosts are cleared before the fetch, so if the fetch fails the account
                // has no hosts and the empty-hosts branch below runs.
                PluginData.CurrentAccount.Hosts.Clear();
                PluginData.Region = (RegionType)((ComboBoxItem)RegionComboBox.SelectedItem).Tag;
                try
                {
                    PluginData.CurrentAccount.Hosts = AccountHelper.GetUserHostsByUserId(PluginData.CurrentAccount.Username);
                }
                catch (Exception)
                {
                     GlueMessageBox.Show2(Properties.Resources.Connection_Error, Properties.Resources.BIM360_caption);
                }
                if(!PluginData.CurrentAccount.Hosts.Any())
                {
                    // With no hosts in the chosen region, the free trial site is opened and the
                    // message names the region from the item's Content, such as "Europe".
                    AccountHelper.AccessFreeTrialSite();
                    GlueMessageBox.Show2(String.Format(Properties.Resources.No_Hosts_Text, ((ComboBoxItem)RegionComboBox.SelectedItem).Content), Properties.Resources.BIM360_caption);
                }

                FillHosts();
            }
        }
    }
}
