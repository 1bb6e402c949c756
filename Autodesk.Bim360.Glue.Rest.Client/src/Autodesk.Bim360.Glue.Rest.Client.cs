/*
 * Declares the public surface of the Glue REST client: enumerations naming the target environment
 * and the calling client type, the read-only session data, and the client contract that sends an
 * IClientRequest and returns its response untyped, as one deserialized object, or as a
 * deserialized list. The session is a settable property on the client rather than an argument to
 * each send method. All the send methods except the list variant accept an optional cancellation
 * token.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Autodesk.Bim360.Http;
using Autodesk.Bim360.Glue.Entities;
using Autodesk.Bim360.Glue.Rest.Client.Implementation;
using Autodesk.Bim360.Glue.Rest.Client.Properties;
using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Hints;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints;
using Autodesk.Bim360.Support.Enum;

namespace Autodesk.Bim360.Glue.Rest.Client
{
    /// <summary>
    /// Enumeration of different supported BIM360 Glue environments
    /// </summary>
    public enum GlueEnvironment
    {
        Local,
        Development,
        DevelopmentMain,
        Staging,
        Production,
        LocalExpress,
        Emea
    }

    /// <summary>
    /// Enumeration of different supported BIM360 Glue client types
    /// </summary>
    public enum GlueClientType
    {
        TestHarness,
        Desktop,
        IPAD,
        Web,
        GluePlugin,
        RevitPlugin,
        NavisworksPlugin,
        AutoCADPlugin,
        NavisworksManage,
        BIM360Navisworks,
        IPADLayout,
        LayoutRevitPlugin,
        LayoutNavisworksPlugin,
        LayoutAutoCADPlugin,
        FabricationPlugin
    }

    /// <summary>
    /// Defines the data of the current authenticated user session
    /// </summary>
    public interface ICurrentSession
    {
        string AuthToken { get; }
        string AccountHostName { get; }
        /// <summary>
        /// Nullable, so a session can exist without an account id.
        /// </summary>
        Guid? AccountId { get; }
        bool PrettyResponse { get; }
        bool Navisworks2016Beta { get; }
    }

    /// <summary>
    /// Defines the operations available on the Glue client
    /// </summary>
    public interface IGlueClient
    {
        /// <summary>
        /// Settable, so one client can be given a different session; none of the send methods take
        /// a session argument.
        /// </summary>
        ICurrentSession CurrentSession { get; set; }

        Task<IClientResponse> SendNoResponse(IClientRequest glueRequest, CancellationToken token = default(CancellationToken));

        Task<IClientResponse> Send(IClientRequest glueRequest, CancellationToken token = default(CancellationToken));

        Task<IClientResponse<TResponseObject>> Send<TResponseObject>(IClientRequest glueRequest, CancellationToken token = default(CancellationToken));

        /// <summary>
        /// Unlike the other send methods, this one takes no cancellation token and limits the
        /// element type to reference types, as IResponseDeserializer.DeserializeList does.
        /// </summary>
        Task<IClientResponse<IEnumerable<TResponseObject>>> SendWithListResponse<TResponseObject>(IClientRequest glueRequest) where TResponseObject : class;

        Uri BaseUrl { get; }
    }
}
