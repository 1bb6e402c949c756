// Stand-in for the web service (not the real service): the SOAP half. Answers SOAP 1.1
// document/literal (wrapped) requests for the operations the add-ins call, from the shared in-memory
// state. The operation is the first element of the body; the answer is written in the namespace of
// the request. DataTable results are written as .NET writes them (schema plus diffgram). A missing,
// closed or unknown session is refused with a fault naming SessionException.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace GlueService
{
    public partial class GlueServer
    {
        partial void HandleSoap(HttpListenerContext context, string body, ref bool handled)
        {
            handled = true;
            new SoapHandler(State).Handle(context, body);
        }
    }

    /// <summary>A SOAP fault: faultcode soap:Server (or soap:Client) with the message as faultstring.</summary>
    public class SoapFault : Exception
    {
        public SoapFault(string message, bool client = false) : base(message)
        {
            Client = client;
        }

        public bool Client { get; private set; }
    }

    public class SoapHandler
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance";
        /// <summary>Namespace of the data types (XmlType of the proxy's data classes).</summary>
        private const string TypesNs = "http://webservice.example";

        private readonly ServiceState state;
        private XmlElement request;
        private readonly List<KeyValuePair<string, object>> answer = new List<KeyValuePair<string, object>>();

        public SoapHandler(ServiceState state)
        {
            this.state = state;
        }

        public void Handle(HttpListenerContext context, string body)
        {
            string operation = null, ns = "";
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(body);
                var soapBody = doc.DocumentElement == null ? null : doc.DocumentElement.ChildNodes.OfType<XmlElement>()
                    .FirstOrDefault(e => e.LocalName == "Body" && e.NamespaceURI == SoapNs);
                request = soapBody == null ? null : soapBody.ChildNodes.OfType<XmlElement>().FirstOrDefault();
                if (request == null)
                    throw new SoapFault("No SOAP 1.1 body", true);
                operation = request.LocalName;
                ns = request.NamespaceURI;
                Dispatch(operation);
                Write(context, 200, w =>
                {
                    w.WriteStartElement(operation + "Response", ns);
                    foreach (var part in answer)
                        WriteValue(w, part.Key, ns, part.Value);
                    w.WriteEndElement();
                });
            }
            catch (Exception e)
            {
                var fault = e as SoapFault;
                Write(context, 500, w =>
                {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", fault != null && fault.Client ? "soap:Client" : "soap:Server");
                    w.WriteElementString("faultstring", "Server was unable to process request. ---> " + e.Message);
                    w.WriteElementString("detail", "");
                    w.WriteEndElement();
                });
            }
        }

        private void Dispatch(string operation)
        {
            switch (operation)
            {
                case "AuthenticateUserByRestAuthNToken": AuthenticateUserByRestAuthNToken(); break;
                case "ValidateAccountAIDReturnHosts": ValidateAccountAIDReturnHosts(); break;
                case "Logout": Logout(); break;
                case "GetUserById": GetUserById(); break;
                case "GetFolderStructure": GetFolderStructure(); break;
                case "GetFileId": GetFileId(); break;
                case "GetLatestVersionFileId": GetLatestVersionFileId(); break;
                case "WaitFileToParse": WaitFileToParse(); break;
                case "GetAllClashTestVersionsForProject": GetAllClashTestVersionsForProject(); break;
                case "GetPinpointResultsForResultSet": GetPinpointResultsForResultSet(); break;
                case "FieldGetProperties": FieldGetProperties(); break;
                default: throw new SoapFault("Unknown operation " + operation, true);
            }
        }

        // ---- operations ----

        /// <summary>REST auth token -> SOAP session in the company; errorMessage "lf" or "locked" on refusal.</summary>
        private void AuthenticateUserByRestAuthNToken()
        {
            var rest = state.FindSession(Param("authToken"));
            var account = state.FindAccount(Param("host"));
            string error = null, token = null;
            if (rest == null || account == null
                || !rest.User.Accounts.Any(a => string.Equals(a, account.Host, StringComparison.OrdinalIgnoreCase)))
                error = "lf";
            else if (rest.User.Locked)
                error = "locked";
            else
                token = state.CreateSession(rest.User, account).Token;
            Answer("AuthenticateUserByRestAuthNTokenResult", token);
            Answer("errorMessage", error);
        }

        /// <summary>User name and password -> the user's companies and a session (connection_id).</summary>
        private void ValidateAccountAIDReturnHosts()
        {
            string error;
            var user = state.CheckLogin(Param("UserID"), Param("password"), out error);
            var company = Param("company");
            string[] hosts = null;
            string connection = null;
            string userName = Param("userName");
            if (user != null)
            {
                hosts = user.Accounts.Where(h => string.IsNullOrEmpty(company) || string.Equals(h, company, StringComparison.OrdinalIgnoreCase)).ToArray();
                if (hosts.Length == 0)
                    error = "User is not a member of company " + company;
                else
                {
                    connection = state.CreateSession(user, state.FindAccount(hosts[0])).Token;
                    userName = (user.FirstName + " " + user.LastName).Trim();
                    error = null;
                }
            }
            Answer("userHosts", error == null ? hosts : null);
            Answer("userName", userName);
            Answer("connection_id", connection);
            Answer("return_message", error);
            Answer("user_type", int.Parse(Param("user_type") ?? "0", CultureInfo.InvariantCulture));
        }

        private void Logout()
        {
            var ended = state.EndSession(Param("connection_id") ?? "");
            Answer("return_message", ended ? null : "Session not found");
        }

        private void GetUserById()
        {
            var session = RequireSession();
            Guid id;
            var user = Guid.TryParse(Param("userId"), out id) ? state.FindUserById(id) : null;
            var table = new DataTable("User");
            foreach (var column in new[] { "id", "name", "first_name", "last_name", "company", "autodesk_id", "num_sessions", "user_type", "ProjectIDs", "ProjectNames" })
                table.Columns.Add(column, column == "num_sessions" ? typeof(int) : typeof(string));
            if (user != null && user.Accounts.Any(a => string.Equals(a, session.Account.Host, StringComparison.OrdinalIgnoreCase)))
            {
                List<Project> projects;
                int sessions;
                lock (state.Sync)
                {
                    projects = state.Projects.Where(p => string.Equals(p.AccountHost, session.Account.Host, StringComparison.OrdinalIgnoreCase)).ToList();
                    sessions = state.Sessions.Values.Count(s => s.User == user);
                }
                table.Rows.Add(user.Id.ToString(), user.LoginName, user.FirstName, user.LastName, session.Account.Name, user.Id.ToString(), sessions,
                    UserType(user.UserType), string.Join(",", projects.Select(p => p.Id.ToString())), string.Join(",", projects.Select(p => p.Name)) + ";");
            }
            Answer("GetUserByIdResult", table);
        }

        /// <summary>Folders of a project under the two roots "Models" and "Merged Models".</summary>
        private void GetFolderStructure()
        {
            var project = RequireProject(RequireSession(), Param("projectId"));
            var table = new DataTable("Folders");
            table.Columns.Add("FolderName", typeof(string));
            table.Columns.Add("FolderId", typeof(string));
            table.Columns.Add("ParentId", typeof(string));
            var singleRoot = ServiceState.RootFolderId(project.Id, false);
            var mergedRoot = ServiceState.RootFolderId(project.Id, true);
            table.Rows.Add("Models", singleRoot.ToString(), DBNull.Value);
            table.Rows.Add("Merged Models", mergedRoot.ToString(), DBNull.Value);
            lock (state.Sync)
            {
                foreach (var folder in state.Folders.Where(f => f.ProjectId == project.Id))
                {
                    var parent = folder.ParentId ?? (folder.Type == "merged_model" ? mergedRoot : singleRoot);
                    table.Rows.Add(folder.Name, folder.Id.ToString(), parent.ToString());
                }
            }
            Answer("GetFolderStructureResult", table);
        }

        /// <summary>Id of the current (latest) file of the model with this name, or the empty Guid.</summary>
        private void GetFileId()
        {
            var project = RequireProjectByName(RequireSession(), Param("projectName"));
            var name = Param("fileName");
            Model model;
            lock (state.Sync)
            {
                model = state.Models.FirstOrDefault(m => m.ProjectId == project.Id && !m.Merged && m.Versions.Count > 0
                    && string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
            }
            Answer("GetFileIdResult", model == null ? Guid.Empty : model.Latest.Id);
        }

        private void GetLatestVersionFileId()
        {
            var session = RequireSession();
            var model = RequireFile(session, Param("currentVersionFileId"));
            Answer("GetLatestVersionFileIdResult", model.Latest.Id.ToString());
        }

        /// <summary>
        /// Files are ready as soon as they are uploaded: a file of the project is parsed, one that does
        /// not exist is reported parsed with a failed status.
        /// </summary>
        private void WaitFileToParse()
        {
            var session = RequireSession();
            var project = RequireProjectByName(session, Param("projectName"));
            var fileId = Param("fileId");
            Guid id;
            ModelVersion version = null;
            var model = Guid.TryParse(fileId, out id) ? state.FindModelByFileId(id, out version) : null;
            Answer("WaitFileToParseResult", true);
            Answer("fileId", fileId);
            Answer("checkForXrefs", Param("checkForXrefs") == "true");
            Answer("parsedStatus", model != null && version != null && model.ProjectId == project.Id);
        }

        private void GetAllClashTestVersionsForProject()
        {
            var project = RequireProject(RequireSession(), Param("projectId"));
            var table = new DataTable("ClashTestVersions");
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("file_name", typeof(string));
            table.Columns.Add("id", typeof(string));
            table.Columns.Add("author", typeof(string));
            table.Columns.Add("run_date", typeof(DateTime));
            foreach (var test in state.SoapData.ClashTests.Where(t => string.Equals(t.ProjectName, project.Name, StringComparison.OrdinalIgnoreCase)))
                table.Rows.Add(test.Name, test.FileName, test.Id.ToString(), test.Author, test.RunDate);
            Answer("GetAllClashTestVersionsForProjectResult", table);
        }

        private void GetPinpointResultsForResultSet()
        {
            var session = RequireSession();
            Guid id;
            var test = Guid.TryParse(Param("versionId"), out id) ? state.SoapData.ClashTests.FirstOrDefault(t => t.Id == id) : null;
            Project project;
            lock (state.Sync)
            {
                project = test == null ? null : state.Projects.FirstOrDefault(p => string.Equals(p.Name, test.ProjectName, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(p.AccountHost, session.Account.Host, StringComparison.OrdinalIgnoreCase));
            }
            if (project == null)
                throw new SoapFault("Clash test version not found: " + Param("versionId"));
            var columns = new[] { "status", "clash_name", "magnitude", "red_model", "red_object", "red_fingerprint", "green_model", "green_object", "green_fingerprint", "comment" };
            var table = new DataTable("PinpointResults");
            foreach (var column in columns)
                table.Columns.Add(column, typeof(string));
            foreach (var r in test.Results)
                table.Rows.Add(r.Status, r.ClashName, r.Magnitude, r.RedModel, r.RedObject, r.RedFingerprint, r.GreenModel, r.GreenObject, r.GreenFingerprint, r.Comment);
            Answer("GetPinpointResultsForResultSetResult", table);
        }

        /// <summary>
        /// Equipment of a model (found by its model id or a version id), a page of limit items from
        /// offset (a negative limit means all). The caller is named by its user id (autodeskId).
        /// </summary>
        private void FieldGetProperties()
        {
            Guid userId;
            if (!Guid.TryParse(Param("autodeskId"), out userId) || state.FindUserById(userId) == null)
                throw new SoapFault("Unknown user: " + Param("autodeskId"));
            Guid modelId, versionId;
            ModelVersion version;
            var model = (Guid.TryParse(Param("modelCommonVersionId"), out modelId) ? state.FindModelByFileId(modelId, out version) : null)
                ?? (Guid.TryParse(Param("modelSpecificId"), out versionId) ? state.FindModelByFileId(versionId, out version) : null);
            if (model == null)
                throw new SoapFault("Model not found: " + Param("modelCommonVersionId"));
            int limit = int.Parse(Param("limit") ?? "-1", CultureInfo.InvariantCulture);
            int offset = Math.Max(0, int.Parse(Param("offset") ?? "0", CultureInfo.InvariantCulture));
            var items = state.SoapData.Equipment.Where(e => string.Equals(e.ModelName, model.Name, StringComparison.OrdinalIgnoreCase)).Skip(offset);
            if (limit >= 0)
                items = items.Take(limit);
            Answer("FieldGetPropertiesResult", items.ToArray());
        }

        // ---- request ----

        /// <summary>Text of the parameter element with this name; null when it is absent or nil.</summary>
        private string Param(string name)
        {
            var element = request.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name);
            if (element == null || element.GetAttribute("nil", XsiNs) == "true")
                return null;
            return element.InnerText;
        }

        private Session RequireSession()
        {
            var session = state.FindSession(Param("sessionId"));
            if (session == null || session.Account == null)
                throw new SoapFault("SessionException: The session is closed or has timed out.");
            return session;
        }

        private Project RequireProject(Session session, string projectId)
        {
            Guid id;
            var project = Guid.TryParse(projectId, out id) ? state.FindProject(id) : null;
            if (project == null || !string.Equals(project.AccountHost, session.Account.Host, StringComparison.OrdinalIgnoreCase))
                throw new SoapFault("Project not found: " + projectId);
            return project;
        }

        private Project RequireProjectByName(Session session, string projectName)
        {
            lock (state.Sync)
            {
                var project = state.Projects.FirstOrDefault(p => string.Equals(p.Name, projectName, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(p.AccountHost, session.Account.Host, StringComparison.OrdinalIgnoreCase));
                if (project == null)
                    throw new SoapFault("Project not found: " + projectName);
                return project;
            }
        }

        private Model RequireFile(Session session, string fileId)
        {
            Guid id;
            ModelVersion version;
            var model = Guid.TryParse(fileId, out id) ? state.FindModelByFileId(id, out version) : null;
            if (model == null || model.Versions.Count == 0)
                throw new SoapFault("File not found: " + fileId);
            RequireProject(session, model.ProjectId.ToString());
            return model;
        }

        private static string UserType(string restUserType)
        {
            switch ((restUserType ?? "").ToUpperInvariant())
            {
                case "ADMIN": return "Administrator";
                case "OWNER": return "Owner";
                case "REVIEWER": return "LimitedUser";
                default: return "User";
            }
        }

        // ---- answer ----

        private void Answer(string name, object value)
        {
            answer.Add(new KeyValuePair<string, object>(name, value));
        }

        private static void Write(HttpListenerContext context, int status, Action<XmlWriter> body)
        {
            var stream = new MemoryStream();
            using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, XsiNs);
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            GlueServer.WriteBytes(context, status, stream.ToArray(), "text/xml; charset=utf-8");
        }

        /// <summary>One answer element; a null value is left out, as literal encoding does.</summary>
        private static void WriteValue(XmlWriter w, string name, string ns, object value)
        {
            if (value == null)
                return;
            w.WriteStartElement(name, ns);
            if (value is DataTable)
            {
                ((IXmlSerializable)value).WriteXml(w);
            }
            else if (value is string[])
            {
                foreach (var s in (string[])value)
                    w.WriteElementString("string", ns, s);
            }
            else if (value is Equipment[])
            {
                foreach (var e in (Equipment[])value)
                {
                    w.WriteStartElement("field_properties_response_v1", ns);
                    w.WriteElementString("item_guid", TypesNs, e.ItemGuid);
                    WriteNamedItems(w, "properties", "field_property_v1", "value", e.Properties.Select(p => Tuple.Create(p.Name, p.Value)));
                    WriteNamedItems(w, "attachments", "field_attachment_v1", "link", e.Attachments.Select(a => Tuple.Create(a.Name, a.Link)));
                    if (e.UpdatedAt != null)
                        w.WriteElementString("equipment_updated_at", TypesNs, e.UpdatedAt);
                    w.WriteEndElement();
                }
            }
            else if (value is bool)
            {
                w.WriteString((bool)value ? "true" : "false");
            }
            else
            {
                w.WriteString(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            w.WriteEndElement();
        }

        /// <summary>A list element of items, each a name and one other field.</summary>
        private static void WriteNamedItems(XmlWriter w, string list, string item, string field, IEnumerable<Tuple<string, string>> items)
        {
            w.WriteStartElement(list, TypesNs);
            foreach (var i in items)
            {
                w.WriteStartElement(item, TypesNs);
                w.WriteElementString("name", TypesNs, i.Item1);
                w.WriteElementString(field, TypesNs, i.Item2);
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }
    }
}
