/*
 * Paging, sorting, filtering, field projection and search options gathered for one request.
 */
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Rest.Client.Hints
{
    public class RequestHints
    {
        /// <summary>
        /// The lists start empty rather than null, so callers can Add to them right away; the
        /// public setters can still replace them with null.
        /// </summary>
        public RequestHints()
        {
            Sorts = new List<Sort>();
            Filters = new List<Filter>();
            ProjectedFields = new List<string>();
        }

        public int? Offset { get; set; }
        public int? Limit { get; set; }
        public List<Sort> Sorts { get; set; }
        public List<Filter> Filters { get; set; }
        public List<string> ProjectedFields { get; set; }

        public string SearchTerm { get; set; }
    }
}
