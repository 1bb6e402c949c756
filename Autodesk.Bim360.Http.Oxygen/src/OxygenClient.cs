/*
 * Wraps calls to a remote accounts and OAuth service: reading a user profile, checking a user name
 * and password, validating a signed request URL, and creating a user. Each public call builds a
 * request against the manager's base address and passes it through MakeApiCall, which stamps a
 * user-agent and an OAuth Authorization header before sending. A 200 reply is deserialized into a
 * typed result. Any other status goes to ValidateResponse, which logs and throws, so non-OK
 * replies surface as exceptions rather than as null.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Autodesk.Bim360.Logging;
using System.Net;

namespace Autodesk.Bim360.Http.Oxygen
{
    public class OxygenClient : IOxygenClient
    {
        /// <summary>
        /// Supplies both the base address that every relative path is resolved against and the
        /// actual send.
        /// </summary>
        private readonly IHttpClientManager httpClientManager;
        private readonly IOAuthGenerator oAuthGenerator;

        public OxygenClient(IHttpClientManager httpClientManager, IOAuthGenerator oAuthGenerator)
        {
            this.httpClientManager = httpClientManager;
            this.oAuthGenerator = oAuthGenerator;
        }

        /// <summary>
        /// Mutates the request in place before sending. The OAuth value is computed from the
        /// request's URI and method, so the full URI, query string included, must already be set.
        /// The unauthenticated calls below pass a null access token.
        /// </summary>
        private async Task<HttpResponseMessage> MakeApiCall(HttpRequestMessage request, AccessToken accessToken)
        {
            request.Headers.UserAgent.Add(new ProductInfoHeaderValue("BIM360Glue", "1.0"));

            var oAuthHeader = oAuthGenerator.GenerateAuthorizationHeaderValue(request.RequestUri, request.Method,
                accessToken);

            // The generator's output becomes the credentials part of an Authorization header with
            // scheme "OAuth".
            request.Headers.Authorization = new AuthenticationHeaderValue("OAuth", oAuthHeader);

            return await httpClientManager.SendAsync(request, new System.Threading.CancellationToken());
        }

        public async Task<AutodeskIDUserResponse> GetUserProfile(AccessToken accessToken, string userId = null)
        {
            string relativeURI;
            // A null or empty id selects the caller's own profile through "@me". For example,
            // userId "42" yields "/api/accounts/v1/user/42?format=json".
            if (!string.IsNullOrEmpty(userId))
            {
                relativeURI = "/api/accounts/v1/user/" + userId;
            }
            else
            {
                relativeURI = "/api/accounts/v1/user/@me";
            }

            relativeURI = relativeURI + "?format=json";

            // Because the relative path begins with "/", it replaces any path on the base address
            // rather than being appended to it.
            var requestUri = new Uri(httpClientManager.BaseAddress, relativeURI);
            var request = new HttpRequestMessage(HttpMethod.Get, requestUri);

            // The using block disposes the response only after its body has been read or turned
            // into an exception.
            using (var response = await MakeApiCall(request, accessToken))
            {
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var serializer = new DataContractJsonSerializer(typeof(AutodeskIDUserResponse));
                    // The "as" cast yields null instead of throwing if the deserialized object is
                    // not of the expected type.
                    var result = serializer.ReadObject(await response.Content.ReadAsStreamAsync()) as AutodeskIDUserResponse;
                    return result;
                }

                await ValidateResponse(response);
                return null;
            }

        }

        public async Task<AutodeskIDUserResponse> ValidateUser(string userName, string password)
        {
            // Both values are checked before any network call is made.
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
            {
                throw new ArgumentNullException("User name and password must be non-null");
            }
            var requestUri = new Uri(httpClientManager.BaseAddress, "/api/validate/v1/user");
            var request = new HttpRequestMessage(HttpMethod.Post, requestUri);
            // Here format=json travels in the form body, whereas GetUserProfile puts it in the
            // query string.
            request.Content = new FormUrlEncodedContent( new Dictionary<string, string>()
            {
                { "format", "json" },
                { "username", userName},
                { "password", password }
            });

            using (var response = await MakeApiCall(request, null))
            {
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var serializer = new DataContractJsonSerializer(typeof(AutodeskIDUserResponse));
                    var result = serializer.ReadObject(await response.Content.ReadAsStreamAsync()) as AutodeskIDUserResponse;
                    return result;
                }

                await ValidateResponse(response);
                return null;
            }

        }

        public async Task<TokenValidationResult> ValidateAuthorization(string signedRequestUrl)
        {
            var requestUri = new Uri(httpClientManager.BaseAddress, "/api/oauth/v1/ValidateAuthorization?responseFormat=json");
            var request = new HttpRequestMessage(HttpMethod.Post, requestUri);
            // The signed URL is URL-encoded so that its own "&" and "=" do not split the form
            // body. The httpMethod field is always sent as POST.
            request.Content = new StringContent("requestUrl=" + WebUtility.UrlEncode(signedRequestUrl) + "&httpMethod=POST", Encoding.UTF8,
                "application/x-www-form-urlencoded");

            using (var response = await MakeApiCall(request, null))
            {
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // The body is read as a string and parsed with Newtonsoft, not with the
                    // DataContract serializer used elsewhere. Only the nested
                    // TokenValidationResult is returned.
                    var body = await response.Content.ReadAsStringAsync();
                    using (var jsonReader = new Newtonsoft.Json.JsonTextReader(new System.IO.StringReader(body)))
                    {
                        var jsonSerializer = Newtonsoft.Json.JsonSerializer.Create();
                        var result = jsonSerializer.Deserialize<ValidateAuthorizationResponse>(jsonReader);
                        return result.TokenValidationResult;
                    }
                }

                await ValidateResponse(response);
                return null;
            }

        }

        /// <summary>
        /// A single static logger is shared by all instances.
        /// </summary>
        private static readonly ILog LOG = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Reads the whole body as text, logs it together with the status code, and then throws
        /// unconditionally. Callers therefore use it as their failure exit.
        /// </summary>
        public async Task ValidateResponse(HttpResponseMessage response)
        {
            var body = await response.Content.ReadAsStringAsync();
            LOG.ErrorFormat("Oxygen Response code {0} body {1}", response.StatusCode, body);
            throw new OxygenAuthenticationException(String.Format("Response code {0} body {1}", response.StatusCode,
                body));
        }

        public async Task<AutodeskIDUserUserReqResponse> CreateUser(string userName, string password, string email, string firstName, string lastName, string language = null, string countryCode = null)
        {
            // All five identity fields are required. Language and country code are optional.
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password) || string.IsNullOrEmpty(email) || string.IsNullOrEmpty(firstName) || string.IsNullOrEmpty(lastName))
            {
                throw new ArgumentException("The following fields are required: User Name, Password, Email, First Name, Last Name");
            }

            string relativeURI = "/api/accounts/v1/user?format=json";
            Uri requestUri = new Uri(httpClientManager.BaseAddress, relativeURI);

            // Build body
            var xmlStream = new System.IO.MemoryStream();
            using (XmlTextWriter xmlWriter = new XmlTextWriter(xmlStream, Encoding.UTF8))
            {
                xmlWriter.WriteStartElement("Users"); 
                xmlWriter.WriteStartElement("UserList");
                
                xmlWriter.WriteStartElement("User");

                // The Id element is written with no content.
                xmlWriter.WriteStartElement("Id");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("UserName");
                xmlWriter.WriteString(userName);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Password");
                xmlWriter.WriteString(password);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Email");
                xmlWriter.WriteString(email);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Profile");

                xmlWriter.WriteStartElement("FirstName");
                xmlWriter.WriteString(firstName);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("LastName");
                xmlWriter.WriteString(lastName);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Language");
                // A null optional value becomes an empty element instead of being omitted.
                xmlWriter.WriteString(language ?? string.Empty);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("CountryCode");
                xmlWriter.WriteString(countryCode ?? string.Empty);
                xmlWriter.WriteEndElement();

                //Profile
                xmlWriter.WriteEndElement();
                //User
                xmlWriter.WriteEndElement();
                //UserList
                xmlWriter.WriteEndElement();
                //Users
                xmlWriter.WriteEndElement();
            }

            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, requestUri);
            // ToArray still works on a MemoryStream after it has been closed. This lets the bytes
            // be copied once the writer's using block has flushed and finished the document.
            request.Content = new StreamContent(new System.IO.MemoryStream(xmlStream.ToArray()));

            HttpResponseMessage response = await MakeApiCall(request, null);
            // The success reply is read as JSON into a different type than the profile calls use.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(AutodeskIDUserUserReqResponse));
                var result = serializer.ReadObject(await response.Content.ReadAsStreamAsync()) as AutodeskIDUserUserReqResponse;
                return result;
            }

            await ValidateResponse(response);
            return null;
        }
    }
}
