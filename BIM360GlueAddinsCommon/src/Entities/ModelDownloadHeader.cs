/*
 * Pairs a download's content length with its last-modified time.
 */
using System;

namespace BIM360GlueAddinsCommon.Entities
{
    public class ModelDownloadHeader
    {
        public long ContentLength { get; set; }
        public DateTime LastModified { get; set; }
    }
}
