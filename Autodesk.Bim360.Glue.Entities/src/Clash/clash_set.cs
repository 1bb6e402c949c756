using System;

namespace Autodesk.Bim360.Glue.Entities.Clash
{
    /// <summary>
    /// One clash-test run: a fixed version of clash settings applied to two model versions; state
    /// tells whether results exist.
    /// </summary>
    public class clash_set
    {
        /// <summary>
        /// The system-generated Id, used as the primary identifier in all database calls
        /// </summary>
        public Guid id { get; set; }

        /// <summary>
        /// Stable identifier for the underlying clash_settings, 
        /// used as a user-friendly identifier
        /// </summary>
        public Guid clash_settings_id { get; set; }

        /// <summary>
        /// Versioned identifier for the associated clash_settings, 
        /// defines the specific settings for this clash test run
        /// </summary>
        public Guid clash_settings_version_id { get; set; }
        
        /// <summary>
        /// Path to the first firstrouted model to feed this clash set,
        /// not a stable identifier
        /// </summary>
        public string path1 { get; set; }

        /// <summary>
        /// Path to the second firstrouted model to feed this clash set,
        /// not a stable identifier
        /// </summary>
        public string path2 { get; set; }

        /// <summary>
        /// Reference to the first DoD model input to this clash_set
        /// </summary>
        public Guid dod_model_1 { get; set; }

        /// <summary>
        /// Versioned identifier for the first DoD model input to this clash_set
        /// </summary>
        public Guid dod_model_version_1 { get; set; }

        /// <summary>
        /// Reference to the second DoD model input to this clash_set
        /// </summary>
        public Guid dod_model_2 { get; set; }

        /// <summary>
        /// Versioned identifier for the second DoD model input to this clash_set
        /// </summary>
        public Guid dod_model_version_2 { get; set; }

        /// <summary>
        /// Timestamp of the last change on this clash set
        /// </summary>
        public DateTime last_modified { get; set; }

        /// <summary>
        /// Associated ABUS project identifier 
        /// </summary>
        public Guid abus_project_id { get; set; }

        /// <summary>
        /// current state for the clash set
        /// 'finished' - clashing algorithm completed and results are available
        /// 'error' - an error occurred while running this settings against the given model - see error table
        /// 'unavailable' - the clash set is no longer available, as one of its models has been deleted
        /// </summary>
        public string state { get; set; }
    }
}
