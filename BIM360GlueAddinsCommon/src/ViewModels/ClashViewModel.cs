/*
 * Holds the display state of one clash row: the object, model, fingerprint and color block for
 * each side, plus magnitude, comment, list index and selection flags. Most setters tell bound
 * controls about changes through OnPropertyChanged. AsClash turns the row back into a plain Clash
 * entity, and IsExistsInModel checks an id through whatever lookup delegate the caller passes in.
 * No member checks its input, so a null assigned to a string property is stored as is.
 */
using System;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Views;

namespace BIM360GlueAddinsCommon.ViewModels
{
    /// <summary>
    /// One clash between a red and a green object, as shown in a clash list.
    /// </summary>
    public class ClashViewModel : BaseVM
    {
        public ClashViewModel()
        {
            // Text fields start empty rather than null. Status is not set here and stays null.
            _redFingerprint = String.Empty;
            _greenFingerprint = String.Empty;
            _redColorBlock = String.Empty;
            _greenColorBlock = String.Empty;
            _redObject = String.Empty;
            _greenObject = String.Empty;
            _greenModel = String.Empty;
            _redModel = String.Empty;
            _magnitude = String.Empty;
            // Checked starts as false, not null, so a bound checkbox starts unticked rather than
            // indeterminate.
            _isSelected = false;
            _checked = false;
            _comment = String.Empty;
            _index = String.Empty;
            // Both existence flags start false and stay false until a caller sets them, since
            // nothing in this class changes them.
            _isExistsRedObject = false;
            _isExistsGreenObject = false;
        }

        #region Members

        private string _redFingerprint;
        private string _greenFingerprint;
        private string _redObject;
        private string _greenObject;
        private string _redModel;
        private string _greenModel;
        private string _magnitude;
        private string _comment;
        private bool _isSelected;
        private bool? _checked;
        private string _index;
        private string _redColorBlock;
        private string _greenColorBlock;
        private bool _isExistsRedObject;
        private bool _isExistsGreenObject;
        private string _status;
        #endregion

        /// <summary>
        /// Copies the clash data only. Index, IsSelected, Checked and Status are not carried over.
        /// </summary>
        public Clash AsClash()
        {
            // The getters return the fields directly, so the empty strings set by the constructor
            // reach the Clash unchanged when a property was never assigned.
            var clash = new Clash
            {
                GreenColorBlock = GreenColorBlock,
                GreenFingerprint = GreenFingerprint,
                GreenModel = GreenModel,
                GreenObject = GreenObject,
                IsExistsGreenObject = IsExistsGreenObject,
                IsExistsRedObject = IsExistsRedObject,
                Magnitude = Magnitude,
                RedColorBlock = RedColorBlock,
                RedFingerprint = RedFingerprint,
                RedModel = RedModel,
                RedObject = RedObject,
                Comment = Comment,
            };
            return clash;
        }

        /// <summary>
        /// Just forwards to the delegate, which must not be null.
        /// </summary>
        public static bool IsExistsInModel(IsExistDelegate IsExistDelegate, string uidString)
        {
            // The result and any exception come straight from the delegate, and uidString is
            // passed unchecked, so the delegate must deal with null or empty ids itself.
            return IsExistDelegate(uidString);
        }

        #region Properties

        /// <summary>
        /// Status, both fingerprints and both IsExists flags raise no change notification. Bound
        /// controls do not refresh if these change after display.
        /// </summary>
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        public string RedFingerprint
        {
            get { return _redFingerprint; }
            set { _redFingerprint = value; }
        }
        public string GreenFingerprint
        {
            get { return _greenFingerprint; }
            set { _greenFingerprint = value; }
        }
        /// <summary>
        /// The notifying setters in this class raise PropertyChanged on every assignment, even when
        /// the value is unchanged.
        /// </summary>
        public string RedObject
        {
            get { return _redObject; }
            set
            {
                _redObject = value;
                // The field is assigned before the notification, so handlers that read RedObject
                // during PropertyChanged see the new value.
                OnPropertyChanged(() => RedObject);
            }
        }
        public string GreenObject
        {
            get { return _greenObject; }
            set
            {
                _greenObject = value;
                OnPropertyChanged(() => GreenObject);
            }
        }
        public string RedModel
        {
            get { return _redModel;}
            set
            {
                _redModel = value;
                OnPropertyChanged(() => RedModel);
            }
        }
        public string GreenModel
        {
            get { return _greenModel; }
            set
            {
                _greenModel = value;
                OnPropertyChanged(() => GreenModel);
            }
        }
        /// <summary>
        /// Magnitude is kept as text, so there is no numeric parsing or range check here, and any
        /// string is accepted, empty included.
        /// </summary>
        public string Magnitude
        {
            get { return _magnitude; }
            set
            {
                _magnitude = value;
                OnPropertyChanged(() => Magnitude);
            }
        }

        /// <summary>
        /// Assigning null stores null, and AsClash then passes that null on, unlike the empty
        /// string a new instance starts with.
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
                OnPropertyChanged(() => Comment);
            }
        }

        /// <summary>
        /// Index is held as text, so any ordering by it compares strings, and "10" sorts before
        /// "2".
        /// </summary>
        public string Index
        {
            get { return _index; }
            set
            {
                _index = value;
                OnPropertyChanged(() => Index);
            }
        }

        /// <summary>
        /// IsSelected is separate from Checked, and setting one never changes the other.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                OnPropertyChanged(() => IsSelected);
            }
        }

        /// <summary>
        /// Null is allowed, so a bound checkbox can hold a third, indeterminate state.
        /// </summary>
        public bool? Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                OnPropertyChanged(() => Checked);
            }
        }

        /// <summary>
        /// Each side's color block is a separate string, and changing the red one leaves the green
        /// one untouched.
        /// </summary>
        public string RedColorBlock
        {
            get { return _redColorBlock; }
            set
            {
                _redColorBlock = value;
                OnPropertyChanged(() => RedColorBlock);
            }
        }

        public string GreenColorBlock
        {
            get { return _greenColorBlock; }
            set
            {
                _greenColorBlock = value;
                OnPropertyChanged(() => GreenColorBlock);
            }
        }

        /// <summary>
        /// Each flag is stored directly in its own field, so the red and green sides are tracked
        /// separately and can differ.
        /// </summary>
        public bool IsExistsRedObject { get { return _isExistsRedObject; } set { _isExistsRedObject = value; } }
        public bool IsExistsGreenObject { get { return _isExistsGreenObject; } set { _isExistsGreenObject = value; } }
        #endregion
    }
}
