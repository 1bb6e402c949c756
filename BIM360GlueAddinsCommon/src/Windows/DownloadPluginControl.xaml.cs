using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using BIM360GlueAddinsCommon.Utilities;

namespace BIM360GlueAddinsCommon.Windows
{
	/// <summary>
	/// Interaction logic for DownloadPluginControl.xaml
	/// </summary>
	public partial class DownloadPluginControl : GlueWindow
	{
		#region Fields

		string _pluginVersion = string.Empty;
		string _whatsNewText = string.Empty;
		string _productName = string.Empty;
		/// <summary>
		/// Expected popup size in pixels; the release notes border is also capped at 300 wide.
		/// </summary>
		const int ExpectedSizeOfPopup = 300;

		#endregion
        #region Constructor

		/// <summary>
		/// Reads the new plugin version and its release notes and sets text for UI components
		/// </summary>
		public DownloadPluginControl(string product)
        {
            _pluginVersion = BIM360GlueAddinsCommon.Utilities.PluginInformation.HostAddInVersion;
            _whatsNewText = BIM360GlueAddinsCommon.Utilities.PluginInformation.PluginWhatsNewText;
            _productName = product;
            InitializeComponent();
          
                SetTextForUIComponents();       //Sets Text for UI Components
        }

		/// <summary>
		/// Sets text to UI componnents
		/// </summary>
		private void SetTextForUIComponents()
		{
			////set text in the textboxes and tooltip
			SetTextForTextBlocks();

			//set text for messages
			SetTextForMessage();
		}

		/// <summary>
		/// Setting text for main message to be displayed
		/// </summary>
		private void SetTextForMessage()
		{
			DownloadMessageOption.Text = Properties.Resources.DownloadPluginNewVersionMessage;
			// Popup header reads as the resource word followed by the version, for example
			// "Version 2.1".
			WhatsnewPopupName.Text = Properties.Resources.Version + " " + _pluginVersion ;
			WhatsnewMessageName.Text = _whatsNewText;
		}


		/// <summary>
		/// Setting text for all Usercontrol Components
		/// </summary>
		private void SetTextForTextBlocks()
		{
			Recommend.Content = Properties.Resources.DownloadPluginTextTwo + " " + _pluginVersion + ".";
			// The note resource is a format string whose {0} receives the product name passed to
			// the constructor.
			Note.Content = string.Format(Properties.Resources.DownloadPluginNoteText, _productName);
			WhatsNew.Content = Properties.Resources.DownloadPluginWhatNewText;
		}


		/// <summary>
		/// Hide the whatsnew popup when the mouse leaves the whatsnew control or the popup
		/// </summary>
		private void WhatsnewDropdown_MouseLeave(object sender, MouseEventArgs e)
		{
			// Both the panel and the popup hook this handler, so leaving either one closes the
			// notes.
			WhatsnewDropdown.IsOpen = false;
		}


		/// <summary>
		/// Keep the whatsnew popup open and place it above its target
		/// </summary>
		private void WhatsnewDropdown_Opened(object sender, EventArgs e)
		{
			// The popup has StaysOpen set to false, so open state is forced again here once it has
			// opened.
			WhatsnewDropdown.IsOpen = true;
			Popup p = sender as Popup;
			ContentControl parent = p.PlacementTarget as ContentControl;
			// Placement is set on every open so the notes show above the "What's new" label
			// instead of below it.
			p.Placement = PlacementMode.Top;
		}

		/// <summary>
		/// Show the whatsnew popup when mouse over the whatsnew control
		/// </summary>
		private void WhatsnewStackPanel_MouseEnter(object sender, MouseEventArgs e)
		{
			WhatsnewDropdown.IsOpen = true;
		}


		/// <summary>
		/// Start the plugin update and close the window
		/// </summary>
		private void RightButton_Click(object sender, RoutedEventArgs e)
		{
			UpdateCommand();
			this.Close();
		}


		/// <summary>
		/// Launch the download page for updated plugin 
		/// </summary>
		/// Return : Boolean 
		public bool UpdateCommand()
		{
			// The host add-in version is passed as both the first and the third argument.
			Commands.UpdatePlugin(PluginInformation.HostAddInVersion, PluginInformation.DownloadPluginUrl, PluginInformation.HostAddInVersion);
			// Always returns true, whatever the update call does.
			return true;
		}
		#endregion
		private void LeftButton_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
	}
}
