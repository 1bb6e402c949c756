// Stand-in for the web service (not the real service): the REST half, common part. Reads the request
// (query, form, JSON, multipart), checks the request signature the way the REST client makes it
// (MD5 of api key + secret + timestamp), finds the session and hands on to the V2 or V3 routes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GlueService
{
    /// <summary>An answer other than 2xx: the status and a text body.</summary>
    public class RestError : Exception
    {
        public RestError(int status, string message) : base(message)
        {
            Status = status;
        }

        public int Status { get; private set; }
    }

    public partial class RestHandler
    {
        /// <summary>Largest accepted difference between the request timestamp and this clock.</summary>
        private static readonly TimeSpan ClockSkew = TimeSpan.FromMinutes(15);

        private readonly ServiceState state;
        private readonly GlueServer server;

        private HttpListenerContext context;
        private string method;
        private string[] segments;
        private NameValueCollection parameters;
        private byte[] body;
        private Session session;

        public RestHandler(ServiceState state, GlueServer server)
        {
            this.state = state;
            this.server = server;
        }

        public void Handle(HttpListenerContext context)
        {
            this.context = context;
            method = context.Request.HttpMethod.ToUpperInvariant();
            body = ReadBody(context.Request);
            parameters = HttpUtility.ParseQueryString(context.Request.Url.Query);
            var path = context.Request.Url.AbsolutePath.Trim('/');
            try
            {
                if (path.StartsWith("v3/", StringComparison.Ordinal) || path == "v3")
                {
                    segments = path.Split('/').Skip(1).ToArray();
                    HandleV3();
                }
                else
                {
                    if ((context.Request.ContentType ?? "").StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase))
                    {
                        parameters.Add(HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body)));
                    }
                    if (path.EndsWith(".json", StringComparison.Ordinal))
                        path = path.Substring(0, path.Length - 5);
                    HandleV2(path);
                }
            }
            catch (RestError e)
            {
                GlueServer.WriteText(context, e.Status, e.Message);
            }
        }

        private static byte[] ReadBody(HttpListenerRequest request)
        {
            if (!request.HasEntityBody)
                return new byte[0];
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        // ---- signature and session ----

        private void CheckSignature(string apiKey, string timestamp, string signature)
        {
            long seconds;
            if (string.IsNullOrEmpty(timestamp) || !long.TryParse(timestamp, NumberStyles.Integer, CultureInfo.InvariantCulture, out seconds))
                throw new RestError(403, "Missing or invalid timestamp");
            var now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            if (Math.Abs(now - seconds) > ClockSkew.TotalSeconds)
                throw new RestError(403, "Request timestamp out of range");
            var keys = apiKey == null ? state.ApiKeys : state.ApiKeys.Where(k => k.Key == apiKey).ToList();
            if (!keys.Any())
                throw new RestError(403, "Invalid api_key");
            if (!keys.Any(k => Md5Hex(k.Key + k.Secret + timestamp) == signature))
                throw new RestError(403, "Invalid request signature");
        }

        private Session RequireSession(string token)
        {
            var found = state.FindSession(token);
            if (found == null)
                throw new RestError(401, "Invalid or expired auth_token");
            return found;
        }

        public static string Md5Hex(string text)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }

        // ---- lookups, all within the session's account ----

        private Project FindProject(string id)
        {
            Guid guid;
            Project project = null;
            if (Guid.TryParse(id, out guid))
            {
                lock (state.Sync)
                {
                    project = state.Projects.FirstOrDefault(p => p.Id == guid
                        && string.Equals(p.AccountHost, session.Account.Host, StringComparison.OrdinalIgnoreCase));
                }
            }
            if (project == null)
                throw new RestError(404, "Project not found: " + id);
            return project;
        }

        private Model FindModel(string id, bool? merged = null)
        {
            Guid guid;
            Model model = null;
            if (Guid.TryParse(id, out guid))
            {
                lock (state.Sync)
                {
                    model = state.Models.FirstOrDefault(m => m.Id == guid && (merged == null || m.Merged == merged) && InAccount(m.ProjectId));
                }
            }
            if (model == null)
                throw new RestError(404, "Model not found: " + id);
            return model;
        }

        /// <summary>Finds a model version by its version id.</summary>
        private ModelVersion FindVersion(string versionId, out Model model, bool? merged = null)
        {
            Guid guid;
            if (Guid.TryParse(versionId, out guid))
            {
                lock (state.Sync)
                {
                    foreach (var m in state.Models.Where(m => (merged == null || m.Merged == merged) && InAccount(m.ProjectId)))
                    {
                        var version = m.Versions.FirstOrDefault(v => v.Id == guid);
                        if (version != null)
                        {
                            model = m;
                            return version;
                        }
                    }
                }
            }
            throw new RestError(404, "Model version not found: " + versionId);
        }

        private static ModelVersion VersionOf(Model model, string versionId)
        {
            if (string.IsNullOrEmpty(versionId))
                return model.Latest;
            Guid guid;
            var version = Guid.TryParse(versionId, out guid) ? model.Versions.FirstOrDefault(v => v.Id == guid) : null;
            if (version == null)
                throw new RestError(404, "Model version not found: " + versionId);
            return version;
        }

        private Folder FindFolder(Guid projectId, Guid? folderId)
        {
            // The ids of the project's root folders (SOAP folder structure) name the root, as null does.
            if (folderId == null || ServiceState.IsRootFolderId(projectId, folderId.Value))
                return null;
            Folder folder;
            lock (state.Sync)
            {
                folder = state.Folders.FirstOrDefault(f => f.Id == folderId && f.ProjectId == projectId);
            }
            if (folder == null)
                throw new RestError(404, "Folder not found: " + folderId);
            return folder;
        }

        private bool InAccount(Guid projectId)
        {
            return state.Projects.Any(p => p.Id == projectId
                && string.Equals(p.AccountHost, session.Account.Host, StringComparison.OrdinalIgnoreCase));
        }

        // ---- answers ----

        private void WriteJson(object value, int status = 200)
        {
            GlueServer.WriteText(context, status, JsonConvert.SerializeObject(value), "application/json; charset=utf-8");
        }

        /// <summary>
        /// Sends stored bytes: HEAD gives only the length and date; a "Range: bytes=a-b" request
        /// (inclusive) gets 206 and that part.
        /// </summary>
        private void WriteFile(byte[] data, DateTime modified, string contentType)
        {
            var response = context.Response;
            response.Headers["Last-Modified"] = modified.ToUniversalTime().ToString("R", CultureInfo.InvariantCulture);
            response.Headers["Accept-Ranges"] = "bytes";
            var range = context.Request.Headers["Range"];
            long from = 0, to = data.Length - 1;
            var status = 200;
            if (!string.IsNullOrEmpty(range) && range.StartsWith("bytes=", StringComparison.OrdinalIgnoreCase) && !range.Contains(","))
            {
                var bounds = range.Substring(6).Split('-');
                if (bounds[0].Length > 0)
                {
                    from = long.Parse(bounds[0], CultureInfo.InvariantCulture);
                    if (bounds[1].Length > 0)
                        to = Math.Min(to, long.Parse(bounds[1], CultureInfo.InvariantCulture));
                }
                else
                {
                    from = Math.Max(0, data.Length - long.Parse(bounds[1], CultureInfo.InvariantCulture));
                }
                if (from >= data.Length || from > to)
                {
                    response.Headers["Content-Range"] = "bytes */" + data.Length;
                    throw new RestError(416, "Requested range not satisfiable");
                }
                status = 206;
                response.Headers["Content-Range"] = "bytes " + from + "-" + to + "/" + data.Length;
            }
            var part = new byte[to - from + 1];
            Array.Copy(data, from, part, 0, part.Length);
            GlueServer.WriteBytes(context, status, part, contentType);
        }

        /// <summary>A plain uncompressed BMP of the given size ("WxH"), its colour taken from the id.</summary>
        private static byte[] MakeThumbnail(Guid id, string size)
        {
            int width = 175, height = 175;
            var parts = (size ?? "").Split('x');
            int w, h;
            if (parts.Length == 2 && int.TryParse(parts[0], out w) && int.TryParse(parts[1], out h) && w > 0 && h > 0 && w <= 1024 && h <= 1024)
            {
                width = w;
                height = h;
            }
            var colour = id.ToByteArray();
            var stride = (width * 3 + 3) / 4 * 4;
            var bmp = new byte[54 + stride * height];
            Action<int, int> put = (offset, value) => BitConverter.GetBytes(value).CopyTo(bmp, offset);
            bmp[0] = (byte)'B';
            bmp[1] = (byte)'M';
            put(2, bmp.Length);
            put(10, 54);
            put(14, 40);
            put(18, width);
            put(22, height);
            bmp[26] = 1;
            bmp[28] = 24;
            put(34, stride * height);
            for (var y = 0; y < height; y++)
                for (var x = 0; x < width; x++)
                {
                    var p = 54 + y * stride + x * 3;
                    bmp[p] = colour[0];
                    bmp[p + 1] = colour[1];
                    bmp[p + 2] = colour[2];
                }
            return bmp;
        }

        private static string V2Date(DateTime date)
        {
            return date.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        private string Param(string name)
        {
            return parameters[name];
        }

        private static Guid? ParseGuid(string value)
        {
            Guid guid;
            return Guid.TryParse(value, out guid) ? guid : (Guid?)null;
        }
    }
}
