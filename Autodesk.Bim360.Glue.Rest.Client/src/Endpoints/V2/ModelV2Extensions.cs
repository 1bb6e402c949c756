/*
 * Extension methods on IGlueClient that call the service's model endpoints: info, download,
 * download headers, thumbnail, list, parse, view tree and view info. Each method turns its
 * arguments into a list of Parameter name/value pairs, adding optional ones only when they are
 * set. It then passes a path and ClientRequestFlags to the client's Get, Head or PostV2Response,
 * or builds a ClientRequest and calls Send. JSON calls return the response Payload, the header
 * call returns the whole response, and the binary calls set NoJson and return the body as a
 * Stream.
 */
using Autodesk.Bim360.Glue.Entities;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation;
using Autodesk.Bim360.Glue.Rest.Client.Hints;
using Autodesk.Bim360.Support.Enum;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2
{
	public static class ModelV2Extensions
	{
		/// <summary>
		/// modelId is always sent; a null modelId goes out as an empty value, because
		/// Nullable.ToString returns an empty string when there is no value.
		/// </summary>
		public static async Task<model_info_response_v2> v2_model_info(this IGlueClient glueClient, Guid? modelId, Guid? versionId = null, bool lightweight = false)
		{
			var parametersList = new List<Parameter>()
			{
				new Parameter("model_id", modelId.ToString())
			};
			if (versionId != null)
			{
				parametersList.Add(new Parameter("version_id", versionId.ToString()));
			}
			// lightweight is always sent, as bool.ToString text ("True" or "False").
			parametersList.Add(new Parameter("lightweight", lightweight.ToString()));

			var resp = await glueClient.Get<model_info_response_v2>(
					"model/v2/info",
					ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession,
					null,
					parametersList.ToArray()
				).ConfigureAwait(false);
			return resp.Payload;
		}


		/// <summary>
		/// Builds the request by hand rather than through Get so that a byte range can be set on it
		/// before sending; the body is returned as a stream, not parsed.
		/// </summary>
		public static async Task<Stream> model_download(this IGlueClient glueClient,
			Guid model_id, Guid version_id, long byte_range_start = -1, long byte_range_end = -1)
		{

			var parametersList = new List<Parameter>()
			{
				new Parameter("model_id", model_id.ToString()),
				new Parameter("version_id", version_id.ToString())
			};

			var prepRequest = ClientRequest.Create(
					HttpMethod.Get,
					"model/v1/download",
					null,
					ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession | ClientRequestFlags.NoJson,
					new RequestHints(),
					parametersList
				);
			// The range is applied only when both bounds are zero or more, so the -1 defaults
			// fetch the whole file; if only one bound is given, no range is set. For example, 0
			// and 1023 give a RangeHeaderValue covering the first 1024 bytes, since both ends are
			// inclusive.
			if (byte_range_start >= 0 && byte_range_end >= 0)
			{
				prepRequest.ContentRange = new RangeHeaderValue(byte_range_start, byte_range_end);
			}
			var resp = await glueClient.Send(prepRequest).ConfigureAwait(false);
			return await resp.GetStream().ConfigureAwait(false);
		}


		/// <summary>
		/// Sends HEAD to the same path as model_download and returns the full response, so callers
		/// can read its headers without fetching the body.
		/// </summary>
		public static async Task<IClientResponse> model_download_header(this IGlueClient glueClient,
			Guid model_id, Guid version_id, ModelFormat modelFormat = ModelFormat.Seed)
		{
			var parametersList = new List<Parameter>()
			{
				new Parameter("model_id", model_id.ToString()),
				new Parameter("version_id", version_id.ToString())
			};
			// Seed is the default and sends no alt_format; any other format is named through
			// Enum<ModelFormat>.ToString.
			if (modelFormat != ModelFormat.Seed)
			{
				parametersList.Add(new Parameter("alt_format", Enum<ModelFormat>.ToString(modelFormat)));
			}

			var resp = await glueClient.Head(
				"model/v1/download",
				ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession | ClientRequestFlags.NoJson,
				new RequestHints(),
				parametersList.ToArray()
			).ConfigureAwait(false);
			return resp;
		}

		/// <summary>
		/// Download a model thumbnail using GLUE REST service.
		/// </summary>
		/// <param name="model_id">Model ID associated with a Thumbnail.</param>
		/// <param name="version_id">Model Version ID associated with a Thumbnail.</param>
		/// <param name="size">Size of the Thumbnail to be returned.</param>
		/// <returns>Thumbnail Stream.</returns>
		public static async Task<Stream> model_thumbnail_download(this IGlueClient glueClient,
			Guid model_id, Guid version_id, string size = "")
		{
			var parametersList = new List<Parameter>()
			{
				new Parameter("model_id", model_id.ToString()),
				new Parameter("version_id", version_id.ToString())
			};
			// The "" default leaves out the size parameter entirely.
			if (!string.IsNullOrEmpty(size))
			{
				parametersList.Add(new Parameter("size", size.ToString()));
			}

			var prepRequest = ClientRequest.Create(
					HttpMethod.Get,
					"model/v1/thumbnail",
					null,
					ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession | ClientRequestFlags.NoJson,
					new RequestHints(),
					parametersList
				);

			var resp = await glueClient.Send(prepRequest).ConfigureAwait(false);
			return await resp.GetStream().ConfigureAwait(false);
		}

		public static async Task<model_list_response_v1> v2_model_list(this IGlueClient glueClient, Guid projectId, ModelListOptions options = null)
		{

			var parametersList = new List<Parameter>()
				{
					new Parameter("project_id", projectId.ToString())
				};

			// A null options is replaced by a default instance so the property reads below cannot
			// throw.
			if (options == null)
			{
				options = new ModelListOptions();
			}
			// exclude_folder is sent when ExcludeFolders is null or true. Null goes out as an
			// empty value and true as "True"; false sends nothing.
			if (options.ExcludeFolders == null || options.ExcludeFolders == true)
			{
				parametersList.Add(new Parameter("exclude_folder", options.ExcludeFolders.ToString()));
			}
			if (options.ModelType != null)
			{
				// ModelType, Page and PageSize are each sent only when they have a value.
				parametersList.Add(new Parameter("model_type", Enum<ModelType>.ToString(options.ModelType.Value)));
			}
			if (options.Page != null)
			{
				parametersList.Add(new Parameter("page", options.Page.Value.ToString()));
			}
			if (options.PageSize != null)
			{
				parametersList.Add(new Parameter("page_size", options.PageSize.Value.ToString()));
			}

			var resp = await glueClient.Get<model_list_response_v1>(
					"model/v1/list",
					ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession,
					new RequestHints(),
					parametersList.ToArray()
				).ConfigureAwait(false);
			return resp.Payload;
		}

		/// <summary>
		/// dod_only is always sent, while version_id and force are added only when given. The flag
		/// PassParametersInRequestBody is set on this POST.
		/// </summary>
		public static async Task<model_parse_response_v1> v2_model_parse(this IGlueClient glueClient, Guid modelId, Guid? versionId, bool dodOnly, bool force)
		{
			var parametersList = new List<Parameter>()
			{
				new Parameter("model_id", modelId.ToString()),
				new Parameter("dod_only", dodOnly.ToString())
			};
			if (versionId != null)
			{
				parametersList.Add(new Parameter("version_id", versionId.ToString()));
			}
			if (force)
			{
				// force is sent only when true; false adds no parameter at all.
				parametersList.Add(new Parameter("force", true.ToString()));
			}

			var resp = await glueClient.PostV2Response<model_parse_response_v1>(
					"model/v1/parse",
					ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession | ClientRequestFlags.PassParametersInRequestBody,
					new RequestHints(),
					parametersList.ToArray()
				).ConfigureAwait(false);
			return resp.Payload;
		}

		public static async Task<model_view_tree_response_v2> v2_model_view_tree(this IGlueClient glueClient, Guid modelId, bool lightWeight)
		{
			var parametersList = new List<Parameter>()
                {
                    new Parameter("model_id", modelId.ToString()),
                    new Parameter("lightweight", lightWeight.ToString())
                };

			// Both parameters are always sent; this call has no optional ones.
			var resp = await glueClient.Get<model_view_tree_response_v2>(
					"model/v2/view_tree",
					ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession,
					new RequestHints(),
					parametersList.ToArray()
				).ConfigureAwait(false);
			return resp.Payload;
		}

		public static async Task<model_view_node_navisworks> v2_model_view_info(this IGlueClient glueClient, Guid viewId, Guid? contextModelVersionId)
		{
			var parametersList = new List<Parameter>()
                {
                    new Parameter("view_id", viewId.ToString())
                };
			// context_model_version_id is added only when a value is present, through the
			// Parameter object initializer rather than the two-argument constructor.
			if (contextModelVersionId.HasValue)
			{
				parametersList.Add(new Parameter()
				{
					Name = "context_model_version_id",
					Value = contextModelVersionId.Value.ToString()
				});
			}

			var resp = await glueClient.Get<model_view_node_navisworks>(
					"model/v2/view_info",
					ClientRequestFlags.IsV2 | ClientRequestFlags.UseSession,
					new RequestHints(),
					parametersList.ToArray()
				).ConfigureAwait(false);
			return resp.Payload;
		}
	}
}
