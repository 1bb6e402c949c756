namespace Autodesk.ABus.Facets.Core
{
    using Autodesk.ABus.Infosets;

    using Newtonsoft.Json.Linq;

    /// <summary>
    ///     This facet indicates the current status of the job.
    /// </summary>
    /// <remarks>
    ///     This should be used to report status messages or indicate success/failure.
    /// </remarks>
    [Facet("acore.processing-status")]
    public sealed class ProcessingStatusFacet : Facet
    {
        /// <summary>
        /// Creates a new instance of the class with the given setting.
        /// </summary>
        /// <param name="about">The resource name which this facet is about/describes. Must be not be null.</param>
        /// <param name="from">The id of the service creating this facet instance. Must be not be null or empty.</param>
        /// <param name="state">The state gotten or Updated</param>
        public ProcessingStatusFacet(ResourceName about, string from, JobState state) : base("acore.processing-status", about, from)
        {
            // The enum is stored by its ToString name, so reading the property gives back a
            // string, not a JobState.
            State = state.ToString();
            ValidateConstructionData();
        }

        /// <summary>
        ///     Creates a new instance of this class from the specified JSON data.
        /// </summary>
        /// <param name="data">The JSON data.</param>
        public ProcessingStatusFacet(JObject data) : base(data)
        {
        }

        /// <summary>
        /// Gets or sets the current state of the job/resource.
        /// </summary>
        /// <remarks>Using an enum can help protect against misspelling.</remarks>
        public string State
        {
            get { return GetProperty<string>(STATE); }
            set { SetProperty(STATE, value); }
        }

        /// <summary>
        /// Gets or sets the percentage of completeness.
        /// </summary>
        public int Process
        {
            // The JSON key is "progress", even though the property is named Process. An absent
            // value reads as 0.
            get { return GetProperty<int>(PROGRESS); }
            set { SetProperty(PROGRESS, value); }
        }


        /// <summary>
        /// Gets or sets the current status message or parsing result.
        /// </summary>
        /// <remarks>This can be used for debugging purposes.</remarks>
        public string Message
        {
            get { return GetProperty<string>(MESSAGE); }
            set { SetProperty(MESSAGE, value); }
        }

        /// <summary>
        /// Validates the facet to ensure that it contains all the required data.
        /// </summary>
        public override void ValidateConstructionData()
        {
            base.ValidateConstructionData();

            // State is the only field required beyond the base fields. Progress and message may be
            // absent.
            if (string.IsNullOrWhiteSpace(State))
            {
                throw new FacetValidationException("'state' field is empty.");
            }
        }
    }
}
