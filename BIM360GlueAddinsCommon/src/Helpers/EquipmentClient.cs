/*
 * Loads BIM 360 properties for a sequence of models in pages of 200 on a started task. Each page
 * is reported through PropertiesChunkLoaded and the final outcome through PropertiesLoadCompleted.
 * Models are read one after another; within a model the offset grows by each page's size until a
 * short or empty page arrives. One status variable is shared by the loop and the retry failure
 * callback, and it stops all loading on the first failure or cancellation. The completion event
 * fires once per run on every exit path, with the same status the task returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.WebService;

namespace BIM360GlueAddinsCommon.Helpers
{
    /// <summary>
    /// One page of properties for one model. Offset is the index of the page's first item in the
    /// model's property list, and Size is the number of items in the page.
    /// </summary>
    public class PropertyResponse
    {
        public IEnumerable<field_properties_response_v1> Properties { get; set; }

        public string ModelId { get; set; }

        public int Offset { get; set; }

        public int Size { get; set; }
    }

    /// <summary>
    /// Event data carrying a single payload, used both for a page and for the final status.
    /// </summary>
    public class EquipmentEventArgs<T> : EventArgs
    {
        public T Data { get; set; }
    }
}

namespace BIM360GlueAddinsCommon.Helpers
{
    public class EquipmentClient
    {
        /// <summary>
        /// Page size asked for per call; a page shorter than this ends the current model.
        /// </summary>
        private const int LIMIT = 200;

        /// <summary>
        /// Attempt count passed to RetryHelper for each page request.
        /// </summary>
        private const int RETRY = 3;

        /// <summary>
        /// These are public delegate fields, not events, so any holder of the client can assign or
        /// invoke them. Handlers are invoked from inside the started task.
        /// </summary>
        public EventHandler<EquipmentEventArgs<PropertyResponse>> PropertiesChunkLoaded;

        public EventHandler<EquipmentEventArgs<LoadStatus>> PropertiesLoadCompleted;

        public Task<LoadStatus> GetPropertiesAsync(IEnumerable<Model> models)
        {
            return GetPropertiesAsync(models, CancellationToken.None);
        }

        /// <summary>
        /// For example, a model with 450 properties is read at offsets 0, 200 and 400. The last
        /// page has 50 items, which is under LIMIT, so reading moves to the next model. With
        /// exactly 400 properties, the third call returns nothing, and that also ends the model. If
        /// no model yields any item, the status becomes SuccessWithoutProperty.
        /// </summary>
        public Task<LoadStatus> GetPropertiesAsync(IEnumerable<Model> models, CancellationToken token)
        {
            LoadStatus status = LoadStatus.Success;
            Task<LoadStatus> task = Task<LoadStatus>.Factory.StartNew(() => {
                bool isReturnedProperty = false;
                Logger.Debug("Start to load equipment properties.");
                foreach (Model model in models)
                {
                    int offset = 0;
                    bool shouldLoadContinue = true;
                    while (status == LoadStatus.Success && shouldLoadContinue)
                    {
                        // Cancellation is checked only before each page, so a request already made
                        // still completes. The default token never cancels.
                        if (token != CancellationToken.None && token.IsCancellationRequested)
                        {
                            status = LoadStatus.Cancel;
                            RaisePropertiesLoadCompletedEvent(status);
                            return status;
                        }

                        Logger.DebugFormat("Loading properties chunk: model '{0}', offset '{1}', limit '{2}'.", new object[]
                        {
                            model.ID,
                            offset,
                            LIMIT
                        });

                        // The failure callback sets the shared status to Fail, and the check below
                        // turns that into an early exit. Whatever lands in returnedProperties in
                        // that case is not used.
                        field_properties_response_v1[] returnedProperties = RetryHelper.Do<field_properties_response_v1[]>(RETRY, () => model.GetBIM360Properties(string.Empty, LIMIT, offset), delegate (Exception e)
                        {
                            Logger.ErrorException(e, "Error occued in service call to load properties for model '{0}' and stop the process.", new object[]
                            {
                                model.ID
                            });
                            status = LoadStatus.Fail;
                        });

                        if (status != LoadStatus.Success)
                        {
                            RaisePropertiesLoadCompletedEvent(status);
                            return status;
                        }

                        if (returnedProperties != null && returnedProperties.Any<field_properties_response_v1>())
                        {
                            isReturnedProperty = true;
                            int length = returnedProperties.Length;
                            if (length < LIMIT)
                            {
                                shouldLoadContinue = false;
                            }
                            Logger.DebugFormat("Loaded properties chunk: model '{0}', offset '{1}', size '{2}'.", new object[]
                            {
                                model.ID,
                                offset,
                                length
                            });

                            var response = new PropertyResponse
                            {
                                Properties = returnedProperties,
                                Offset = offset,
                                Size = length,
                                ModelId = model.ID
                            };
                            // The offset moves by the actual page size, and it is read into the
                            // response before this, so handlers see the page's own start.
                            offset += length;
                            RaisePropertiesChunkLoadedEvent(response);
                        }
                        else
                        {
                            shouldLoadContinue = false;
                        }
                    }
                }
                if (!isReturnedProperty)
                {
                    status = LoadStatus.SuccessWithoutProperty;
                }
                RaisePropertiesLoadCompletedEvent(status);
                return status;
            });
            return task;
        }

        /// <summary>
        /// Exceptions from handlers are logged and swallowed, so a throwing handler neither stops
        /// the load nor changes its status.
        /// </summary>
        private void RaisePropertiesChunkLoadedEvent(PropertyResponse response)
        {
            try
            {
                if (this.PropertiesChunkLoaded != null)
                {
                    this.PropertiesChunkLoaded(this, new EquipmentEventArgs<PropertyResponse>
                    {
                        Data = response
                    });
                }
            }
            catch (System.Exception ex)
            {
                Logger.ErrorException(ex, "Error occured in handling RaisePropertiesChunkLoadedEvent", new object[0]);
            }
        }

        private void RaisePropertiesLoadCompletedEvent(LoadStatus status)
        {
            try
            {
                if (this.PropertiesLoadCompleted != null)
                {
                    this.PropertiesLoadCompleted(this, new EquipmentEventArgs<LoadStatus>
                    {
                        Data = status
                    });
                }
            }
            catch (System.Exception ex)
            {
                Logger.ErrorException(ex, "Error occured in handling RaisePropertiesLoadCompletedEvent", new object[0]);
            }
        }
    }
}
