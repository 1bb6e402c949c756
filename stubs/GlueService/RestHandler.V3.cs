// Stand-in for the web service (not the real service): the V3 calls ("/v3/accounts/{account}/..."),
// signed with the X-Glue-Timestamp / X-Glue-Signature / X-Glue-Auth-Token headers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GlueService
{
    public partial class RestHandler
    {
        private const string TotalCountHeader = "X-Total-Count";

        private void HandleV3()
        {
            if (segments.Length == 1 && segments[0] == "accounts" && method == "GET")
            {
                var account = state.FindAccount(context.Request.Headers["X-Glue-Host"]);
                if (account == null)
                    throw new RestError(404, "Unknown host");
                context.Response.Headers["X-Glue-Id"] = account.Id.ToString();
                WriteJson(new { id = account.Id, host = account.Host });
                return;
            }
            if (segments.Length < 3 || segments[0] != "accounts")
                throw new RestError(404, "Unknown call");

            CheckSignature(null, context.Request.Headers["X-Glue-Timestamp"], context.Request.Headers["X-Glue-Signature"]);
            session = RequireSession(context.Request.Headers["X-Glue-Auth-Token"]);
            if (ParseGuid(segments[1]) != session.Account.Id)
                throw new RestError(403, "The session does not belong to account " + segments[1]);

            var s = segments.Skip(2).ToArray();
            var route = string.Join("/", s.Select((x, i) => IsId(x) ? "{}" : x));
            switch (method + " " + route)
            {
                case "GET projects":
                case "HEAD projects":
                    List<Project> projects;
                    lock (state.Sync)
                    {
                        projects = state.Projects.Where(p => InAccount(p.Id)).ToList();
                    }
                    WriteList(projects.Select(p => JObject.FromObject(new
                    {
                        project_id = p.Id,
                        project_name = p.Name,
                        account_id = session.Account.Id,
                        created_by = p.CreatedBy == Guid.Empty ? (Guid?)null : p.CreatedBy,
                        created_date = p.Created,
                        modified_date = p.Created
                    })));
                    return;

                case "GET projects/{}/single_models":
                case "HEAD projects/{}/single_models":
                case "GET projects/{}/merged_models":
                case "HEAD projects/{}/merged_models":
                    var project = FindProject(s[1]);
                    var merged = s[2] == "merged_models";
                    List<Model> models;
                    lock (state.Sync)
                    {
                        models = state.Models.Where(m => m.ProjectId == project.Id && m.Merged == merged).ToList();
                    }
                    WriteList(models.Select(m => ModelJson(m, m.Latest, false)));
                    return;

                case "POST projects/{}/single_models":
                case "POST projects/{}/merged_models":
                    if (Param("uploadId") == null && (context.Request.ContentType ?? "").StartsWith("application/json", StringComparison.OrdinalIgnoreCase))
                    {
                        var created = CreateModel(FindProject(s[1]), true, Encoding.UTF8.GetString(body), null, null);
                        WriteJson(ModelJson(created, created.Latest, true));
                        return;
                    }
                    UploadData(FindProject(s[1]).Id, null, s[2] == "merged_models", false);
                    return;
                case "PUT legacy/projects/{}/single_models":
                    UploadData(FindProject(s[2]).Id, null, false, true);
                    return;
                case "PUT single_models/{}":
                case "PUT merged_models/{}":
                    var target = FindModel(s[1], s[0] == "merged_models");
                    if (Param("uploadId") == null && (context.Request.ContentType ?? "").StartsWith("application/json", StringComparison.OrdinalIgnoreCase))
                    {
                        UpdateModel(target, Encoding.UTF8.GetString(body));
                        WriteJson(ModelJson(target, target.Latest, true));
                        return;
                    }
                    UploadData(target.ProjectId, target.Id, target.Merged, false);
                    return;
                case "POST projects/{}/single_models/commit":
                case "POST projects/{}/merged_models/commit":
                case "PUT legacy/projects/{}/single_models/commit":
                case "PUT single_models/{}/commit":
                case "PUT merged_models/{}/commit":
                    var committed = Commit();
                    WriteJson(ModelJson(committed, committed.Latest, true));
                    return;

                case "GET single_models/{}":
                case "GET merged_models/{}":
                case "GET single_models/{}/versions/{}":
                case "GET merged_models/{}/versions/{}":
                case "GET merged_models/{}/completed":
                    var model = FindModel(s[1], s[0] == "merged_models");
                    WriteJson(ModelJson(model, VersionOf(model, s.Length > 3 ? s[3] : null), true));
                    return;
                case "DELETE single_models/{}":
                    var deleted = FindModel(s[1], false);
                    lock (state.Sync)
                    {
                        state.Models.Remove(deleted);
                    }
                    GlueServer.WriteText(context, 204, "");
                    return;
                case "GET single_models/{}/versions":
                case "GET merged_models/{}/versions":
                    var withVersions = FindModel(s[1], s[0] == "merged_models");
                    WriteList(withVersions.Versions.AsEnumerable().Reverse().Select(v => BasicJson(withVersions, v)));
                    return;
                case "GET single_models/{}/thumbnail":
                case "GET merged_models/{}/thumbnail":
                case "GET single_models/{}/versions/{}/thumbnail":
                case "GET merged_models/{}/versions/{}/thumbnail":
                    var pictured = FindModel(s[1], s[0] == "merged_models");
                    var pictureVersion = VersionOf(pictured, s.Length > 3 ? s[3] : null);
                    WriteFile(MakeThumbnail(pictureVersion.Id, Param("thumbnailSize")), pictureVersion.Created, "image/bmp");
                    return;
                case "GET merged_models/{}/nwf":
                case "GET merged_models/{}/versions/{}/nwf":
                    var nwf = FindModel(s[1], true);
                    var nwfVersion = VersionOf(nwf, s.Length > 3 ? s[3] : null);
                    WriteFile(nwfVersion.Data, nwfVersion.Created, "application/octet-stream");
                    return;
                case "GET merged_models/{}/nwf/metadata":
                case "GET merged_models/{}/versions/{}/nwf/metadata":
                    var described = FindModel(s[1], true);
                    var describedVersion = VersionOf(described, s.Length > 4 ? s[3] : null);
                    WriteJson(new { name = described.Name, size = describedVersion.Data.LongLength, content_type = describedVersion.ContentType, modified_date = describedVersion.Created });
                    return;
                case "GET single_models/{}/properties":
                    FindModel(s[1], false);
                    WriteList(new JObject[0]);
                    return;
                case "GET merged_models/{}/clash_sets":
                    FindModel(s[1], true);
                    WriteList(new JObject[0]);
                    return;
                case "GET merged_models/{}/clash_sets/{}/clashes":
                    FindModel(s[1], true);
                    throw new RestError(404, "Clash set not found: " + s[3]);
                case "GET field/{}/properties/{}":
                    VersionOf(FindModel(s[1]), s[3]);
                    WriteList(new JObject[0]);
                    return;

                case "GET projects/{}/folders":
                case "HEAD projects/{}/folders":
                case "GET projects/{}/folders/{}":
                    var folderProject = FindProject(s[1]);
                    var parent = s.Length > 3 ? FindFolder(folderProject.Id, ParseGuid(s[3])) : null;
                    var type = Param("type");
                    List<Folder> folders;
                    lock (state.Sync)
                    {
                        folders = state.Folders.Where(f => f.ProjectId == folderProject.Id && (parent == null || f.ParentId == parent.Id)
                            && (string.IsNullOrEmpty(type) || f.Type == type)).ToList();
                    }
                    WriteList(folders.Select(FolderJson));
                    return;
                case "POST projects/{}/folders":
                    WriteJson(FolderJson(CreateFolder(FindProject(s[1]), JsonConvert.DeserializeObject<JObject>(Encoding.UTF8.GetString(body)))));
                    return;
                case "PUT projects/{}/folders/{}":
                    WriteJson(FolderJson(UpdateFolder(FindFolder(FindProject(s[1]).Id, ParseGuid(s[3])), JsonConvert.DeserializeObject<JObject>(Encoding.UTF8.GetString(body)))));
                    return;
                case "DELETE projects/{}/folders/{}":
                    DeleteFolder(FindFolder(FindProject(s[1]).Id, ParseGuid(s[3])));
                    GlueServer.WriteText(context, 204, "");
                    return;
                case "GET projects/{}/folders/{}/contents":
                    FolderContents(FindFolder(FindProject(s[1]).Id, ParseGuid(s[3])));
                    return;

                case "GET legacy/merged_models/{}":
                    Model legacyMerged;
                    var legacyVersion = FindVersion(s[2], out legacyMerged, true);
                    WriteJson(ModelJson(legacyMerged, legacyVersion, true));
                    return;
                case "PUT legacy/merged_models/{}":
                    Model toUpdate;
                    FindVersion(s[2], out toUpdate, true);
                    UpdateModel(toUpdate, Encoding.UTF8.GetString(body));
                    WriteJson(ModelJson(toUpdate, toUpdate.Latest, true));
                    return;
                case "GET legacy/merged_models/{}/single_models":
                    Model parts;
                    var partsVersion = FindVersion(s[2], out parts, true);
                    WriteList(SingleVersions().Where(p => (partsVersion.Definition ?? "").IndexOf(p.Item2.Id.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                        .Select(p => ModelJson(p.Item1, p.Item2, true)));
                    return;
                case "GET legacy/single_models/{}/download":
                    Model downloaded;
                    var downloadVersion = FindVersion(s[2], out downloaded, false);
                    WriteFile(downloadVersion.Data, downloadVersion.Created, "application/octet-stream");
                    return;
                case "GET legacy/single_models/{}/metadata":
                    WriteJson(LegacyMetadata(s[2]));
                    return;
                case "POST legacy/single_models/metadata":
                    var metadataIds = JsonConvert.DeserializeObject<JObject>(Encoding.UTF8.GetString(body))["model_version_ids"] ?? new JArray();
                    var latest = Param("get_latest_version") == "1";
                    WriteJson(metadataIds.Select(id =>
                    {
                        Model m;
                        FindVersion((string)id, out m, false);
                        return LegacyMetadata(latest ? m.Latest.Id.ToString() : (string)id);
                    }).ToList());
                    return;
                case "GET legacy/single_models/{}/latest_version":
                    WriteJson(LatestVersion(s[2]));
                    return;
                case "POST legacy/single_models/latest_version":
                    var versionIds = JsonConvert.DeserializeObject<JObject>(Encoding.UTF8.GetString(body))["model_version_ids"] ?? new JArray();
                    WriteJson(versionIds.Select(id => LatestVersion((string)id)).ToList());
                    return;
                case "GET legacy/single_models/{}/merged_models":
                    Model single;
                    var singleVersion = FindVersion(s[2], out single, false);
                    List<Model> containing;
                    lock (state.Sync)
                    {
                        containing = state.Models.Where(m => m.Merged && InAccount(m.ProjectId)
                            && (m.Latest.Definition ?? "").IndexOf(singleVersion.Id.ToString(), StringComparison.OrdinalIgnoreCase) >= 0).ToList();
                    }
                    WriteList(containing.Select(m => BasicJson(m, m.Latest)));
                    return;
                case "GET legacy/projects/{}/folder_tree/{}":
                case "GET legacy/projects/{}/folder_tree/single_models":
                case "GET legacy/projects/{}/folder_tree/merged_models":
                    var treeProject = FindProject(s[2]);
                    var root = IsId(s[4]) ? FindFolder(treeProject.Id, ParseGuid(s[4])) : null;
                    var treeType = IsId(s[4]) ? null : s[4].TrimEnd('s');
                    List<Folder> tree;
                    lock (state.Sync)
                    {
                        tree = state.Folders.Where(f => f.ProjectId == treeProject.Id && (treeType == null || f.Type == treeType)
                            && (root == null || IsBelow(f, root.Id))).ToList();
                    }
                    WriteList(tree.Select(FolderJson));
                    return;
            }
            throw new RestError(404, "Unknown call: " + method + " " + string.Join("/", s));
        }

        private static bool IsId(string segment)
        {
            Guid guid;
            return Guid.TryParse(segment, out guid);
        }

        /// <summary>Filters, sorts and pages the list by the request's hints; the total goes in X-Total-Count.</summary>
        private void WriteList(IEnumerable<JObject> items)
        {
            var list = items.ToList();
            var filter = Param("filter");
            if (!string.IsNullOrEmpty(filter))
            {
                foreach (var condition in filter.Split(new[] { " and " }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var parts = condition.Trim().Split(new[] { ' ' }, 3);
                    if (parts.Length != 3 || parts[2].Length < 2 || !parts[2].StartsWith("'") || !parts[2].EndsWith("'"))
                        throw new RestError(400, "Invalid filter: " + condition);
                    var property = parts[0];
                    var value = parts[2].Substring(1, parts[2].Length - 2);
                    Func<JObject, string> read = o => o[property] == null || o[property].Type == JTokenType.Null ? null : o[property].Type == JTokenType.Date
                        ? ((DateTime)o[property]).ToString("o", CultureInfo.InvariantCulture) : (string)o[property];
                    switch (parts[1])
                    {
                        case "eq":
                            list = list.Where(o => value == "@root" ? read(o) == null : string.Equals(read(o), value, StringComparison.OrdinalIgnoreCase)).ToList();
                            break;
                        case "ne":
                            list = list.Where(o => value == "@root" ? read(o) != null : !string.Equals(read(o), value, StringComparison.OrdinalIgnoreCase)).ToList();
                            break;
                        case "contains":
                            list = list.Where(o => (read(o) ?? "").IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
                            break;
                        default:
                            throw new RestError(400, "Invalid filter operator: " + parts[1]);
                    }
                }
            }
            var term = Param("q");
            if (!string.IsNullOrEmpty(term))
            {
                list = list.Where(o => o.Properties().Any(p => p.Name.EndsWith("name") && ((string)p.Value ?? "").IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
            }
            var sort = Param("sort");
            if (!string.IsNullOrEmpty(sort))
            {
                IOrderedEnumerable<JObject> ordered = null;
                foreach (var key in sort.Split(','))
                {
                    var descending = key.StartsWith("-");
                    var property = key.TrimStart('-', '+');
                    Func<JObject, string> by = o => o[property] == null ? "" : o[property].ToString();
                    ordered = ordered == null
                        ? (descending ? list.OrderByDescending(by, StringComparer.OrdinalIgnoreCase) : list.OrderBy(by, StringComparer.OrdinalIgnoreCase))
                        : (descending ? ordered.ThenByDescending(by, StringComparer.OrdinalIgnoreCase) : ordered.ThenBy(by, StringComparer.OrdinalIgnoreCase));
                }
                list = ordered.ToList();
            }
            var total = list.Count;
            int offset, limit;
            if (int.TryParse(Param("offset"), out offset) && offset > 0)
                list = list.Skip(offset).ToList();
            if (int.TryParse(Param("limit"), out limit) && limit >= 0)
                list = list.Take(limit).ToList();
            context.Response.Headers[TotalCountHeader] = total.ToString(CultureInfo.InvariantCulture);
            WriteJson(list);
        }

        // ---- models ----

        private JObject BasicJson(Model model, ModelVersion version)
        {
            return JObject.FromObject(new
            {
                model_id = model.Id,
                model_version_id = version.Id,
                model_version = version.Number,
                model_name = model.Name,
                created_by = version.CreatedBy,
                created_date = version.Created
            });
        }

        private JObject ModelJson(Model model, ModelVersion version, bool detailed)
        {
            var json = BasicJson(model, version);
            json["created_by"] = model.Versions[0].CreatedBy;
            json["created_date"] = model.Versions[0].Created;
            json["project_id"] = model.ProjectId;
            json["parent_folder_id"] = model.FolderId == null ? null : JToken.FromObject(model.FolderId.Value);
            json["modified_by"] = version.CreatedBy;
            json["modified_date"] = version.Created;
            json["is_merged_model"] = model.Merged;
            json["has_clashes"] = false;
            json["has_markups"] = false;
            json["has_points"] = false;
            json["has_views"] = false;
            if (detailed)
            {
                if (model.Merged)
                {
                    json["merged_model_definition"] = string.IsNullOrEmpty(version.Definition) ? null : JToken.Parse(version.Definition);
                }
                else
                {
                    json["file_name"] = model.Name;
                    json["file_size"] = version.Data.LongLength;
                    json["content_type"] = version.ContentType;
                }
            }
            return json;
        }

        private IEnumerable<Tuple<Model, ModelVersion>> SingleVersions()
        {
            lock (state.Sync)
            {
                return state.Models.Where(m => !m.Merged && InAccount(m.ProjectId))
                    .SelectMany(m => m.Versions.Select(v => Tuple.Create(m, v))).ToList();
            }
        }

        private object LegacyMetadata(string versionId)
        {
            Model model;
            var version = FindVersion(versionId, out model, false);
            return new { model_version_id = version.Id, format = System.IO.Path.GetExtension(model.Name).TrimStart('.').ToLowerInvariant(), size = version.Data.LongLength, modified_date = version.Created };
        }

        private object LatestVersion(string versionId)
        {
            Model model;
            var version = FindVersion(versionId, out model, false);
            return new { model_version_id = version.Id, model_id = model.Id, latest_version_id = model.Latest.Id, latest_version = model.Latest.Number };
        }

        /// <summary>
        /// Makes a model from create_single_model / create_merged_model metadata; a model of the same
        /// name and kind in the same folder is refused.
        /// </summary>
        private Model CreateModel(Project project, bool merged, string metadata, byte[] data, string contentType)
        {
            var meta = JsonConvert.DeserializeObject<JObject>(metadata ?? "{}") ?? new JObject();
            var name = (string)meta["model_name"];
            if (string.IsNullOrWhiteSpace(name))
                throw new RestError(400, "model_name is required");
            var folder = FindFolder(project.Id, ParseGuid((string)meta["parent_folder_id"]));
            var model = new Model { Id = Guid.NewGuid(), ProjectId = project.Id, FolderId = folder == null ? (Guid?)null : folder.Id, Name = name, Merged = merged };
            lock (state.Sync)
            {
                if (state.Models.Any(m => m.ProjectId == project.Id && m.FolderId == model.FolderId && m.Merged == merged
                    && string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase)))
                    throw new RestError(409, "A model named " + name + " already exists in this folder");
                AddVersion(model, data, contentType, meta["merged_model_definition"]);
                state.Models.Add(model);
            }
            return model;
        }

        private void AddVersion(Model model, byte[] data, string contentType, JToken definition)
        {
            model.Versions.Add(new ModelVersion
            {
                Id = Guid.NewGuid(),
                Number = model.Versions.Count + 1,
                Data = data ?? new byte[0],
                ContentType = contentType,
                Created = DateTime.UtcNow,
                CreatedBy = session.User.Id,
                Definition = definition == null || definition.Type == JTokenType.Null
                    ? (model.Versions.Count > 0 ? model.Latest.Definition : null) : definition.ToString(Formatting.None)
            });
        }

        /// <summary>
        /// update_single_model / update_merged_model: renames or moves the model; a new merged
        /// definition makes a new version.
        /// </summary>
        private void UpdateModel(Model model, string json)
        {
            var meta = JsonConvert.DeserializeObject<JObject>(json ?? "{}") ?? new JObject();
            lock (state.Sync)
            {
                if (!string.IsNullOrWhiteSpace((string)meta["model_name"]))
                    model.Name = (string)meta["model_name"];
                if (meta["parent_folder_id"] != null && meta["parent_folder_id"].Type != JTokenType.Null)
                    model.FolderId = FindFolder(model.ProjectId, ParseGuid((string)meta["parent_folder_id"])).Id;
                if (model.Merged && meta["merged_model_definition"] != null && meta["merged_model_definition"].Type != JTokenType.Null)
                    AddVersion(model, model.Latest.Data, model.Latest.ContentType, meta["merged_model_definition"]);
            }
        }

        // ---- chunked uploads ----

        /// <summary>
        /// Start (multipart: metadata + first payload chunk) or a later chunk (?uploadId=, raw body).
        /// Chunks must come in order; each one's Content-Range start is the bytes received so far.
        /// </summary>
        private void UploadData(Guid projectId, Guid? modelId, bool merged, bool byName)
        {
            var uploadId = Param("uploadId");
            if (uploadId != null)
            {
                var upload = FindUpload(uploadId);
                Append(upload, context.Request.Headers["Content-Range"], body);
                GlueServer.WriteText(context, 202, "");
                return;
            }

            var parts = Multipart.Parse(context.Request.ContentType, body);
            var metadata = parts.FirstOrDefault(p => p.Name == "metadata");
            var payload = parts.FirstOrDefault(p => p.Name == "payload");
            if (metadata == null || payload == null)
                throw new RestError(400, "metadata and payload parts are required");
            long total;
            long.TryParse(context.Request.Headers["X-Upload-Content-Length"], out total);
            var started = new Upload
            {
                Id = Guid.NewGuid(),
                Session = session,
                ProjectId = projectId,
                ModelId = modelId,
                Metadata = Encoding.UTF8.GetString(metadata.Data),
                Merged = merged,
                ByName = byName,
                ContentType = context.Request.Headers["X-Upload-Content-Type"],
                TotalLength = total
            };
            Append(started, payload.Headers["Content-Range"], payload.Data);
            lock (state.Sync)
            {
                state.Uploads[started.Id] = started;
            }
            context.Response.Headers["Location"] = context.Request.Url.GetLeftPart(UriPartial.Path) + "?uploadId=" + started.Id;
            GlueServer.WriteText(context, 201, "");
        }

        private Upload FindUpload(string id)
        {
            Upload upload = null;
            var guid = ParseGuid(id);
            lock (state.Sync)
            {
                if (guid != null)
                    state.Uploads.TryGetValue(guid.Value, out upload);
            }
            if (upload == null || upload.Session.Account.Id != session.Account.Id)
                throw new RestError(404, "Upload not found: " + id);
            return upload;
        }

        private static void Append(Upload upload, string contentRange, byte[] data)
        {
            // "bytes a-b/total", inclusive
            long from = -1, to = -1;
            if (contentRange != null && contentRange.StartsWith("bytes "))
            {
                // Only the a-b pair is read. The total after the slash, which RFC 7233 uses for
                // the full length, is ignored here. The full length is checked only at commit,
                // against X-Upload-Content-Length.
                var range = contentRange.Substring(6).Split('/')[0].Split('-');
                if (range.Length == 2)
                {
                    long.TryParse(range[0], out from);
                    long.TryParse(range[1], out to);
                }
            }
            lock (upload)
            {
                if (from != upload.Data.Length || to - from + 1 != data.Length)
                    throw new RestError(400, "Chunk out of order or of wrong size: " + contentRange);
                upload.Data.Write(data, 0, data.Length);
            }
        }

        /// <summary>
        /// Ends an upload: the whole file must have come; makes the model or its new version (by id,
        /// or by name in the project, moved to parent_folder_id when one is given).
        /// </summary>
        private Model Commit()
        {
            var upload = FindUpload(Param("uploadId"));
            var data = upload.Data.ToArray();
            if (upload.TotalLength > 0 && data.Length != upload.TotalLength)
                throw new RestError(400, "Upload incomplete: " + data.Length + " of " + upload.TotalLength + " bytes");
            lock (state.Sync)
            {
                state.Uploads.Remove(upload.Id);
            }
            var project = FindProject(upload.ProjectId.ToString());
            Model model;
            if (upload.ModelId != null)
            {
                model = FindModel(upload.ModelId.ToString(), upload.Merged);
            }
            else if (upload.ByName)
            {
                var name = (string)JsonConvert.DeserializeObject<JObject>(upload.Metadata)["model_name"];
                lock (state.Sync)
                {
                    model = state.Models.FirstOrDefault(m => m.ProjectId == project.Id && !m.Merged && string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
                }
                if (model == null)
                    throw new RestError(404, "Model not found: " + name);
                var folderId = ParseGuid((string)JsonConvert.DeserializeObject<JObject>(upload.Metadata)["parent_folder_id"]);
                if (folderId != null)
                    model.FolderId = FindFolder(project.Id, folderId).Id;
            }
            else
            {
                return CreateModel(project, upload.Merged, upload.Metadata, data, upload.ContentType);
            }
            var meta = JsonConvert.DeserializeObject<JObject>(upload.Metadata ?? "{}") ?? new JObject();
            lock (state.Sync)
            {
                AddVersion(model, data, upload.ContentType, meta["merged_model_definition"]);
            }
            return model;
        }

        // ---- folders ----

        private JObject FolderJson(Folder folder)
        {
            return JObject.FromObject(new
            {
                id = folder.Id,
                name = folder.Name,
                project_id = folder.ProjectId,
                parent_folder_id = folder.ParentId,
                type = folder.Type,
                created_by = folder.CreatedBy,
                created_date = folder.Created
            });
        }

        private Folder CreateFolder(Project project, JObject request)
        {
            var name = (string)request["name"];
            if (string.IsNullOrWhiteSpace(name))
                throw new RestError(400, "name is required");
            var parentId = ParseGuid((string)request["parent_folder_id"]);
            var parent = FindFolder(project.Id, parentId);
            // Under a root folder of the SOAP folder structure, the root says the kind.
            var rootType = parentId == ServiceState.RootFolderId(project.Id, true) ? "merged_model" : "single_model";
            var folder = new Folder
            {
                Id = Guid.NewGuid(),
                ProjectId = project.Id,
                ParentId = parent == null ? (Guid?)null : parent.Id,
                Name = name,
                Type = (string)request["type"] ?? (parent == null ? rootType : parent.Type),
                Created = DateTime.UtcNow,
                CreatedBy = session.User.Id
            };
            lock (state.Sync)
            {
                if (state.Folders.Any(f => f.ProjectId == project.Id && f.ParentId == folder.ParentId && string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)))
                    throw new RestError(409, "A folder named " + name + " already exists here");
                state.Folders.Add(folder);
            }
            return folder;
        }

        private Folder UpdateFolder(Folder folder, JObject request)
        {
            lock (state.Sync)
            {
                if (!string.IsNullOrWhiteSpace((string)request["name"]))
                    folder.Name = (string)request["name"];
                var parentId = ParseGuid((string)request["parent_folder_id"]);
                if (parentId != null)
                {
                    var parent = FindFolder(folder.ProjectId, parentId);
                    if (IsBelow(parent, folder.Id) || parent.Id == folder.Id)
                        throw new RestError(400, "A folder cannot move below itself");
                    folder.ParentId = parent.Id;
                }
            }
            return folder;
        }

        private void DeleteFolder(Folder folder)
        {
            lock (state.Sync)
            {
                if (state.Folders.Any(f => f.ParentId == folder.Id) || state.Models.Any(m => m.FolderId == folder.Id))
                    throw new RestError(409, "Folder is not empty");
                state.Folders.Remove(folder);
            }
        }

        private void FolderContents(Folder folder)
        {
            List<JObject> contents;
            lock (state.Sync)
            {
                contents = state.Folders.Where(f => f.ParentId == folder.Id)
                    .Select(f => JObject.FromObject(new { id = f.Id, name = f.Name, type = "folder", model_version_id = (Guid?)null, modified_date = f.Created }))
                    .Concat(state.Models.Where(m => m.FolderId == folder.Id)
                        .Select(m => JObject.FromObject(new { id = m.Id, name = m.Name, type = m.Merged ? "merged_model" : "single_model", model_version_id = (Guid?)m.Latest.Id, modified_date = m.Latest.Created })))
                    .ToList();
            }
            WriteList(contents);
        }

        private bool IsBelow(Folder folder, Guid ancestorId)
        {
            for (var parentId = folder.ParentId; parentId != null; parentId = state.Folders.First(f => f.Id == parentId).ParentId)
            {
                if (parentId == ancestorId)
                    return true;
            }
            return false;
        }
    }
}
