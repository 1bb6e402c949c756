/*
 * Wraps the "acore.link.children" facet, which stores child resource names as a JSON string array
 * under "children" and an integer under "totalCount". The two properties are read and written
 * independently.
 */
using Autodesk.ABus.Facets;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Core.Link
{
    /// <summary>
    /// Facet za povezavo otroka
    /// </summary>
    [FacetAttribute("acore.link.children")]
    public sealed class ChildrenFacet : Facet
    {
        #region Constructors

        public ChildrenFacet(ResourceName about, string from) :
            base(FACET_FQN, about, from)
        {
            // Only this constructor makes a validation call; the JSON constructor below makes none
            // of its own.
            ValidateConstructionData();
        }

        public ChildrenFacet(Newtonsoft.Json.Linq.JObject jsonObject) :
            base(jsonObject)
        { }
        #endregion

        #region Public

        public static string CHILDREN = "children";
        public static string TOTAL_COUNT = "totalCount";
        public static string FACET_FQN = "acore.link.children";

        public List<ResourceName> Children
        {
            get
            {
                // When GetProperty returns null, an empty array stands in, so the getter yields an
                // empty list, never null.
                var arr = GetProperty<Newtonsoft.Json.Linq.JArray>(CHILDREN) ?? new Newtonsoft.Json.Linq.JArray();
                // Each element is read as a string and parsed with ResourceName.FromString,
                // matching the setter's ToString. A new list is built on every read, so changing
                // it does not change the facet.
                return arr.Select(x => ResourceName.FromString(x.Value<string>()))
                    .ToList();
            }
            set
            {
                // Replaces the whole children array. TotalCount is not updated here, and value
                // must not be null because it is enumerated.
                var jArray = new Newtonsoft.Json.Linq.JArray();
                foreach (var item in value) jArray.Add(item.ToString());
                SetProperty(CHILDREN, jArray);
            }
        }

        public int TotalCount
        {
            get { return GetProperty<int>(TOTAL_COUNT); }
            set { SetProperty(TOTAL_COUNT, value); }
        }
        #endregion


    }
}
