/*
 * Plain record of one session: its id, name, login time and last-activity time, all kept as
 * strings.
 */
using System;

namespace BIM360GlueAddinsCommon.Models
{
    public class Session
    {
        public String  Id { get; set; }
        public String LoginTime { get; set; }
        public String LastActiveTime { get; set; }
        public String Name { get;set;}

    }
}
