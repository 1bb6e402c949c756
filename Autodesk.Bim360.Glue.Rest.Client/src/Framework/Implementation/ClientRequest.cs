/*
 * Holds the parts of one outgoing REST request and builds them through static Create factories.
 * Every factory goes through the core Create, which turns request hints into query parameters
 * ahead of the caller's own named parameters and copies the headers into a list. The other
 * overloads then attach a body: either content they are given, or an object serialized as UTF-8
 * JSON. Hint parameters always come out in a fixed order: limit, offset, fields, q, sort, filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Autodesk.Bim360.Glue.Rest.Client.Hints;
using Newtonsoft.Json;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation
{
    public class ClientRequest : IClientRequest
    {
        public ClientRequest()
        {
            this.Parameters = new List<Parameter>();
            this.Headers = new List<Tuple<string, string>>();
        }

        /// <summary>
        /// The given list becomes Parameters itself, so entries added later through Parameters also
        /// appear in the caller's list.
        /// </summary>
        public ClientRequest(List<Parameter> parameters)
        {
            this.Parameters = parameters;
        }

        public bool CloseConnection { get; set; }

        public HttpMethod Method { get; set; }

        public string Path { get; set; }

        public List<Parameter> Parameters { get; private set; }

        public HttpContent Payload { get; set; }
        
        public ClientRequestFlags Flags { get; set; }

        public RangeHeaderValue ContentRange { get; set; }

        public List<Tuple<string,string>> Headers { get; private set; }

        public GlueClientType ClientType { get; set; }

        public string ProductVersion { get; set; }

        public TimeSpan? Timeout { get; set; }

        public static IClientRequest Create(HttpMethod method, string path, HttpContent content, ClientRequestFlags flags, RequestHints hints, IEnumerable<Parameter> parameters, IEnumerable<Tuple<string,string>> headers = null)
        {
            // The content is set only after the core factory runs, because that factory leaves
            // Payload unset.
            IClientRequest request = Create(method, path, flags, hints, parameters, headers);

            request.Payload = content;

            return request;
        }

		public static IClientRequest Create<TRequestObject>(HttpMethod method, string path, TRequestObject requestObject, ClientRequestFlags flags, RequestHints hints, IEnumerable<Parameter> parameters)
		{
		    // This overload takes no extra headers, and the null it passes yields an empty header
		    // list.
		    IClientRequest request = Create(method, path, flags, hints, parameters, null);

			// The body is the object's JSON text, sent as UTF-8 with the application/json media
			// type.
			request.Payload = new StringContent(JsonConvert.SerializeObject(requestObject), Encoding.UTF8, "application/json");

			return request;
		}

        /// <summary>
        /// Null hints, parameters and headers are treated as empty, so every argument except method
        /// and path may be omitted; the flags default to None. A parameter without a name is
        /// left out.
        /// </summary>
        public static IClientRequest Create(HttpMethod method, string path, ClientRequestFlags flags = ClientRequestFlags.None, RequestHints hints = null, IEnumerable<Parameter> query = null, IEnumerable<Tuple<string,string>> headers = null)
        {
            hints = hints ?? new RequestHints();
           
            var parameters = query ?? Enumerable.Empty<Parameter>();
           
            headers = headers ?? Enumerable.Empty<Tuple<string, string>>();

            var request = new ClientRequest
                          {
                              Method = method,
                              Path = path,
                              Flags = flags
                          };

            // Hint parameters go first. With Limit 10 and a query parameter x, Parameters reads
            // limit=10 then x, and query parameters with null or empty names are dropped.
            request.Parameters.AddRange(GetHintParameters(hints));
            request.Parameters.AddRange(parameters.Where(p => !string.IsNullOrEmpty(p.Name)));
            // The headers are copied into a new list, so later changes to the caller's sequence do
            // not reach the request.
            request.Headers = headers.ToList();

            return request;
        }

        /// <summary>
        /// Adds a parameter only when its hint is set. For example, Limit 10 and Offset 20 give
        /// limit=10 and offset=20, and projected fields A and B give fields=A,B.
        /// </summary>
        protected static IList<Parameter> GetHintParameters(RequestHints hints)
        {
            var parameters = new List<Parameter>();

            if (hints.Limit != null)
            {
                parameters.Add(new Parameter("limit", hints.Limit.Value.ToString()));
            }

            if (hints.Offset != null)
            {
                parameters.Add(new Parameter("offset", hints.Offset.Value.ToString()));
            }

            if (hints.ProjectedFields.Any())
            {
                parameters.Add(new Parameter("fields", String.Join(",", hints.ProjectedFields)));
            }

            if (!string.IsNullOrEmpty(hints.SearchTerm))
            {
                parameters.Add(new Parameter("q", hints.SearchTerm));
            }

            if (hints.Sorts.Any())
            {
                // Sorts are joined with commas, and a descending sort gets a leading minus. Name
                // ascending then Date descending gives sort=Name,-Date.
                parameters.Add(new Parameter("sort", String.Join(",", hints.Sorts.Select(GetSortString))));
            }

            if (hints.Filters.Any())
            {
                parameters.Add(new Parameter("filter", GetFilterString(hints.Filters)));
            }

            return parameters;
        }

        /// <summary>
        /// Joins filter clauses with " and ", each written as property, operator and quoted value.
        /// Filters on name Contains abc and status NotEquals x give name contains 'abc' and status
        /// ne 'x', and an empty sequence gives an empty string.
        /// </summary>
        protected static string GetFilterString(IEnumerable<Filter> filters)
        {
            var builder = new StringBuilder();

            var first = true;

            foreach (var filter in filters)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                   builder.Append(" and ");
                }

                builder.Append(filter.Property);

                switch (filter.Condition)
                {
                    case FilterCondition.Contains:
                        builder.Append(" contains ");
                        break;
                    case FilterCondition.Equals:
                        builder.Append(" eq ");
                        break;
                    case FilterCondition.NotEquals:
                        builder.Append(" ne ");
                        break;
                    // Any condition other than the three mapped ones throws, so a new
                    // FilterCondition needs a case here before it can be sent.
                    default:
                        throw new NotImplementedException();
                }

                builder.Append('\'').Append(filter.Value).Append('\'');
            }

            return builder.ToString();
        }

        private static string GetSortString(Sort x)
        {
            if( x.Direction== SortDirection.Descending )
            {
                return "-"+x.Property;
            }

            return x.Property;
        }
    }
}
