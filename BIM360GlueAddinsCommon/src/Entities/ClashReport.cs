/*
 * Plain record of a saved clash report: name, id, author, creation time and file name.
 */
using System;

namespace BIM360GlueAddinsCommon.Entities
{
    public class ClashReport
    {
        public string Name { get; set; }

        public string Id { get; set; }

        public string Author { get; set; }

        public DateTime CreateDate { get; set; }

        public string FileName { get; set; }
    }
}
