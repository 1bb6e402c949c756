using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Autodesk.Revit.UI;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.WebService;
using BIM360GlueAddinsCommon.Workflows;

namespace BIM360RevitAddin.Application
{
    /// <summary>
    /// Implement IGlueEquipment on Revit: loads the field properties of the chosen models page by page
    /// (EquipmentClient, on a worker thread) and writes each page to the matching elements of the
    /// active document through an external event, since the document may only be changed there.
    /// </summary>
    public class RevitEquipment : IGlueEquipment, IExternalEventHandler
    {
        private const string PropertyGroup = "BIM 360 Equipment";
        private ExternalEvent _externalEvent;
        private readonly Queue<IEnumerable<field_properties_response_v1>> _loadedPages = new Queue<IEnumerable<field_properties_response_v1>>();
        private UpdateResult _result = new UpdateResult();
        private bool _loadCompleted;

        public event Action<UpdateResult> PropertyUpdateCompleted;

        public RevitEquipment(UIControlledApplication application)
        {
            _externalEvent = ExternalEvent.Create(this);
        }

        /// <summary>
        /// Updates the command data. Nothing is kept: the document is reached through the
        /// external event (Execute).
        /// </summary>
        /// <param name="data">The data is selected in External Command.</param>
        public void UpdateCommandData(ExternalCommandData data)
        {
        }

        public Task<LoadStatus> RetrieveEquipmentPropertiesAsync(IEnumerable<Model> models, CancellationToken token)
        {
            _result = new UpdateResult();
            _loadCompleted = false;
            var client = new EquipmentClient();
            client.PropertiesChunkLoaded += (s, e) =>
            {
                lock (_loadedPages)
                {
                    _loadedPages.Enqueue(e.Data.Properties);
                }
                SendRequest(RequestId.UpdateProperties);
            };
            client.PropertiesLoadCompleted += (s, e) =>
            {
                lock (_loadedPages)
                {
                    _result.LoadStatus = e.Data;
                    _loadCompleted = true;
                }
                SendRequest(RequestId.ShowPropertyResult);
            };
            return client.GetPropertiesAsync(models, token);
        }

        private void SendRequest(RequestId request)
        {
            Logger.DebugFormat("Equipment request '{0}' raised: {1}.", request, _externalEvent.Raise());
        }

        #region IExternalEventHandler Members

        /// <summary>
        /// Writes the pages loaded so far (UpdateProperties); once the load has ended and every page
        /// is written, reports the result (ShowPropertyResult).
        /// </summary>
        public void Execute(UIApplication app)
        {
            while (true)
            {
                IEnumerable<field_properties_response_v1> page;
                lock (_loadedPages)
                {
                    if (_loadedPages.Count == 0)
                    {
                        break;
                    }
                    page = _loadedPages.Dequeue();
                }
                if (new PropertyWriter(PropertyGroup, app).WriteEquipmentProperties(page))
                {
                    _result.PropertyAdded = true;
                }
            }

            bool completed;
            lock (_loadedPages)
            {
                completed = _loadCompleted && _loadedPages.Count == 0;
                _loadCompleted = false;
            }
            if (completed && PropertyUpdateCompleted != null)
            {
                PropertyUpdateCompleted(_result);
            }
        }

        public string GetName()
        {
            return "BIM 360 Equipment";
        }

        #endregion
    }
}
