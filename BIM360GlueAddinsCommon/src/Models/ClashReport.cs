/*
 * Plain record describing one clash report: name, id, author, creation date and file name.
 */
using System;

namespace BIM360GlueAddinsCommon.Models
{
    public class ClashReport
    {
        public String Name { get; set; }

        public String Id { get; set; }

        public String Author { get; set; }

        public DateTime CreateDate { get; set; }
        public String FileName { get; set; }       
    }
}
