/*
 * Holds the options for a glue-it run as a bindable view model. By default, rooms and linked files
 * are off, construction parts are on and the coordinates index is 0.
 */
using BIM360GlueAddinsCommon.ViewModels;

namespace BIM360RevitAddin
{
    public class GlueItOptions : BaseVM
    {
        #region Fields

        private bool _includeRooms;
        /// <summary>
        /// Starts at 0. The class attaches no meaning to the number beyond storing and announcing
        /// it.
        /// </summary>
        private int _coordinatesIndex;
        private bool _includeLinkedFiles;
        private bool _includeConstructionParts;

        #endregion

        #region Constructor

        public GlueItOptions()
        {
            _includeRooms = false;
            _includeLinkedFiles = false;
            _includeConstructionParts = true;
            _coordinatesIndex = 0;
        }

        #endregion

        #region Properties

        public bool IncludeRooms
        {
            get { return _includeRooms; }
            set
            {
                // Each setter raises OnPropertyChanged only when the value really changes, so
                // assigning the same value again sends no notification to bound controls.
                if (value != _includeRooms)
                {
                    _includeRooms = value;
                    OnPropertyChanged(() => IncludeRooms);
                }
            }
        }

        public bool IncludeLinkedFiles
        {
            get { return _includeLinkedFiles; }
            set
            {
                if (value != _includeLinkedFiles)
                {
                    _includeLinkedFiles = value;
                    OnPropertyChanged(() => IncludeLinkedFiles);
                }
            }
        }

        public bool IncludeConstructionParts
        {
            get { return _includeConstructionParts; }
            set
            {
                if (value != _includeConstructionParts)
                {
                    _includeConstructionParts = value;
                    OnPropertyChanged(() => IncludeConstructionParts);
                }
            }
        }

        /// <summary>
        /// The setter accepts any int, including negatives. It only compares the value with the
        /// stored one.
        /// </summary>
        public int CoordinatesIndex
        {
            get { return _coordinatesIndex; }
            set
            {
                if (value != _coordinatesIndex)
                {
                    _coordinatesIndex = value;
                    OnPropertyChanged(() => CoordinatesIndex);
                }
            }
        }
        #endregion
    }
}
