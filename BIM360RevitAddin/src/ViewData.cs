/*
 * A bindable record for one Revit view listed under a TypeData parent, holding its name, ids, the
 * Revit View and folder, a glue date, a check state and a rooms flag. Name, Type, DateGlued,
 * IsSelected and Checked raise change notifications through BaseVM, while ViewId, ModelId, View,
 * ViewFolder and IncludeRooms do not. The constructor fills every backing field, so Name and
 * ViewId start empty rather than null.
 */
using System;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360RevitAddin.Properties;
using DBView = Autodesk.Revit.DB.View;

#region Namespaces
using Microsoft.Win32;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BIM360GlueAddinsCommon.Enums;
using System.Xml.Serialization;
#endregion

namespace BIM360RevitAddin
{
    public class ViewData : BaseVM
    {
        #region Attributes
        private string _viewName;
        private string _viewId;
        /// <summary>
        /// A back-reference to the parent type node. A new ViewData gets its own fresh TypeData
        /// until a caller assigns the real parent.
        /// </summary>
        private TypeData _viewType;
        private Boolean _isSelected;
        /// <summary>
        /// Nullable. CheckChildren on the parent writes the same value to each child.
        /// </summary>
        private Boolean? _checked;
        private string _dateGlued;
        private string _modelId;
        #endregion

        #region Properties

        /// <summary>
        /// The ViewFolder property of a View
        /// </summary>
        public Folder ViewFolder { get; set; }

        /// <summary>
        /// The Revit view
        /// </summary>
        public View View { get; set; }

        /// <summary>
        /// The Unique ID for this view, stored in the Metadata.
        /// </summary>
        public String ModelId
        {
            get { return this._modelId; }
            set { this._modelId = value; }
        }
        /// <summary>
        /// The Type property of a View
        /// </summary>
        public TypeData Type
        {
            get
            {
                return _viewType;
            }

            set
            {
                _viewType = value;
                OnPropertyChanged(() => Type);
            }
        }

        /// <summary>
        /// The Name property of a View
        /// </summary>
        public String Name
        {
            get
            {
                return this._viewName;
            }
            
            set
            {
                this._viewName = value;
                OnPropertyChanged(() => Name);
            }
        }

        /// <summary>
        /// Set without notification, so bound controls will not refresh if it changes after
        /// display.
        /// </summary>
        public String ViewId
        {
            get { return this._viewId; }
            set { this._viewId = value; }
        }
        /// <summary>
        /// The DateGlued property of a View
        /// </summary>
        public String DateGlued
        {
            get
            {
                return this._dateGlued;
            }
            set
            {
                this._dateGlued = value;
                OnPropertyChanged(() => DateGlued);
            }
        }

        /// <summary>
        /// The IsSelected property of a View
        /// </summary>
        public Boolean IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                _isSelected = value;
                OnPropertyChanged(() => IsSelected);
            }
        }

        /// <summary>
        /// The Checked property of a View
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

        public Boolean IncludeRooms { get; set; }

        #endregion

        #region Constructors
        public ViewData()
        {
            this._viewName      = string.Empty;
            this._viewType      = new TypeData();
            this._viewId        = string.Empty;
            this._isSelected    = false;
            this._checked       = false;
            // Starts as the New resource text rather than a date value.
            this._dateGlued     = ResourceString.New;
            // ModelId starts as the string form of a default-constructed Guid, so it is never
            // null.
            this._modelId      = new Guid().ToString();
        }
        #endregion
    }
}
