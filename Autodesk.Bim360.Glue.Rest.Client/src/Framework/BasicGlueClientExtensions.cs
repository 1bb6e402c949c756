/*
 * Thin extension methods over IGlueClient that turn an HTTP verb, a path, request flags, hints and
 * parameters into a request through ClientRequest.Create, then pass it straight to the client's
 * Send, Send<T>, SendWithListResponse<T> or SendNoResponse. No method awaits or inspects the
 * response: each returns the client's task unchanged, so any failure surfaces wherever the caller
 * awaits it. Overloads differ only in whether a request object or extra headers go into the
 * request and in how the response is typed. Where flags have a default, it is UseSession.
 */
namespace Autodesk.Bim360.Glue.Rest.Client.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation;
    using Autodesk.Bim360.Glue.Rest.Client.Hints;
    using System.Net.Http;

    public static class BasicGlueClientExtensions
    {
        /// <summary>
        /// GET with every argument given explicitly; the response comes back untyped for the caller
        /// to read.
        /// </summary>
        public static Task<IClientResponse> Get(this IGlueClient client,
            string path, ClientRequestFlags flags, RequestHints hints, params Parameter[] parameters)
        {
            var request = ClientRequest.Create(HttpMethod.Get, path, flags, hints, parameters);
            return client.Send(request);
        }

        /// <summary>
        /// Same GET, but the optional header list is also passed, as the last argument to
        /// ClientRequest.Create; a null list is passed through as null.
        /// </summary>
        public static Task<IClientResponse> Get(this IGlueClient client,
            string path, ClientRequestFlags flags = ClientRequestFlags.UseSession, RequestHints hints = null, IEnumerable<Tuple<string, string>> headers = null, params Parameter[] parameters)
        {
            var request = ClientRequest.Create(HttpMethod.Get, path, flags, hints, parameters, headers);
            return client.Send(request);
        }

        /// <summary>
        /// GET whose reply the client's Send&lt;T&gt; turns into a TResponseObject payload.
        /// </summary>
        public static Task<IClientResponse<TResponseObject>> Get<TResponseObject>(this IGlueClient client,
            string path, ClientRequestFlags flags = ClientRequestFlags.UseSession, RequestHints hints = null, params Parameter[] parameters)
        {
            var request = ClientRequest.Create(HttpMethod.Get, path, flags, hints, parameters);
            return client.Send<TResponseObject>(request);
        }

        /// <summary>
        /// GET for a list reply: TResponseObject must be a reference type, and the payload is typed
        /// as a sequence of it.
        /// </summary>
        public static Task<IClientResponse<IEnumerable<TResponseObject>>> GetWithListResponse<TResponseObject>(this IGlueClient client,
            string path, ClientRequestFlags flags = ClientRequestFlags.UseSession, RequestHints hints = null, params Parameter[] parameters)
            where TResponseObject : class
        {
            var request = ClientRequest.Create(HttpMethod.Get, path, flags, hints, parameters);
            return client.SendWithListResponse<TResponseObject>(request);
        }

        public static Task<IClientResponse> PostForm(
           this IGlueClient client, string path, ClientRequestFlags flags, RequestHints hints,
           params Parameter[] parameters)
        {
            // This must be form encoded, so query parameters go in the body
            if (!flags.HasFlag(ClientRequestFlags.PassParametersInRequestBody))
            {
                // The OR only adds the body bit and keeps the other bits, so UseSession becomes
                // UseSession | PassParametersInRequestBody; flags that already carry the bit are
                // left as they are.
                flags |= ClientRequestFlags.PassParametersInRequestBody;
            }

            var request = ClientRequest.Create(HttpMethod.Post, path, flags, hints, parameters);
            return client.Send(request);
        }

        /// <summary>
        /// Typed twin of the form post above: it forces the same flag, then reads the reply as
        /// TResponseObject.
        /// </summary>
        public static Task<IClientResponse<TResponseObject>> PostForm<TResponseObject>(
           this IGlueClient client, string path, ClientRequestFlags flags, RequestHints hints,
           params Parameter[] parameters)
        {
            if (!flags.HasFlag(ClientRequestFlags.PassParametersInRequestBody))
            {
                flags |= ClientRequestFlags.PassParametersInRequestBody;
            }

            var request = ClientRequest.Create(HttpMethod.Post, path, flags, hints, parameters);
            return client.Send<TResponseObject>(request);
        }

        /// <summary>
        /// POST that sends requestObject, using the Create overload that takes the object before
        /// the flags; the reply stays untyped.
        /// </summary>
        public static Task<IClientResponse> Post<TRequestObject>(this IGlueClient client,
            string path, ClientRequestFlags flags, TRequestObject requestObject, RequestHints hints, params Parameter[] parameters)
        {
            var request = ClientRequest.Create(HttpMethod.Post, path, requestObject, flags, hints, parameters);
            return client.Send(request);
        }

        /// <summary>
        /// POST with parameters but no request object, and a typed reply; unlike PostForm it does
        /// not force the body flag, so parameter placement follows the flags given.
        /// </summary>
        public static Task<IClientResponse<TResponseObject>> PostV2Response<TResponseObject>(this IGlueClient client,
            string path, ClientRequestFlags flags, RequestHints hints, params Parameter[] parameters)
        {
            var request = ClientRequest.Create(HttpMethod.Post, path, flags, hints, parameters);
            return client.Send<TResponseObject>(request);
        }

        /// <summary>
        /// POST that sends requestObject and reads the reply as TResponseObject.
        /// </summary>
        public static Task<IClientResponse<TResponseObject>> Post<TRequestObject, TResponseObject>(this IGlueClient client,
           string path, ClientRequestFlags flags, TRequestObject requestObject, RequestHints hints, params Parameter[] parameters)
        {
            var request = ClientRequest.Create(HttpMethod.Post, path, requestObject, flags, hints, parameters);
            return client.Send<TResponseObject>(request);
        }

        public static Task<IClientResponse> Put<TRequestObject>(this IGlueClient client,
            string path, ClientRequestFlags flags, TRequestObject requestObject, RequestHints hints, params Parameter[] parameters)
        {
            var request = ClientRequest.Create(HttpMethod.Put, path, requestObject, flags, hints, parameters);
            return client.Send(request);
        }

        /// <summary>
        /// Typed PUT; only hints is optional, so flags and the request object are always required.
        /// </summary>
        public static Task<IClientResponse<TResponseObject>> Put<TRequestObject, TResponseObject>(this IGlueClient client,
            string path, ClientRequestFlags flags, TRequestObject requestObject, RequestHints hints = null, params Parameter[] parameters)
        {
            var request = ClientRequest.Create(HttpMethod.Put, path, requestObject, flags, hints, parameters);
            return client.Send<TResponseObject>(request);
        }

        /// <summary>
        /// DELETE built from path and parameters alone, with no request object.
        /// </summary>
        public static Task<IClientResponse> Delete(this IGlueClient client,
            string path, ClientRequestFlags flags = ClientRequestFlags.UseSession, RequestHints hints = null, params Parameter[] parameters)
        {
            var request = ClientRequest.Create(HttpMethod.Delete, path, flags, hints, parameters);
            return client.Send(request);
        }

        public static Task<IClientResponse> Head(this IGlueClient client,
            string path, ClientRequestFlags flags = ClientRequestFlags.UseSession, RequestHints hints = null, params Parameter[] parameters)
        {
            IClientRequest request = ClientRequest.Create(HttpMethod.Head, path, flags, hints, parameters);
            // CloseConnection is set on the request before it is sent; because a HEAD reply has no
            // body, the request goes through SendNoResponse rather than Send.
            request.CloseConnection = true;

            return client.SendNoResponse(request);
        }
    }
}
