// Stand-in for the web service (not the real service): the state the SOAP half adds. Clash tests with
// their pinpoint results and the field (equipment) properties of models come from soapdata.json beside
// the program; sessions, users, projects, folders and models are the shared state of ServiceState.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace GlueService
{
    /// <summary>One pinpoint result (clash) of a clash test version.</summary>
    public class ClashResult
    {
        [JsonProperty("status")] public string Status { get; set; }
        [JsonProperty("clash_name")] public string ClashName { get; set; }
        [JsonProperty("magnitude")] public string Magnitude { get; set; }
        [JsonProperty("red_model")] public string RedModel { get; set; }
        [JsonProperty("red_object")] public string RedObject { get; set; }
        [JsonProperty("red_fingerprint")] public string RedFingerprint { get; set; }
        [JsonProperty("green_model")] public string GreenModel { get; set; }
        [JsonProperty("green_object")] public string GreenObject { get; set; }
        [JsonProperty("green_fingerprint")] public string GreenFingerprint { get; set; }
        [JsonProperty("comment")] public string Comment { get; set; }
    }

    /// <summary>A clash test version run on a model of a project (named by project name).</summary>
    public class ClashTestVersion
    {
        [JsonProperty("id")] public Guid Id { get; set; }
        [JsonProperty("project")] public string ProjectName { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("file_name")] public string FileName { get; set; }
        [JsonProperty("author")] public string Author { get; set; }
        [JsonProperty("run_date")] public DateTime RunDate { get; set; }
        [JsonProperty("results")] public List<ClashResult> Results { get; set; } = new List<ClashResult>();
    }

    public class FieldProperty
    {
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("value")] public string Value { get; set; }
    }

    public class FieldAttachment
    {
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("link")] public string Link { get; set; }
    }

    /// <summary>Field data of one equipment item of a model (named by model name).</summary>
    public class Equipment
    {
        [JsonProperty("model")] public string ModelName { get; set; }
        [JsonProperty("item_guid")] public string ItemGuid { get; set; }
        [JsonProperty("properties")] public List<FieldProperty> Properties { get; set; } = new List<FieldProperty>();
        [JsonProperty("attachments")] public List<FieldAttachment> Attachments { get; set; } = new List<FieldAttachment>();
        [JsonProperty("equipment_updated_at")] public string UpdatedAt { get; set; }
    }

    public class SoapData
    {
        [JsonProperty("clash_tests")] public List<ClashTestVersion> ClashTests { get; set; } = new List<ClashTestVersion>();
        [JsonProperty("equipment")] public List<Equipment> Equipment { get; set; } = new List<Equipment>();
    }

    public partial class ServiceState
    {
        private SoapData soapData;

        /// <summary>Clash tests and equipment; read from soapdata.json beside the program on first use.</summary>
        public SoapData SoapData
        {
            get
            {
                lock (Sync)
                {
                    if (soapData == null)
                    {
                        var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "soapdata.json");
                        soapData = File.Exists(file) ? JsonConvert.DeserializeObject<SoapData>(File.ReadAllText(file)) : new SoapData();
                        foreach (var test in soapData.ClashTests.Where(t => t.Id == Guid.Empty)) test.Id = Guid.NewGuid();
                    }
                    return soapData;
                }
            }
            set
            {
                lock (Sync)
                {
                    soapData = value;
                }
            }
        }

        /// <summary>
        /// Id of a project's root folder: "Models" (single models) or "Merged Models". Both roots exist
        /// for every project without being stored; a folder or model with no parent sits in the root of
        /// its type, so a REST call naming this id as the parent folder means that root.
        /// </summary>
        public static Guid RootFolderId(Guid projectId, bool merged)
        {
            using (var md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(projectId.ToString("N") + (merged ? "/merged_models" : "/single_models"))));
            }
        }

        public static bool IsRootFolderId(Guid projectId, Guid folderId)
        {
            return folderId == RootFolderId(projectId, false) || folderId == RootFolderId(projectId, true);
        }

        public Project FindProject(Guid projectId)
        {
            lock (Sync)
            {
                return Projects.FirstOrDefault(p => p.Id == projectId);
            }
        }

        public User FindUserById(Guid userId)
        {
            lock (Sync)
            {
                return Users.FirstOrDefault(u => u.Id == userId);
            }
        }

        /// <summary>The model one of whose versions has this id, or whose own id it is.</summary>
        public Model FindModelByFileId(Guid fileId, out ModelVersion version)
        {
            lock (Sync)
            {
                foreach (var model in Models)
                {
                    version = model.Versions.FirstOrDefault(v => v.Id == fileId);
                    if (version != null || model.Id == fileId)
                        return model;
                }
                version = null;
                return null;
            }
        }
    }
}
