namespace Autodesk.ABus.Facets.Core
{
    using System.Collections.Generic;
    using System.Linq;

    using Newtonsoft.Json.Linq;

    /// <summary>
    ///     This is a facet that represented tag data to be associated with a resource.
    /// </summary>
    [Facet("acore.tags")]
    public class TagsFacet:Facet
    {
        /// <summary>
        /// Constructor to use to construct a new instance of this facet.
        /// </summary>
        /// <param name="about">The resource name which this facet is about/describes. Must be not be null.</param>
        /// <param name="from">The id of the service creating this facet instance. Must be not be null or empty.</param>
        /// <param name="tags">The tag collection of this facet.</param>
        public TagsFacet(ResourceName about, string from, IEnumerable<string> tags) : base("acore.tags", about, from)
        {
            // Unlike most facets, this constructor does not validate, so an empty tag list is
            // accepted until ValidateConstructionData is called. A null sequence throws in the
            // setter.
            Tags = tags;
        }

        /// <summary>
        /// Constructor to use to create a copy of this facet.
        /// </summary>
        /// <param name="data">The JSON data to create this TagsFacet from. Note this argument cannot be null.</param>
        public TagsFacet(JObject data):base(data)
        {
        }

        /// <summary>
        /// The tag collection.
        /// </summary>
        public IEnumerable<string> Tags
        {
            get
            {
                // A missing key gives an empty sequence, so the getter never returns null.
                var tagsArray = GetProperty<JArray>(TAGS) ?? new JArray();

                // The sequence is evaluated lazily over the stored array, so every enumeration
                // reads it again.
                return tagsArray.Select(x => x.Value<string>());
            }
            set
            {
                var newTagArray = new JArray();
                // Tags are copied into a new array, so later changes to the caller's collection do
                // not affect the facet.
                foreach (var tag in value)
                {
                    newTagArray.Add(tag);
                }

                SetProperty(TAGS, newTagArray);
            }
        }

        /// <summary>
        /// Validates the construction facet.
        /// </summary>
        /// <exception cref="FacetValidationException">Thrown when the construction data is not valid.</exception>
        public override void ValidateConstructionData()
        {
            base.ValidateConstructionData();

            // Only emptiness is checked, because the getter never returns null.
            if (Tags == null || !Tags.Any())
            {
                throw new FacetValidationException("'tags' field is empty.");
            }
        }
    }
}
