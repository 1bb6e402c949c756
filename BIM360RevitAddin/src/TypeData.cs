/*
 * A bindable tree node for one view type that owns a list of ViewData children. It raises change
 * notifications through BaseVM so a bound tree can track name, selection, check state and
 * expansion. Selecting the node also expands it, and CheckChildren pushes one check value onto
 * every child.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.ViewModels;

#region Namespaces
using Microsoft.Win32;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BIM360GlueAddinsCommon.Enums;
#endregion

namespace BIM360RevitAddin
{
    public class TypeData : BaseVM
    {
        #region Attributes
        private ObservableCollection<ViewData> _typeChildren;
        /// <summary>
        /// Nullable, so null is possible as a third value besides true and false; it starts as
        /// false.
        /// </summary>
        private Boolean? _checked = false;
        private Boolean _isSelected;
        private Boolean _isTypeExpanded;
        private string _typeName = string.Empty;
        #endregion

        #region Properties

        /// <summary>
        /// The Name property of a View Type
        /// </summary>
        public String Name
        {
            get
            {
                return this._typeName;
            }

            set
            {
                _typeName = value;
                OnPropertyChanged(() => Name);
            }
        }

        /// <summary>
        /// A plain auto-property with no change notification. Together with Name, it decides
        /// equality in EqualityComparer, which hashes it as an integer.
        /// </summary>
        public String ViewId { get; set; }

        /// <summary>
        /// The IsSelected property of a View Type
        /// </summary>
        public Boolean IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                // Any assignment, including false, sets IsTypeExpanded to true, so deselecting
                // never collapses the node.
                IsTypeExpanded = true;
                OnPropertyChanged(() => IsSelected);
            }
        }

        /// <summary>
        /// The Checked property of a View Type
        /// </summary>
        public Boolean? Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                _checked = value;

                OnPropertyChanged(() => Checked);
            }
        }

        public Boolean IsTypeExpanded
        {
            get
            {
                return _isTypeExpanded;
            }
            set
            {
                _isTypeExpanded = value;
                OnPropertyChanged(() => IsTypeExpanded);
            }
        }

        /// <summary>
        /// Sets each child's Checked value but leaves this node's own Checked unchanged.
        /// </summary>
        public void CheckChildren(Boolean? value)
        {
            foreach (ViewData view in TypeChildren)
            {
                view.Checked = value;
            }
        }

        /// <summary>
        /// Created on first read, so callers never see null and AddTypeChild can add straight away.
        /// </summary>
        public ObservableCollection<ViewData> TypeChildren
        {
            get
            {
                if (this._typeChildren == null)
                    this._typeChildren = new ObservableCollection<ViewData>();
                return this._typeChildren;
            }
        }

        public void AddTypeChild(ViewData view)
        {
            this.TypeChildren.Add(view);
        }
        #endregion

        #region Constructors
        public TypeData()
        {
        }
        #endregion

        #region Override methods
        /// <summary>
        /// Returns Name, which starts as an empty string rather than null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        #endregion
    }
}
