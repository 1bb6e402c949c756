using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Workflows;
using BIM360RevitAddin.Revit;

namespace BIM360RevitAddin.Application
{
    /// <summary>
    /// Implement IPinpoint on Revit: finds the objects of clashes in the active document by their
    /// fingerprint (the export id of the element) and shows them in the active view. The pinpoint
    /// dialog is modeless, so the document is changed only through an external event.
    /// </summary>
    public class RevitPinpoint : IPinpoint, IExternalEventHandler
    {
        private ExternalCommandData _revitData;
        private ExternalEvent _externalEvent;
        private RequestId _request = RequestId.None;
        private ICollection<ElementId> _clashElementIds = new List<ElementId>();
        private ICollection<ElementId> _savedSelection = new List<ElementId>();

        public RevitPinpoint(UIControlledApplication application)
        {
            _externalEvent = ExternalEvent.Create(this);
        }

        /// <summary>
        /// Updates the command data.
        /// </summary>
        /// <param name="data">The data is selected in External Command.</param>
        public void UpdateCommandData(ExternalCommandData data)
        {
            _revitData = data;
        }

        /// <summary>
        /// Asks the host to run the request at its next idle moment (see Execute).
        /// </summary>
        public void SendRequest(RequestId request)
        {
            _request = request;
            _externalEvent.Raise();
        }

        #region IPinpoint Members

        public bool ExistInModel(string uidString)
        {
            return FindElement(uidString) != null;
        }

        /// <summary>
        /// Shows the objects of the clashes that are in the model; false when none of them is.
        /// </summary>
        public bool ShowClashes(IEnumerable<Clash> clashes)
        {
            _clashElementIds = clashes.SelectMany(c => new[] { c.RedFingerprint, c.GreenFingerprint })
                .Select(FindElement).Where(e => e != null).Select(e => e.Id).Distinct().ToList();
            if (_clashElementIds.Count == 0)
            {
                return false;
            }
            SendRequest(RequestId.ShowClashes);
            return true;
        }

        /// <summary>
        /// Keeps the selection made before pinpointing, which ShowCurrentModel gives back.
        /// </summary>
        public void SaveContextBeforePinpoint()
        {
            _savedSelection = _revitData.Application.ActiveUIDocument.Selection.GetElementIds();
        }

        public void ShowCurrentModel()
        {
            SendRequest(RequestId.ShowModel);
        }

        /// <summary>
        /// The clash magnitude (meters) in the document's length units, rounded to two decimals.
        /// </summary>
        public string ConvertWithUnit(string magnitude)
        {
            DisplayUnitType units = _revitData.Application.ActiveUIDocument.Document.GetUnits().GetFormatOptions(UnitType.UT_Length).DisplayUnits;
            return Math.Round(RevitUtility.MagByUnits(double.Parse(magnitude), units), 2).ToString();
        }

        #endregion

        #region IExternalEventHandler Members

        public void Execute(UIApplication app)
        {
            RequestId request = _request;
            _request = RequestId.None;
            UIDocument uiDoc = app.ActiveUIDocument;
            if (uiDoc == null)
            {
                return;
            }

            switch (request)
            {
                case RequestId.ShowClashes:
                    uiDoc.Selection.SetElementIds(_clashElementIds);
                    uiDoc.ShowElements(_clashElementIds);
                    break;
                case RequestId.ShowModel:
                case RequestId.ClosingPinpointDialog:
                    uiDoc.Selection.SetElementIds(_savedSelection);
                    break;
            }
            Logger.DebugFormat("Pinpoint request '{0}' done.", request);
        }

        public string GetName()
        {
            return "BIM 360 Pinpoint";
        }

        #endregion

        private Element FindElement(string fingerprint)
        {
            Guid exportId;
            if (string.IsNullOrEmpty(fingerprint) || !Guid.TryParse(fingerprint, out exportId))
            {
                return null;
            }
            return _revitData.Application.ActiveUIDocument.Document.GetElement(exportId);
        }
    }
}
