using System.Collections.Generic;
using System.Linq;
using Autodesk.ABus.Infosets;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Search
{
    /// <summary>
    ///     Scopes
    /// </summary>
    /// <remarks>
    /// This is used to store scoping information (Project, etc.) that will be required for specific/targeted queries/indexing methods.
    /// </remarks>
    [FacetAttribute(FACET_PREFIX + "search.scopes")]
    public sealed class ScopesFacet : Facet, IScopeInfo
    {
        /// <summary>
        /// Create
        /// </summary>
        /// <param name="about"></param>
        /// <param name="from"></param>
        public ScopesFacet(ResourceName about, string from) : base("acore.search.scopes", about, from)
        {
            // Runs after the base constructor stores the arguments. The literal prefix "acore." is
            // used here rather than FACET_PREFIX.
            ValidateConstructionData();
        }
        /// <summary>
        /// From
        /// </summary>
        /// <param name="jsonObject"></param>
        public ScopesFacet(JObject jsonObject) : base(jsonObject)
        { }

        /// <summary>
        ///     Scopes supplied in protected
        /// </summary>
        public IEnumerable<Scope> Scopes
        {
            get
            {
                var scopesArray = GetProperty<JArray>("scopes") ?? new JArray();
                // Each scope is stored as a JSON string holding serialized JSON, not as a nested
                // object, so each one is parsed twice. A non-JSON entry throws when the sequence
                // is enumerated.
                return scopesArray.Select(x => Scope.FromString(x.Value<string>()));
            }
            set
            {
                var array = new JArray();
                foreach (var val in value)
                {
                    // Stores Scope.ToString(), the compact JSON, matching what the getter parses.
                    array.Add(val.ToString());
                }
                SetProperty("scopes", array);
            }
        }
    }
}
