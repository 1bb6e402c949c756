using System;
using Autodesk.Bim360.Glue.Entities.V3;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2
{
    /// <summary>
    /// List options to extend functionality for get models endpoint 
    /// </summary>
    public class ModelListOptions
    {
        /// <summary>
        /// Gets or sets if set to true will not return any folders.
        /// </summary>
        public Boolean? ExcludeFolders { get; set; }

        /// <summary>
        /// Gets or sets the model_type to filter the search by.
        /// </summary>
        public ModelType? ModelType { get; set; }

        /// <summary>
        /// Gets or sets the Page value for paging.
        /// </summary>
        public Int64? Page { get; set; }

        /// <summary>
        /// Gets or sets the PageSize value for paging.
        /// </summary>
        public Int64? PageSize { get; set; }
    }
}
