/*
 * Collects a service name, an optional time, a nested status_info, a revision, request_duration as
 * a double and a nested build_info, all settable.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Health
{
    public class health_info
    {
        public string service { get; set; }
        public DateTime? time { get; set; }
        public status_info status { get; set; }
        public string revision { get; set; }
        public double request_duration { get; set; }
        public build_info build { get; set; }
    }
}
