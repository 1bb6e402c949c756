/*
 * Builds a tree view whose rows line up with grid-view columns. The control, its items and its
 * expander each load their template by key from one shared resource dictionary. The container
 * overrides make every nested level a TreeListViewItem, so each level gets the row template. The
 * converter turns an element's tree depth into a left indent for the templates.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;

namespace BIM360GlueAddinsCommon.Controls
{
  /// <summary>
  /// Interaction logic for TreeListView.xaml
  /// </summary>
  public class TreeListView : TreeView
  {
    /// <summary>
    /// Loaded once and kept for the life of the process, so every instance shares the same
    /// dictionary.
    /// </summary>
    private static ResourceDictionary _templates;

    public TreeListView()
    {
      Template = (ControlTemplate)Templates["TreeListViewTemplate"];
      // The property default is null, so each instance creates its own column collection here.
      Columns = new GridViewColumnCollection();
    }

    /// <summary>
    /// The templates of TreeListView.xaml, loaded once. Each control sets its template itself, so
    /// an ItemContainerStyle given by a page does not drop it.
    /// </summary>
    internal static ResourceDictionary Templates
    {
      get
      {
        if (_templates == null)
        {
          _templates = (ResourceDictionary)Application.LoadComponent(
            new Uri("/BIM360GlueAddinsCommon;component/src/controls/treelistview.xaml", UriKind.Relative));
        }
        return _templates;
      }
    }

    protected override DependencyObject GetContainerForItemOverride()
    {
      // Generated child containers are TreeListViewItems, so they use the item template.
      return new TreeListViewItem();
    }

    protected override bool IsItemItsOwnContainerOverride(object item)
    {
      // Items that are already TreeListViewItems are used as their own containers.
      return item is TreeListViewItem;
    }

    public GridViewColumnCollection Columns
    {
      get { return (GridViewColumnCollection)GetValue(ColumnsProperty); }
      set { SetValue(ColumnsProperty, value); }
    }

    public static readonly DependencyProperty ColumnsProperty =
      DependencyProperty.Register("Columns", typeof(GridViewColumnCollection), typeof(TreeListView), new UIPropertyMetadata(null));
  }

  public class TreeListViewItem : TreeViewItem
  {
    public TreeListViewItem()
    {
      Template = (ControlTemplate)TreeListView.Templates["TreeListViewItemTemplate"];
    }

    protected override DependencyObject GetContainerForItemOverride()
    {
      // Nested levels also create TreeListViewItems, so the row template holds at every depth.
      return new TreeListViewItem();
    }

    protected override bool IsItemItsOwnContainerOverride(object item)
    {
      return item is TreeListViewItem;
    }
  }

  public class TreeListViewExpander : ToggleButton
  {
    public TreeListViewExpander()
    {
      Template = (ControlTemplate)TreeListView.Templates["TreeListViewExpanderTemplate"];
    }

  }

  /// <summary>
  /// Counts TreeViewItem ancestors, the element itself included, starting from -1 so a top-level
  /// row gets 0. For an element inside a second-level item, two items are found, indent is 1 and
  /// the result is 10.
  /// </summary>
  public class TreeListViewConverter : System.Windows.Data.IValueConverter
  {
    public const double Indentation = 10;

    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // A null value gives null, and no indent is computed.
      if (value == null)
      {
        return null;
      }

      if ((targetType == typeof(double)) && (typeof(DependencyObject).IsAssignableFrom(value.GetType())))
      {
         DependencyObject item = value as DependencyObject;
        int indent = -1;

        while (item != null)
        {
          if (typeof(TreeViewItem).IsAssignableFrom(item.GetType()))
          {
            indent++;
          }

          item = VisualTreeHelper.GetParent(item);
        }

        return Indentation * (indent);
      }

      // Reached when the target is not double or the value is not a DependencyObject.
      throw new NotSupportedException(string.Format("Cannot convert from <{0}> to <{1}> using <TreeListViewConverter>.", value.GetType(), targetType));
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException("This method is not supported.");
    }
  }


}
