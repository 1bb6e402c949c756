namespace Autodesk.ABus.Facets.Core
{
    using Autodesk.ABus.Infosets;

    using Newtonsoft.Json.Linq;

    /// <summary>
    /// this facet describes creation , modification info about a resource.
    /// </summary>
    [Facet("acore.info")]
    public sealed class CoreInfoFacet : Facet, ICreationInfo , IBaseInfo , IModificationInfo
    {
        /// <summary>
        /// None of these fields is validated. The constructors only require the base fields.
        /// </summary>
        private const string NAME = "name";
        private const string CREATOR = "creator";
        private const string CREATED_TIME = "createdTime";
        private const string HASH = "hash";
        private const string MODIFIER = "modifiedBy";
        private const string MODIFIED_TIME = "modifiedTime";
        private const string INDEXABLE = "indexable";

        /// <summary>
        /// Creates a new instance of the CoreInfoFacet class with the specified settings.
        /// </summary>
        /// <param name="about">The resource name which this facet is about/describes. Must be not be null.</param>
        /// <param name="from">The id of the service creating this facet instance. Must be not be null or empty.</param>
        public CoreInfoFacet(ResourceName about, string from) : base("acore.info", about, from)
        {
        }

        /// <summary>
        /// Creates a new instance of the CoreInfoFacet using the data specified.
        /// </summary>
        /// <param name="data">The JSON data to create this CoreInfoFacet from. Note this argument cannot be null.</param>
        public CoreInfoFacet(JObject data) : base(data)
        {
        }

        /// <summary>
        /// Gets or sets the name of the resource file path with the resource type/tag/category.
        /// </summary>
        public string Name
        {
            get { return GetProperty<string>(NAME); }
            set { SetProperty(NAME, value); }
        }

        /// <summary>
        /// Gets or sets the author of the resource.
        /// </summary>
        public string Creator
        {
            get { return GetProperty<string>(CREATOR); }
            set { SetProperty(CREATOR, value); }
        }

        /// <summary>
        /// Gets or sets the creation time of the resource
        /// </summary>
        public string CreatedTime
        {
            // Times are stored as plain strings and are never parsed or checked.
            get { return GetProperty<string>(CREATED_TIME); }
            set { SetProperty(CREATED_TIME, value); }
        }

        /// <summary>
        /// Gets or sets the Resource hash.
        /// </summary>
        public string ResourceHash
        {
            get { return GetProperty<string>(HASH); }
            set { SetProperty(HASH, value); }
        }

        /// <summary>
        /// Gets or sets the id of the person who modify the resource metadata.
        /// </summary>
        public string Modifier
        {
            get { return GetProperty<string>(MODIFIER); }
            set { SetProperty(MODIFIER, value); }
        }

        /// <summary>
        /// Gets or sets the modification time of the resource
        /// </summary>
        public string ModifiedTime
        {
            get { return GetProperty<string>(MODIFIED_TIME); }
            set { SetProperty(MODIFIED_TIME, value); }
        }

        /// <summary>
        /// Gets or sets whether or not this is searchable resource
        /// </summary>
        public bool Indexable
        {
            // An absent value reads as false, so a resource is treated as not indexable unless
            // this is set.
            get { return GetProperty<bool>(INDEXABLE); }
            set { SetProperty(INDEXABLE, value); }
        }
    }
}
