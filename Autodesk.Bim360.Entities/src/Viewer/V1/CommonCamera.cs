/*
 * Describes a camera as a versioned JSON entity: only members marked with JsonProperty are
 * written, Version is fixed at 1 and Type is fixed at the TYPE constant. Eleven settable
 * properties are required. The ten optional ones fall into four groups, and each group must be
 * either entirely set or entirely null. After writing, callbacks check the groups and that the
 * scalars are positive; after reading, they check the groups and that the direction vectors are
 * non-zero. The static Schema builds a matching Json.NET schema, and Example returns an instance
 * that fills every group.
 */
using Autodesk.Bim360.Entities.Viewer.Camera;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Autodesk.Bim360.Entities.Viewer.V1
{
    [JsonObject(MemberSerialization.OptIn)]
    public class CommonCamera : IVersionedEntity
    {
        #region member names
        /// <summary>
        /// These constants name the JSON members, so the JsonProperty attributes, the vector error
        /// messages and the schema dictionary share one spelling; changing one changes the wire
        /// format in all of them.
        /// </summary>
        private const string TYPE = "AutodeskCommonCamera";
        private const string UNITS_TO_METERS = "UnitsToMetersScaleFactor";
        private const string WORLD_UP = "WorldUpDirection";
        private const string WORLD_FRONT = "WorldFrontDirection";
        private const string WORLD_RIGHT = "WorldRightDirection";
        private const string POSITION = "Position";
        private const string VIEW_DIRECTION = "ViewDirection";
        private const string UP_DIRECTION = "UpDirection";
        private const string PROJECTION = "Projection";
        private const string VERTICAL_EXTENT = "VerticalExtent";
        private const string HORZ_EXTENT = "HorizontalExtent";
        private const string TARGET_DISTANCE = "TargetDistance";
        private const string NEAR_DISTANCE = "NearDistance";
        private const string NEAR_DISTANCE_TYPE = "NearDistanceType";
        private const string FAR_DISTANCE = "FarDistance";
        private const string FAR_DISTANCE_TYPE = "FarDistanceType";
        private const string UP_OFFSET = "UpOffset";
        private const string RIGHT_OFFSET = "RightOffset";
        private const string IMAGE_FIT = "ImageFit";
        private const string HORZ_SCALE = "HorizontalScale";
        private const string APERTURE_DIAMETER = "ApertureDiameter";
        private const string SHUTTER_SPEED = "ShutterSpeed";

        #endregion

        #region member variables
        /// <summary>
        /// Has no setter, so the value is 1 whatever the input held; the schema likewise pins it
        /// with Minimum and Maximum both set to 1.
        /// </summary>
        [JsonProperty(PropertyName = "Version", Required = Required.Always)]
        public int Version { get { return 1; } }

        [JsonProperty(PropertyName = "Type", Required = Required.Always)]
        public string Type { get { return TYPE; } }

        /// <summary>
        /// Must be above zero: ValidateRequired rejects 0 or a negative value when writing, and the
        /// schema uses 0 as an exclusive minimum.
        /// </summary>
        [JsonProperty(PropertyName = UNITS_TO_METERS, Required = Required.Always)]
        public double UnitsToMetersScaleFactor { get; set; }

        [JsonProperty(PropertyName = WORLD_UP, Required = Required.Always)]
        public Direction3D WorldUpDirection { get; set; }

        [JsonProperty(PropertyName = WORLD_FRONT, Required = Required.Always)]
        public Direction3D WorldFrontDirection { get; set; }

        [JsonProperty(PropertyName = WORLD_RIGHT, Required = Required.Always)]
        public Direction3D WorldRightDirection { get; set; }

        /// <summary>
        /// Position is the only required vector not passed to ValidateVector, so a camera at the
        /// origin (0, 0, 0) is accepted.
        /// </summary>
        [JsonProperty(PropertyName = POSITION, Required = Required.Always)]
        public Position3D Position { get; set; }

        [JsonProperty(PropertyName = VIEW_DIRECTION, Required = Required.Always)]
        public Direction3D ViewDirection { get; set; }

        [JsonProperty(PropertyName = UP_DIRECTION, Required = Required.Always)]
        public Direction3D UpDirection { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(PropertyName = PROJECTION, Required = Required.Always)]
        public ProjectionType Projection { get; set; }

        [JsonProperty(PropertyName = VERTICAL_EXTENT, Required = Required.Always)]
        public double VerticalExtent { get; set; }

        [JsonProperty(PropertyName = HORZ_EXTENT, Required = Required.Always)]
        public double HorizontalExtent { get; set; }

        [JsonProperty(PropertyName = TARGET_DISTANCE, Required = Required.Always)]
        public double TargetDistance { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore means an unset value is left out of the JSON instead of being
        /// written as null; ValidateOptionalSets then decides whether a partly filled group is
        /// acceptable.
        /// </summary>
        [JsonProperty(PropertyName = NEAR_DISTANCE, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? NearDistance { get; set; }

        [JsonProperty(PropertyName = NEAR_DISTANCE_TYPE, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public NearDistanceType? NearDistanceType { get; set; }

        [JsonProperty(PropertyName = FAR_DISTANCE, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? FarDistance { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(PropertyName = FAR_DISTANCE_TYPE, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public FarDistanceType? FarDistanceType { get; set; }

        [JsonProperty(PropertyName = UP_OFFSET, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? UpOffset { get; set; }

        [JsonProperty(PropertyName = RIGHT_OFFSET, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? RightOffset { get; set; }

        [JsonProperty(PropertyName = IMAGE_FIT, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ImageFitType? ImageFit { get; set; }

        [JsonProperty(PropertyName = HORZ_SCALE, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? HorizontalScale { get; set; }

        [JsonProperty(PropertyName = APERTURE_DIAMETER, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? ApertureDiameter { get; set; }

        [JsonProperty(PropertyName = SHUTTER_SPEED, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public double? ShutterSpeed { get; set; }
        #endregion

        #region serialization verification

        /// <summary>
        /// Json.NET calls this after the object has been written, so a failing check throws
        /// JsonSerializationException once this object's output has already been produced. Only the
        /// groups and the positive scalars are checked here, not the vectors.
        /// </summary>
        [OnSerialized]
        private void VerifyOutputData(StreamingContext context)
        {
            ValidateOptionalSets((setName) => { throw new JsonSerializationException(String.Format("Not all values in set {0} have been properly specified", setName)); });
            ValidateRequired();
        }

        /// <summary>
        /// Called once all properties have been read. Unlike the output path, it checks the
        /// direction vectors but not the positive scalars, and a group failure raises
        /// JsonSchemaException instead.
        /// </summary>
        [OnDeserialized]
        private void VerifyInputData(StreamingContext context)
        {
            ValidateOptionalSets((setName) => { throw new JsonSchemaException(String.Format("Not all values in set {0} have been properly specified", setName)); });
            ValidateVector(WorldUpDirection, WORLD_UP);
            ValidateVector(WorldRightDirection, WORLD_RIGHT);
            ValidateVector(WorldFrontDirection, WORLD_FRONT);
            ValidateVector(ViewDirection, VIEW_DIRECTION);
            ValidateVector(UpDirection, UP_DIRECTION);
        }

        /// <summary>
        /// Each array holds one group. A nullable field with no value boxes to null, so
        /// TestForAllNullOrAllNonNull sees unset fields as null. A set 0 still counts: Example's
        /// RightOffset = 0 leaves the Asymmetric Frustum group fully set.
        /// </summary>
        private void ValidateOptionalSets(Action<string> onError)
        {
            TestForAllNullOrAllNonNull(new object[] { NearDistance, NearDistanceType, FarDistance, FarDistanceType }, "Near/Far", onError);
            TestForAllNullOrAllNonNull(new object[] { UpOffset, RightOffset }, "Asymmetric Frustum", onError);
            TestForAllNullOrAllNonNull(new object[] { ImageFit, HorizontalScale }, "Image Fitting", onError);
            TestForAllNullOrAllNonNull(new object[] { ApertureDiameter, ShutterSpeed }, "Physical", onError);
        }

        private static void TestForAllNullOrAllNonNull(IEnumerable<object> objects, string setName, Action<string> onError)
        {
            // null means there is no expectation yet; the first element fixes it. Tracing {0.1,
            // null, 100, Auto}: 0.1 sets shouldBeNull to false, then the null second element calls
            // onError("Near/Far"). Both callers pass an action that throws, so checking stops at
            // the first mismatch; an empty sequence never calls onError.
            bool? shouldBeNull = null;

            foreach (var thisObject in objects)
            {
                if (thisObject != null && !shouldBeNull.HasValue)
                    shouldBeNull = false;
                if (thisObject == null && !shouldBeNull.HasValue)
                    shouldBeNull = true;
                // By this point shouldBeNull always has a value, because the lines above set it on
                // the first element, so reading .Value cannot throw.
                if (thisObject != null && shouldBeNull.Value)
                        onError(setName);
                if (thisObject == null && !shouldBeNull.Value)
                        onError(setName);
            }
        }

        /// <summary>
        /// Each test rejects zero as well as negatives; for example HorizontalExtent = 0 throws
        /// while 0.001 passes. The first failing field ends the check.
        /// </summary>
        private void ValidateRequired()
        {
            if (HorizontalExtent <= 0)
                throw new JsonSerializationException("HorizontalExtent should be greater than zero");
            if (VerticalExtent <= 0)
                throw new JsonSerializationException("VerticalExtent should be greater than zero");
            if (UnitsToMetersScaleFactor <= 0)
                throw new JsonSerializationException("UnitsToMetersScaleFactor should be greater than zero");
            if (TargetDistance <= 0)
                throw new JsonSerializationException("TargetDistance should be greater than zero");
        }

        /// <summary>
        /// Only the exact zero vector fails. A tiny vector such as (0, 0, 1e-9) passes, and the
        /// length is neither normalised nor checked.
        /// </summary>
        private void ValidateVector(Array3D vec, string vecName)
        {
            if (vec.X == 0 && vec.Y == 0 && vec.Z == 0)
                throw new JsonSchemaException(String.Format("{0} should be greater than zero", vecName));
        }
        #endregion

        #region schema

        /// <summary>
        /// Rebuilds the schema on every read, so callers may modify what they receive.
        /// </summary>
        public static JsonSchema Schema { get { return MakeSchema(); } }
        private static JsonSchema MakeSchema()
        {
            // Array3D.Schema returns a fresh object, so setting Required here does not affect
            // other users. That one instance is then shared by all six vector entries below.
            var vecSchema = Array3D.Schema;
            vecSchema.Required = true;

            // Type and Version are pinned by an anchored pattern and by Minimum and Maximum both
            // set to 1. Enum entries list the member names from MakeSchemaEnumFrom, and the
            // strictly positive scalars use Minimum 0 with ExclusiveMinimum. The offsets, image
            // scale and physical values have no bounds. The all-or-none group rule is not
            // expressed in this schema; the serialization callbacks enforce it instead.
            var property = new JsonSchema
            {
                Type = JsonSchemaType.Object,
                Properties = new Dictionary<string, JsonSchema>
                {
                    { "Type", new JsonSchema { Type=JsonSchemaType.String, Required=true, Pattern = "^AutodeskCommonCamera$"} },
                    { "Version", new JsonSchema { Type=JsonSchemaType.Integer, Required=true, Minimum=1, Maximum=1 } },
                    { UNITS_TO_METERS, new JsonSchema { Type=JsonSchemaType.Float, Required=true, Minimum=0,ExclusiveMinimum = true} },
                    { WORLD_UP, vecSchema },
                    { WORLD_FRONT, vecSchema },
                    { WORLD_RIGHT, vecSchema },
                    { POSITION, vecSchema },
                    { VIEW_DIRECTION, vecSchema },
                    { UP_DIRECTION, vecSchema },
                    { PROJECTION, new JsonSchema { Required=true, Enum=MakeSchemaEnumFrom(typeof(ProjectionType))} },
                    { VERTICAL_EXTENT, new JsonSchema { Type=JsonSchemaType.Float, Required=true, Minimum=0,ExclusiveMinimum = true} },
                    { HORZ_EXTENT, new JsonSchema { Type=JsonSchemaType.Float, Required=true, Minimum=0,ExclusiveMinimum=true} },
                    { TARGET_DISTANCE, new JsonSchema { Type=JsonSchemaType.Float, Required=true, Minimum=0,ExclusiveMinimum=true} },
                    { NEAR_DISTANCE, new JsonSchema { Type=JsonSchemaType.Float, Required=false, Minimum=0,ExclusiveMinimum=true} },
                    { NEAR_DISTANCE_TYPE, new JsonSchema { Required=false, Enum=MakeSchemaEnumFrom(typeof(NearDistanceType)) } },
                    { FAR_DISTANCE, new JsonSchema { Type=JsonSchemaType.Float, Required=false, Minimum=0,ExclusiveMinimum=true} },
                    { FAR_DISTANCE_TYPE, new JsonSchema { Required=false, Enum=MakeSchemaEnumFrom(typeof(FarDistanceType)) } },
                    { UP_OFFSET, new JsonSchema { Type=JsonSchemaType.Float, Required=false} },
                    { RIGHT_OFFSET, new JsonSchema { Type=JsonSchemaType.Float, Required=false} },
                    { IMAGE_FIT, new JsonSchema { Required=false, Enum=MakeSchemaEnumFrom(typeof(ImageFitType)) } },
                    { HORZ_SCALE, new JsonSchema { Type=JsonSchemaType.Float, Required=false} },
                    { APERTURE_DIAMETER, new JsonSchema { Type=JsonSchemaType.Float, Required=false} },
                    { SHUTTER_SPEED, new JsonSchema { Type=JsonSchemaType.Float, Required=false} }
                
                }
            };
            return property;
        }
      
        #endregion

        #region example

        /// <summary>
        /// Builds a new instance on each read that passes every check in this class: all scalars
        /// are positive, no direction vector is zero, and each of the four optional groups is fully
        /// set. ShutterSpeed 0 and RightOffset 0 count as set because they are non-null.
        /// </summary>
        public static CommonCamera Example
        {
            get
            {
                return new CommonCamera
                {
                    UnitsToMetersScaleFactor = 1.0,
                    WorldUpDirection = new Direction3D(0, 0, 1),
                    WorldFrontDirection = new Direction3D(0, -1, 0),
                    WorldRightDirection = new Direction3D(1, 0, 0),
                    Position = new Position3D(0, 0, 0),
                    ViewDirection = new Direction3D(0, 1, 0),
                    UpDirection = new Direction3D(0, 0, 1),
                    Projection = ProjectionType.Perspective,
                    TargetDistance = 10,
                    HorizontalExtent = 4,
                    VerticalExtent = 3,
                    NearDistance = 0.1,
                    NearDistanceType = Camera.NearDistanceType.Constrained,
                    FarDistance = 100,
                    FarDistanceType = Camera.FarDistanceType.Auto,
                    RightOffset = 0,
                    UpOffset = 1.5,
                    ImageFit = ImageFitType.Vertical,
                    HorizontalScale = 1,
                    ApertureDiameter = 10e-3,
                    ShutterSpeed = 0
                };
            }
        }

        /// <summary>
        /// Returns the enum's member names, the string form StringEnumConverter writes by default.
        /// Cast is needed because Select yields JValue items and IList is not covariant, so the
        /// list must be typed as JToken.
        /// </summary>
        private static IList<JToken> MakeSchemaEnumFrom(Type enumType)
        {
            return Enum.GetNames(enumType).Select(name => new JValue(name)).Cast<JToken>().ToList();
        }
        #endregion
    }
}
