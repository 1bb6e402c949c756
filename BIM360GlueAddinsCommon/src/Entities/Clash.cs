using System.Linq;

namespace BIM360GlueAddinsCommon.Entities
{
    /// <summary>
    /// A clash between two items, the red one and the green one, each identified by fingerprint,
    /// color block, display name and source model.
    /// </summary>
    public class Clash
    {
        /// <summary>
        ///     The fingerprint of the red item
        /// </summary>
        public string RedFingerprint { get; set; }

        /// <summary>
        ///     The fingerprint of the green item
        /// </summary>
        public string GreenFingerprint { get; set; }

        /// <summary>
        ///     The color block of the red item
        /// </summary>
        public string RedColorBlock { get; set; }

        /// <summary>
        ///     The color block of the green item
        /// </summary>
        public string GreenColorBlock { get; set; }

        /// <summary>
        ///     The display name of the red item
        /// </summary>
        public string RedObject { get; set; }

        /// <summary>
        ///     Any object from the LHS which contributes to this clash is checked against the current state of the merged hierarchy.
        /// </summary>
        public bool IsExistsRedObject { get; set; }

        /// <summary>
        ///     The display name of the green item
        /// </summary>
        public string GreenObject { get; set; }

        /// <summary>
        ///     Any object from the RHS which contributes to this clash is checked against the current state of the merged hierarchy.
        /// </summary>
        public bool IsExistsGreenObject { get; set; }

        /// <summary>
        ///     The name of the red model
        /// </summary>
        public string RedModel { get; set; }

        /// <summary>
        ///     The name of the green model
        /// </summary>
        public string GreenModel { get; set; }

        /// <summary>
        ///     The overlap distance for hard clashes
        /// </summary>
        public string Magnitude { get; set; }

        /// <summary>
        ///     Optional comment
        /// </summary>
        public string Comment { get; set; }
    }
}
