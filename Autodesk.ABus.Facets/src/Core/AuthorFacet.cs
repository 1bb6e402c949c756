namespace Autodesk.ABus.Facets.Core
{
    using Newtonsoft.Json.Linq;
    using Autodesk.ABus.Infosets;

    /// <summary>
    ///     A facet containing the author/user info.
    /// </summary>
    [Facet("acore.author")]
    public sealed class AuthorFacet: Facet
    {
        /// <summary>
        /// "name" is local to this facet. Email and Autodesk id use the shared keys from Facet.
        /// </summary>
        const string NAME = "name";

        /// <summary>
        /// Creates a new instance of the AuthorFacet class with the specified settings.
        /// </summary>
        /// <param name="about">The resource name which this facet is about/describes. Must be not be null.</param>
        /// <param name="from">The id of the service creating this facet instance. Must be not be null or empty.</param>
        /// <param name="email">The email of the author for the specified resource.</param>
        /// <exception cref="FacetValidationException">Thrown when the construction data is not valid.</exception>
        public AuthorFacet(ResourceName about, string from, string email) : base("acore.author", about, from)
        {
            // Email must be assigned before validation, which rejects a null or whitespace value.
            // An invalid author therefore throws from this constructor.
            Email = email;
            ValidateConstructionData();
        }

        /// <summary>
        /// Creates a new instance of the AuthorFacet class using the data specified.
        /// </summary>
        /// <param name="data">The JSON data to create this AuthorFacet from. Note this argument cannot be null.</param>
        public AuthorFacet(JObject data)
            : base(data)
        {
        }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        public string Email
        {
            get { return GetProperty<string>(EMAIL); }
            set { SetProperty(EMAIL, value); }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name
        {
            get { return GetProperty<string>(NAME); }
            set { SetProperty(NAME, value); }
        }

        /// <summary>
        /// Gets or sets the autodesk id.
        /// </summary>
        public string AutodeskId
        {
            // The key for this property is the shared AUTODESK_ID constant defined on Facet.
            get { return GetProperty<string>(AUTODESK_ID); }
            set { SetProperty(AUTODESK_ID, value); }
        }

        /// <summary>
        /// Validates the construction facet.
        /// </summary>
        /// <exception cref="FacetValidationException">Thrown when the construction data is not valid.</exception>
        public override void ValidateConstructionData()
        {
            // The base fields are checked before email, so a facet missing both reports the base
            // field.
            base.ValidateConstructionData();

            // Only email is required here. Name and Autodesk id may be absent.
            if (string.IsNullOrWhiteSpace(Email))
            {
                throw new FacetValidationException("'email' field is empty.");
            }
        }
    }
}
