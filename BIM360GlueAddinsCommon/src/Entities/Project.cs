/*
 * Project summary with string ids, content flags, last activity, permission names and thumbnail
 * path and time. Permissions has no initializer, so it stays null until something assigns it.
 */
using System;
using System.Collections.Generic;
using BIM360GlueAddinsCommon.WebService;

namespace BIM360GlueAddinsCommon.Entities
{
    public class Project
    {
        public string CompanyId { get; set; }
        public bool HasClashes { get; set; }
        public bool HasMarkups { get; set; }
        public bool HasPoints { get; set; }
        public bool HasViews { get; set; }
        public DateTime? LastActivityDate { get; set; }
        public List<string> Permissions { get; set; }
        public string ProjectId { get; set; }
        public string ProjectName { get; set; }
        public DateTime? ThumbnailModified_date { get; set; }
        public string ThumbnailPath { get; set; }
    }
}
