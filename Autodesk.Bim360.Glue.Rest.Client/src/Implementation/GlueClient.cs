/*
 * Sends REST requests through an injected HTTP client manager and wraps the replies as client
 * responses. Each public send method goes through the untyped Send, which stamps the request with
 * the client type and version, builds an HTTP message with a builder from the factory, attaches
 * the current session when asked, and dispatches it with or without a per-request timeout. Status
 * codes above 399 go to the error handler, after which Send returns null. The typed variants read
 * the response stream and deserialize it into one object or a list. CurrentSession must be set
 * before sending any request flagged UseSession.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Autodesk.Bim360.Glue.Rest.Client.Properties;
using Autodesk.Bim360.Http;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation;
using System.IO;
using System.Collections.Generic;


namespace Autodesk.Bim360.Glue.Rest.Client.Implementation
{
   public class GlueClient : IGlueClient
   {
      private readonly IHttpClientManager httpClientManager;
      private readonly IClientCredentials glueClientCredentials;
      private readonly IClientMessageBuilderFactory glueClientMessageBuilderFactory;
      private readonly IHttpResponseErrorHandler httpResponseErrorHandler;
      private readonly IResponseDeserializer responseDeserializer;

      private readonly GlueClientType clientType;
      private readonly string clientVersion;
      private readonly string clientPageId;


      public GlueClient(IHttpClientManager httpClientManager, IClientCredentials glueClientCredentials, IClientMessageBuilderFactory glueClientMessageBuilderFactory, IHttpResponseErrorHandler httpResponseErrorHandler, IResponseDeserializer responseDeserializer, GlueClientType clientType,  string clientVersion, string clientPageId)
      {
         this.httpClientManager = httpClientManager;
         this.glueClientCredentials = glueClientCredentials;
         this.glueClientMessageBuilderFactory = glueClientMessageBuilderFactory;
         this.httpResponseErrorHandler = httpResponseErrorHandler;
         this.responseDeserializer = responseDeserializer;

         this.clientType = clientType;
         this.clientVersion = clientVersion;
         this.clientPageId = clientPageId;
      }

      /// <summary>
      /// Read by Send only for requests flagged UseSession; if it is null then, ValidateSession
      /// throws a ClientException.
      /// </summary>
      public ICurrentSession CurrentSession { get; set; }


      private void ValidateSession()
      {
         if (CurrentSession == null)
            throw new ClientException(Resources.ERROR_INVALID_AUTH_TOKEN);
      }


      /// <summary>
      /// Sets HasBody to false, and the using disposes the response before it is handed back, so
      /// callers should rely only on its status and headers.
      /// </summary>
      public async Task<IClientResponse> SendNoResponse(IClientRequest glueRequest, CancellationToken token = new CancellationToken())
      {
         using (var response = await Send(glueRequest, token).ConfigureAwait(false) as ClientResponse)
         {
            response.HasBody = false;
            return response;
         }
      }


      /// <summary>
      /// The using closes the body stream once the object is built; status code and headers are
      /// copied into the typed response.
      /// </summary>
      public async Task<IClientResponse<TResponseObject>> Send<TResponseObject>(IClientRequest glueRequest, CancellationToken token = new CancellationToken())
      {
         var response = await Send(glueRequest, token).ConfigureAwait(false);
         using (var stream = await response.GetStream().ConfigureAwait(false))
         {
            var obj = responseDeserializer.Deserialize<TResponseObject>(stream);
            return new ClientResponse<TResponseObject>(response.StatusCode, response.Headers, obj);
         }
      }


      /// <summary>
      /// Unlike Send, this takes no cancellation token, so the inner Send runs with the default
      /// token.
      /// </summary>
      public async Task<IClientResponse<IEnumerable<TResponseObject>>> SendWithListResponse<TResponseObject>(IClientRequest glueRequest) where TResponseObject:class
      {
         var response = await Send(glueRequest).ConfigureAwait(false);
         var stream = await response.GetStream().ConfigureAwait(false);
         var obj = responseDeserializer.DeserializeList<TResponseObject>(stream);
         return new ClientResponse<IEnumerable<TResponseObject>>(response.StatusCode, response.Headers, obj);
      }


      public async Task<IClientResponse> Send(IClientRequest glueRequest, CancellationToken token = new CancellationToken())
      {
         SetupAgent(glueRequest);

         // A new builder is made for every request from the manager's base address, the
         // credentials, and the request's method and flags.
         var builder = glueClientMessageBuilderFactory.Create(httpClientManager.BaseAddress, glueClientCredentials, glueRequest.Method, glueRequest.Flags);
         HttpRequestMessage message;

         // Requests without UseSession are built with a null session, so they never need
         // CurrentSession.
         if (glueRequest.Flags.HasFlag(ClientRequestFlags.UseSession))
         {
            ValidateSession();
            message = builder.Build(CurrentSession, glueRequest);
         }
         else
         {
            message = builder.Build(null, glueRequest);
         }

         // Asks the server to close the connection after this reply, which decides how the body is
         // read below.
         if (glueRequest.CloseConnection)
            message.Headers.ConnectionClose = true;

         HttpResponseMessage response;
         // A set Timeout selects the overload that takes a per-request timeout; otherwise the
         // manager's own default applies.
         if (glueRequest.Timeout != null)
            response = await httpClientManager.SendAsync(message, glueRequest.Timeout.Value, token).ConfigureAwait(false);
         else
            response = await httpClientManager.SendAsync(message, token).ConfigureAwait(false);

         if (!IsErrorCode(response.StatusCode))
         {
            // With the connection closing, the whole body is buffered into a byte array and the
            // HTTP response is disposed; otherwise the live response is passed on and its body is
            // read later.
            if (glueRequest.CloseConnection)
            {
               using (response)
               {
                  var memoryStream = new MemoryStream();
                  await response.Content.CopyToAsync(memoryStream);
                  return new ClientResponse(response, response.Headers, response.Content.Headers, memoryStream.ToArray());
               }
            }
            else
            {
               return new ClientResponse(response, response.Headers, response.Content.Headers, true);
            }
         }

         // If the handler returns without throwing, the caller receives null.
         await httpResponseErrorHandler.HandleError(response).ConfigureAwait(false);
         return null;
      }

      private void SetupAgent(IClientRequest clientRequest)
      {
         clientRequest.ClientType = clientType;
         clientRequest.ProductVersion = clientVersion;
      }


      /// <summary>
      /// Any code of 400 or more counts as an error: for example, 304 is accepted and 404 is not.
      /// </summary>
      private bool IsErrorCode(HttpStatusCode code)
      {
         return ((int)code) > 399;
      }


      public Uri BaseUrl
      {
         // Comes from the credentials, not from the manager's BaseAddress that messages are built
         // against.
         get { return glueClientCredentials.Url; }
      }
   }
}
