using System;

namespace Autodesk.Bim360.Glue.Entities.Clash
{
    /// <summary>
    /// Clash settings with a stable id and a per-edit version_id; previous_version_id is null for
    /// the first version.
    /// </summary>
    public class clash_settings
    {
        /// <summary>
        /// Stable identifier for this setting
        /// </summary>
        public Guid id { get; set; }

        /// <summary>
        /// Versioned identifier for this settings. Can be used View to ensure
        /// the clash test operates exactly on the expected settings. 
        /// </summary>
        public Guid version_id { get; set; }

        /// <summary>
        /// Reference to the previous setting whe a clash setting is updated
        /// </summary>
        public Guid? previous_version_id { get; set; }

        /// <summary>
        /// wanted tolerance
        /// </summary>
        public double tolerance { get; set; }

        /// <summary>
        /// Last modification date
        /// </summary>
        public DateTime last_modified { get; set; }

    }
}
