/*
 * Lets the user browse a folder tree of either merged models or plain models and pick models from
 * thumbnails, recording the picks in PluginData.ModelsToLoad. Choosing a model type reloads the
 * tree, and choosing a folder rebuilds the thumbnail panel from that folder's models. The chosen
 * folder is saved in PluginData.SelectedFolder and restored when the control is built or the type
 * changes, if it still fits. Thumbnails are tracked in a dictionary keyed by model Id, mirrored in
 * the wrap panel, and both are cleared together.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BIM360GlueAddinsCommon.Controls;
using BIM360GlueAddinsCommon.Windows;

namespace BIM360GlueAddinsCommon.Views
{
    public partial class ProjectModels
    {
        /// <summary>
        /// Evaluated lazily, so each enumeration reflects the thumbnails' current IsSelected flags.
        /// </summary>
        public IEnumerable<Entities.Model> SelectedModels
        { 
        get
            {
                return from thumb in modelThumbnails.Values
                    where thumb.IsSelected
                    select thumb.Model.Model;
            }
        }
        /// <summary>
        /// Maps a model's Id to its thumbnail, so a model gets one thumbnail per folder and can be
        /// shown again rather than rebuilt.
        /// </summary>
        private readonly IDictionary<string, ModelThumbNode> modelThumbnails = new Dictionary<string,ModelThumbNode>();
                
        private bool multiSelectAllowded;
        private bool multiSelectDisabledForAll;
        private bool showModelWithEquipmentsOnly;

        private List<Entities.Model> _models = new List<Entities.Model>();

        public string Title
        {
            get
            {
                return txtInfoModelAccess.Text;
            }
            set
            {
                txtInfoModelAccess.Text = value;
            }
        }

        public ProjectModels(bool allowMultiSelection, bool showModelsWithEquipmentsOnly = false, bool multiSelectDisabledForAll = false)
        {
            // The wait cursor covers the initial tree load; SetCursor(null) at the end removes the
            // override.
            System.Windows.Input.Mouse.SetCursor(System.Windows.Input.Cursors.Wait);

            multiSelectAllowded = allowMultiSelection;
            this.multiSelectDisabledForAll = multiSelectDisabledForAll;
            this.showModelWithEquipmentsOnly = showModelsWithEquipmentsOnly;
            InitializeComponent();
            
            InitializeModelTypeComboCtrl();

            Localize();

            System.Windows.Input.Mouse.SetCursor(null);
        }
        
        private void InitializeModelTypeComboCtrl()
        {
            var mergedModelsItem = new System.Windows.Controls.ComboBoxItem { Content = "Merged Models"};
            var modelsItem = new ComboBoxItem { Content = "Models" };
            this.ModelTypeSelector.Items.Add(mergedModelsItem);
            this.ModelTypeSelector.Items.Add(modelsItem);
            // The handler is attached before SelectedIndex is set, so setting the index below runs
            // ModelTypeSelector_SelectionChanged, which loads the tree for that type and restores
            // the saved folder.
            this.ModelTypeSelector.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(ModelTypeSelector_SelectionChanged);

            if (PluginData.SelectedFolder != null)
            {
                // Item 0 is merged models and item 1 plain models, matching the order the items
                // were added and the index test in the type handler.
                if (PluginData.SelectedFolder.IsMerged)
                    this.ModelTypeSelector.SelectedIndex = 0;
                else
                    this.ModelTypeSelector.SelectedIndex = 1;
                SyncFolderSelection();
                ModelBaseVM item = this.ModelStructureTreeView.SelectedItem;
                // Walks up from the restored folder, expanding and showing each ancestor so it is
                // visible; the walk ends at the first parent that is not a CollectionVM.
                while (item != null)
                {
                    item.IsExpanded = true;
                    item.IsVisible = true;
                    item = item.Parent as CollectionVM;
                }
                this.ModelStructureTreeView.Refresh();
                return;
            }
            else
            {
                this.ModelTypeSelector.SelectedIndex = 0;
                this.ModelStructureTreeView.SelectedItem = this.ModelStructureTreeView.RootCollection;
            }
        }
        
        private void Localize()
        {
            PluginData.NextState = BIM360GlueAddinsCommon.State.None;
            
            txtInfoSelectedProject.Text = PluginData.SelectedProject.ProjectName;
            // Expects a set SelectedProject and a non-empty SelectedHost; the host is capitalized
            // the same way as in the hosts list.
            txtInfoSelectedHost.Text = PluginData.SelectedHost.Substring(0, 1).ToUpper() + PluginData.SelectedHost.Substring(1);
        }

        private void ShowThumbnail(IEnumerable<ModelBaseVM> models)
        {
            //Hide all models
            modelThumbnails.Values.ForEach(thumb => thumb.Visibility = System.Windows.Visibility.Collapsed);
            
            models.ForEach(m => 
            { 
            // With showModelWithEquipmentsOnly set, only published models get thumbnails.
            if (!showModelWithEquipmentsOnly || m.Model.IsPublished)
            {
                if (!modelThumbnails.ContainsKey(m.Id))
                {
                    var thumb = new ModelThumbNode(m);


                    // Radio buttons sharing one group allow a single pick when multi-selection is
                    // off and plain models are shown, or when it is disabled for all; for example
                    // allowMultiSelection false with merged models shown still gets checkboxes.
                    if ((!multiSelectAllowded && ModelStructureTreeView.StructureType == ModelType.Model) || multiSelectDisabledForAll)
                    {
                        thumb.rbSelectModel.Visibility = System.Windows.Visibility.Visible;
                        thumb.cbSelectModel.Visibility = System.Windows.Visibility.Collapsed;
                        thumb.rbSelectModel.GroupName = "ModelsGroup";
                        // Both Checked and Unchecked are handled, so ModelsToLoad is rebuilt when
                        // a pick is removed as well as when one is added.
                        thumb.rbSelectModel.Checked += new System.Windows.RoutedEventHandler(ThumbnailCheck);
                        thumb.rbSelectModel.Unchecked += new System.Windows.RoutedEventHandler(ThumbnailCheck);
                    }
                    else
                    {
                        thumb.cbSelectModel.Checked += new System.Windows.RoutedEventHandler(ThumbnailCheck);
                        thumb.cbSelectModel.Unchecked += new System.Windows.RoutedEventHandler(ThumbnailCheck);
                    }
                    modelThumbnails.Add(m.Id, thumb);
                    ModelsGridWrapPanel.Children.Add(thumb);
                }
                else
                {
                    modelThumbnails[m.Id].Visibility = System.Windows.Visibility.Visible;
                }
            }});
        }

        /// <summary>
        /// Rebuilds the list from scratch rather than adding or removing one model, so it equals
        /// SelectedModels after each call; with radio buttons the old button's Unchecked and the
        /// new one's Checked each rebuild it.
        /// </summary>
        protected void ThumbnailCheck(object sender, RoutedEventArgs e)
        {
            PluginData.ModelsToLoad.Clear();
            foreach (var model in SelectedModels)
            {
                PluginData.ModelsToLoad.Add(model);
            }
        }
        
        private void ModelStructureTreeView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            System.Windows.Input.Mouse.SetCursor(System.Windows.Input.Cursors.Wait);
            if (ModelStructureTreeView.SelectedItem == null)  return;
                // The new folder is saved for later restoring, and the previous picks and all
                // thumbnails are dropped so the panel shows only this folder's models.
                var folder = ModelStructureTreeView.SelectedItem as CollectionVM;
                PluginData.SelectedFolder = folder;
                PluginData.ModelsToLoad.Clear();

                modelThumbnails.Clear();
                ModelsGridWrapPanel.Children.Clear();
                ShowThumbnail(folder.Models);
            System.Windows.Input.Mouse.SetCursor(null);
            
        }

        private void ModelTypeSelector_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            System.Windows.Input.Mouse.SetCursor(System.Windows.Input.Cursors.Wait);
            PluginData.ModelsToLoad.Clear();
            if (ModelTypeSelector.SelectedIndex == 0)
            {
                ModelStructureTreeView.StructureType = ModelType.MergedModel;
            }
            else
            {
                ModelStructureTreeView.StructureType = ModelType.Model;
            }
            modelThumbnails.Clear();
            ModelsGridWrapPanel.Children.Clear();
            ModelStructureTreeView.LoadData();
            SyncFolderSelection();
            System.Windows.Input.Mouse.SetCursor(null);
        }

        private void SyncFolderSelection()
        {
            // The saved folder is reselected only if its IsMerged matches the shown structure and
            // the tree still has its Id; for example a merged folder saved while "Models" is
            // chosen falls back to the root.
            if (PluginData.SelectedFolder != null && PluginData.SelectedFolder.IsMerged == (ModelStructureTreeView.StructureType == ModelType.MergedModel))
            {
                if (ModelStructureTreeView.GetModel(PluginData.SelectedFolder.Id) != null)
                    ModelStructureTreeView.SelectedItem = ModelStructureTreeView.GetModel(PluginData.SelectedFolder.Id);
                else
                    ModelStructureTreeView.SelectedItem = ModelStructureTreeView.RootCollection;
            }
            else
                ModelStructureTreeView.SelectedItem = ModelStructureTreeView.RootCollection;
        }
        
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            var dlg = Window.GetWindow(this);
            if (dlg != null)
            {
                // The window can shrink to 680 by 540 and opens at 750 by 610, centered on screen.
                dlg.MinHeight = 540;
                dlg.MinWidth = 680;
                dlg.Height = 610;
                dlg.Width = 750;
                PluginFormsContainer.CenterWindowOnScreen(dlg);
                
            }
        }
    }
}
