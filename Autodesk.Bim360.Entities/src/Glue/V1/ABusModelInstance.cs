/*
 * Concrete model instance that carries an ABus design graph under the ABusModelDesignGraph key the
 * base schema describes. Version is fixed at 1 and Type is fixed to the base discriminator.
 */
using Autodesk.Bim360.Entities.ABus.V1;
using Autodesk.Bim360.Entities.Glue.Internals;
using Autodesk.Bim360.Entities.Viewer;
using Autodesk.Bim360.Entities.Viewer.V1;
using Newtonsoft.Json;
using Newtonsoft.Json.Schema;
using System;

namespace Autodesk.Bim360.Entities.Glue.V1
{
    [JsonObject(MemberSerialization.OptIn)]
    public class ABusModelInstance : ModelInstanceBase, IVersionedEntity
    {
        [JsonProperty("ABusModelDesignGraph", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public ABus.V1.ModelDesignGraph ModelDesignGraph { get; set; }

        [JsonProperty("Version", Required = Required.Always)]
        public int Version { get { return 1; } }

        [JsonProperty("Type", Required = Required.Always)]
        public string Type { get { return TYPE; } }

        /// <summary>
        /// Both schemas require the ABus design graph; the second also requires HintUnits.
        /// </summary>
        public static JsonSchema Schema { get { return ModelInstanceBase.MakeSchema(true, false); } }
        public static JsonSchema SchemaUnitHintsRequired { get { return ModelInstanceBase.MakeSchema(true, true); } }

        /// <summary>
        /// Builds a new sample on each read, with fresh random GUIDs, centimetre units for both the
        /// override and the hint, and the example transform and design graph.
        /// </summary>
        public static ABusModelInstance Example
        {
            get
            {
                Guid instanceId = Guid.NewGuid();
                Guid modelId = Guid.NewGuid();
                Guid versionId = Guid.NewGuid();
                return new ABusModelInstance
                {
                    InstanceId = instanceId,
                    ModelId = modelId,
                    VersionId = versionId,
                    Transform = Transform3D.Example,
                    UnitsOverride = UnitType.Centimeter,
                    HintUnits = UnitType.Centimeter,

                    ModelDesignGraph = ABus.V1.ModelDesignGraph.Example
                };
            }
        }
    }
}
