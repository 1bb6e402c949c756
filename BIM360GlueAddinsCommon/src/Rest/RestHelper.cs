/*
 * Wraps the Glue REST client for the add-in. RestHelper parses the string, int and date values
 * that REST records carry. RestUtility handles login, host lookup, offline tokens, paged project
 * and model listing, model lookups, download headers, byte-range reads and merged-model
 * definitions. Both login methods store the user id and a parsable account id on PluginData. Model
 * queries read PluginData.SelectedProject, so a project must be selected first. MediaConverter
 * also needs the HostAccountId that login sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Autodesk.Bim360.Glue.Entities;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2;
using Autodesk.Bim360.Glue.Rest.Client.Hints;
using BIM360GlueAddinsCommon.Entities;
using Autodesk.Bim360.Glue.Entities.V3;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints;
using Autodesk.Bim360.Glue.Rest.Client;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using log4net;

namespace BIM360GlueAddinsCommon.Rest
{
    public class RestHelper
    {
        /// <summary>
        /// Parse datetime string from REST to DateTime
        /// </summary>
        public static DateTime? ParseDateTimeFromRest(string dateTimeString)
        {
            // A missing date stays unknown (null) rather than becoming DateTime.MinValue.
            if (String.IsNullOrEmpty(dateTimeString))
                return null;

            // The text is read as UTC and then shifted to the machine's local zone. A string
            // without seconds, or one using a "T" separator, throws FormatException.
            return DateTime.ParseExact(dateTimeString, "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.AssumeUniversal).ToLocalTime();
        }

        /// <summary>
        /// Parse bool from Rest
        /// </summary>
        public static bool? ParseBoolFromRest(string value)
        {
            // An absent flag maps to null, so callers can tell "not sent" apart from false.
            if (String.IsNullOrEmpty(value))
                return null;

            // Convert.ToBoolean only accepts "true" or "false" (ignoring case). A string such as
            // "1" throws FormatException.
            return System.Convert.ToBoolean(value);
        }

        /// <summary>
        /// Parse bool from int rest
        /// </summary>
        public static bool ParseBoolFromRest(int value)
        {
            // Zero gives false and any other value gives true, so 2 or -1 both yield true.
            return System.Convert.ToBoolean(value);
        }

        /// <summary>
        /// Convert string to int
        /// </summary>
        public static int ParseIntFromRest(string input)
        {
            // A null string yields 0, non-numeric text throws FormatException, and values outside
            // the Int32 range throw OverflowException.
            return System.Convert.ToInt32(input);
        }
    }

    public class RestUtility
    {
        /// <summary>
        /// Rest implementation of getting hosts
        /// </summary>
        public static string[] RestGetHostsByUserName(string userName)
        {
            // This call blocks on Result, so a failure surfaces as an AggregateException thrown to
            // the caller; it is not swallowed.
            var companiesResult = Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2.CompaniesV2Extensions.user_companies(PluginData.CreateFakeClient(), userName, "");
            var restHosts = companiesResult.Result.list;

            var hosts = new List<string>();
            foreach (var host in restHosts)
            {
                // A company is kept when user_type is null or holds any value other than REVIEWER
                // (compared ignoring case), so reviewer-only memberships are dropped.
                if (host.user_type == null ||
                    String.Compare(host.user_type, "REVIEWER", StringComparison.OrdinalIgnoreCase) != 0)
                {
                    hosts.Add(host.company_id);
                }
            }
            // If the user has no qualifying company, the result is an empty array.
            return hosts.ToArray();
        }

        /// <summary>
        /// Rest function to login BIM360 by oauth
        /// </summary>
        public static string RestLoginByOAuth(string host, string signRequest)
        {
            // A sessionless client is used because no auth token exists yet at this point.
            var client = PluginData.CreateSessionlessClient();
            security_authenticate_response_v1 auth = null;

            // First attempt
            try
            {
                // Exceptions are swallowed, so any failure simply leaves auth null and leads to
                // the retry below.
                auth = Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2.LoginV2Extensions.security_authenticate_by_signed_header(client, 
                    signRequest, "Desktop", false, host).Result;
            }
            catch (Exception)
            {
            }

            if (auth == null)
            {
                // The retry does not reuse the signRequest argument. It resets the provider and
                // then reads a freshly made SignRequest, so the reset must come first.
                PluginData.SSOProvider.ResetSignRequest();

                // Second attempt
                try
                {
                    auth = Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2.LoginV2Extensions.security_authenticate_by_signed_header(client, 
                        PluginData.SSOProvider.SignRequest, "Desktop", false, host).Result;
                }
                catch (Exception)
                {
                }

                if (auth == null)
                {
                    // An empty string signals that both attempts failed. PluginData is left
                    // untouched in that case.
                    return string.Empty;
                }
            }

            // Keep user and account IDs
            PluginData.CurrentAccount.ID = auth.user_id;
            Guid accId;
            // HostAccountId changes only when account_id parses as a Guid; otherwise it keeps its
            // earlier value.
            if (Guid.TryParse(auth.account_id, out accId))
            {
                PluginData.HostAccountId = accId;
            }

            return auth.auth_token;
        }

        /// <summary>
        /// Makes a single username-and-password login with no retry. On success it sets the same
        /// PluginData values as RestLoginByOAuth; on any failure it returns an empty string.
        /// </summary>
        public static string RestLoginByOAuthForSOAP(string host, string username, string password)
        {
            var client = PluginData.CreateSessionlessClient();
            security_login_response_v1 authLogin = null;

            try
            {
                authLogin = Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2.LoginV2Extensions.security_login(client, host, username, password).Result;
            }
            catch (Exception)
            {
            }

            if (authLogin == null)
            {
                return string.Empty;
            }

            PluginData.CurrentAccount.ID = authLogin.user_id;
            Guid accId;
            if (Guid.TryParse(authLogin.account_id, out accId))
            {
                PluginData.HostAccountId = accId;
            }

            return authLogin.auth_token;
        }

        public static string RestGetUserId(string host, string username, string authToken)
        {
            // Create new rest client every time for the every credential because of different token may be used
            var client = PluginData.CreateClient();

            // Unlike the login methods, this call does not catch errors: a failed lookup throws to
            // the caller as an AggregateException through Result.
            return Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2.LoginV2Extensions.user_info(client, "", "", username).Result.user_id;
        }

        public static string RestRequestNavisworksToken(string host, string authToken, string signRequest, string requestId, string environment, out string tokenHash)
        {
            var client = PluginData.CreateClient();

            security_generate_offline_token_response_v1 token = null;
            try
            {
                // Failures are swallowed, and both the returned token and the hash come back as
                // empty strings.
                token = Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2.LoginV2Extensions.security_generate_offline_token(client, requestId, environment).Result;
            }
            catch (Exception)
            {
            }

            if (token != null)
            {
                tokenHash = token.token_hash;
                return token.offline_token;
            }

            // The out parameter has to be assigned on every path, so the failure path sets it to
            // empty as well.
            tokenHash = "";
            return "";
        }

        public static async Task<IEnumerable<Project>> GetAllProjectsPerUser(ProjectSortType? sortType = null,
            string userId = "", string loginName = "", string sterm = "", bool showAll = false, bool detailed = false)
        {
            var glueRestProjects = new List<BIM360GlueAddinsCommon.Entities.Project>();
            var glueClient = PluginData.CreateClient();

            // Fetches pages of 20 starting at page 1, and stops when more_pages is anything but
            // exactly 1 or the response is null. For example, 45 projects arrive as 20, 20 and 5
            // if the first two pages report more_pages 1.
            bool run = true;
            int page = 1;
            int pageSize = 20;
            // With no sort type, an empty string is sent as the sort argument.
            var sort = sortType.HasValue ? sortType.Value.ToString() : String.Empty;
            while (run)
            {
                var restProjects = await glueClient.project_list(page, pageSize, sort, sterm, userId, loginName, showAll, false, detailed).ConfigureAwait(false);
                if (restProjects != null)
                {
                    glueRestProjects.AddRange(restProjects.project_list.Select(ProjectConvertor.Convert));
                    run = restProjects.more_pages == 1;
                    page++;
                }
                else
                {
                    run = false;
                }
            }

            return glueRestProjects;
        }

        public static Task<List<Model>> GetMergedModels()
        {
            return GetModels(Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2.ModelType.Merged);
        }

        public static Task<List<Model>> GetSingleModels()
        {
            return GetModels(Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2.ModelType.Single);
        }

        /// <summary>
        /// Pages through the selected project's models 50 at a time and continues while more_pages
        /// is nonzero. Guid.Parse throws if the selected ProjectId is not a Guid.
        /// </summary>
        private static async Task<List<Model>> GetModels(Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2.ModelType modelType)
        {
            var glueClient = PluginData.CreateClient();

            bool run = true;
            int page = 1;

            List<Model> models = new List<Model>();
            while (run)
            {
                //the SelectedProject has been fixed already at this time in the flow
                var response = await glueClient.v2_model_list(Guid.Parse(PluginData.SelectedProject.ProjectId), new ModelListOptions()
                {
                    ModelType = modelType,
                    Page = page,
                    PageSize = 50
                }).ConfigureAwait(false);

                foreach (var model in response.model_list)
                {
                    models.Add(ModelConvertor.Convert(model));
                }

                //there are other pages 
                run = response.more_pages != 0;
                // The page counter advances only after a page has been added, so pages are
                // requested in order 1, 2, 3 and so on.
                page++;
            }

            return models;
        }

        public static async Task<ModelInfo> GetSingleModelInfoByName(string modelName)
        {
            ModelInfo modelInfo = null;

            var client = PluginData.CreateClient();
            // Matches model_name exactly and converts only the first returned record. The result
            // is null when nothing matches.
            var filter = new Filter("model_name", FilterCondition.Equals, modelName);
            var requestHint = new RequestHints();
            requestHint.Filters.Add(filter);

            // new Guid throws FormatException if the selected project id is not a valid Guid
            // string.
            var response = await client.v3_single_models(new Guid(PluginData.SelectedProject.ProjectId), requestHint).ConfigureAwait(false);
            if (response != null &&
                response.Any())
            {
                //because we are using filter and model name is unique in scope of project, then it should return maximum one model 
                modelInfo = ModelInfoConverter.Convert(response.First());
            }

            return modelInfo;
        }

        /// <summary>
        /// Works the same way as GetSingleModelInfoByName, but queries merged models instead of
        /// single ones.
        /// </summary>
        public static async Task<ModelInfo> GetMergedModelInfoByName(string modelName)
        {
            ModelInfo modelInfo = null;

            var client = PluginData.CreateClient();
            var filter = new Filter("model_name", FilterCondition.Equals, modelName);
            var requestHint = new RequestHints();
            requestHint.Filters.Add(filter);

            var response = await client.v3_merged_models(new Guid(PluginData.SelectedProject.ProjectId), requestHint).ConfigureAwait(false);
            if (response != null &&
                response.Any())
            {
                //because we are using filter and model name is unique in scope of project, then it should return maximum one model 
                modelInfo = ModelInfoConverter.Convert(response.First());
            }

            return modelInfo;
        }

        public static async Task<ModelInfo> GetSingleModelInfo(Guid RESTModelId, Guid? modelVersionId = null)
        {
            ModelInfo modelInfo = null;

            // Returns null when the service gives no record; otherwise the record goes through
            // ModelInfoConverter.
            var response = await PluginData.CreateClient().v3_single_model_info(RESTModelId, modelVersionId).ConfigureAwait(false);
            if (response != null)
            {
                modelInfo = ModelInfoConverter.Convert(response);
            }

            return modelInfo;
        }

        public static async Task<Model> GetV2ModelInfo(Guid modelVersionId)
        {
            // The version id is passed as the model version id.
            var response = await PluginData.CreateClient().v2_model_info(modelId: null, versionId: modelVersionId).ConfigureAwait(false);
            if (response != null)
            {
                // Uses the v2 overload of ModelConvertor, which parses the numeric published and
                // synchronized strings.
                return ModelConvertor.Convert(response);
            }

            return null;
        }

        public static async Task<ModelDownloadHeader> GetNwdModelDownloadHeader(Guid modelId, Guid modelVersionId)
        {
            ModelDownloadHeader modelDownloadHeader = null;

            var response = await PluginData.CreateClient().model_download_header(modelId, modelVersionId, ModelFormat.Nwd).ConfigureAwait(false);
            // A header is built only when both length and last-modified are present and the length
            // is above zero; otherwise null is returned. LastModified is converted to local time.
            if (response.ContentHeaders != null)
            {
                if (response.ContentHeaders.ContentLength != null &&
                    response.ContentHeaders.LastModified != null)
                {
                    if (response.ContentHeaders.ContentLength.Value > 0)
                    {
                        modelDownloadHeader = new Entities.ModelDownloadHeader();
                        modelDownloadHeader.ContentLength = response.ContentHeaders.ContentLength.Value;
                        modelDownloadHeader.LastModified = response.ContentHeaders.LastModified.Value.LocalDateTime;
                    }
                }
            }

            return modelDownloadHeader;
        }

        public static async Task ReadBytes(Guid modelVersionId, long offset, int numBytes, byte[] bytes, string format)
        {
            var glueClient = PluginData.CreateClient();

            using (var memoryStream = new System.IO.MemoryStream())
            {
                // Requests the range from offset to offset plus numBytes; for example, offset 100
                // with numBytes 50 asks for 100 to 150. The whole response is buffered in memory
                // before copying.
                using (var stream = await glueClient.v3_legacy_single_model_download(modelVersionId, offset, offset + numBytes, format).ConfigureAwait(false))
                {
                    stream.CopyTo(memoryStream);
                }
                // Copies the first numBytes bytes into the start of the bytes array. BlockCopy
                // throws ArgumentException if either the response or the array is shorter than
                // numBytes.
                System.Buffer.BlockCopy(memoryStream.ToArray(), 0, bytes, 0, numBytes);
            }
        }
        public static async Task<Autodesk.Bim360.Entities.Viewer.V1.AggregateModelDefinition> GetAggregateModelDefinition(Guid mergedModelId, Guid mergedModelVersionId)
        {
            // Note the argument order: the version id is passed first and the model id second.
            // ToViewerV1 calls MediaConverter to build each media path.
            var response = await PluginData.CreateClient().v3_merged_model_info(mergedModelVersionId, mergedModelId).ConfigureAwait(false);
            return response.merged_model_definition.ToViewerV1(MediaConverter);
        }

        private static string MediaConverter(Tuple<Guid, Guid, Autodesk.Bim360.Entities.Glue.V1.ModelDesignGraph> input)
        {
            return string.Format("bim360://{0}/{1}/{2}/{3}.nwd", PluginData.HostAccountId, PluginData.SelectedProject.ProjectId, input.Item1, input.Item2);
        }
    }
}
