/*
 * Mutable ICurrentSession implementation: every property here has a public setter, while the
 * interface exposes only getters.
 */
using System;

namespace Autodesk.Bim360.Glue.Rest.Client.Implementation
{
    public class Session : ICurrentSession
    {
        public string AuthToken { get; set; }
        public bool PrettyResponse { get; set; }
        public string AccountHostName { get; set; }
        public Guid? AccountId { get; set; }
        public bool Navisworks2016Beta { get; set; }
    }
}
