using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Bim360.Entities.Glue.Internals;
using Autodesk.Bim360.Entities.Viewer;
using Autodesk.Bim360.Entities.Viewer.V1;
using Autodesk.ABus;
using Autodesk.Bim360.Entities.ABus.V1;
using Autodesk.Bim360.Entities.Internals;
using Newtonsoft.Json.Schema;
using JsonAttribute = Newtonsoft.Json.JsonObjectAttribute;
using Newtonsoft.Json;

namespace Autodesk.Bim360.Entities.Glue.V1
{
	/// <summary>
	/// Glue Description of aggregate model containing merged data.
	/// </summary>
	[Json(MemberSerialization.OptIn)]
	public class ABusMergedModel : MergedModelBase, IVersionedEntity
	{
		/// <summary>
		/// Initializes the Model Collection
		/// </summary>
		public ABusMergedModel()
		{
			// Models starts as an empty list rather than null, so the emptiness check and
			// ToViewerV1 can enumerate it even when no models were assigned.
			Models = new List<ABusModelInstance>();
		}

		/// <summary>
		/// Schema for typical json validation.
		/// </summary>
		public static JsonSchema Schema { get { return MakeSchema(true, true, ABusModelInstance.Schema); } }

		/// <summary>
		/// Schema for ABus GetTranslationContent API. The only difference from the regular schema is that UnitHints element is required,
		/// so as to prevent callers of ABus from forgetting to provide UnitHints.
		/// </summary>
		public static JsonSchema SchemaUnitHintsRequired { get { return MakeSchema(true, true, ABusModelInstance.SchemaUnitHintsRequired); } }

		/// <summary>
		/// Describes the version of this Glue component.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("Version", Required = Required.Always)]
		public int Version => 1;

		/// <summary>
		/// Describes the type of this component. Always set to "ABusMergedModel".
		/// </summary>
		[Newtonsoft.Json.JsonProperty("Type", Required = Required.Always)]
		public string Type => TYPE;

		/// <summary>
		/// Collection of model objects containing model and translation details.
		/// This collection has to have atleast 1 element during a translation request.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("Models", Required = Required.Always)]
		public List<ABusModelInstance> Models { get; set; }

		/// <summary>
		/// Convert from this Message to a V1 Viewer Manifest Message.
		/// </summary>
		/// <param name="mediaConverter">The media converter.</param>
		/// <returns>The converted message, filled.</returns>
		public AggregateModelDefinition ToViewerV1(Func<Tuple<Guid, Guid, ABus.V1.ModelDesignGraph>, string> mediaConverter)
		{
			// mediaConverter is called once per model, in list order, and the output Models keep
			// that order. ModelId.Value and VersionId.Value throw InvalidOperationException if
			// either id is null.
			return new AggregateModelDefinition
			{
				AggregateId = MergedVersionId,
				WorldFrontDirection = WorldFrontDirection,
				WorldNorthDirection = WorldNorthDirection,
				WorldUpDirection = WorldUpDirection,
				WorldUnits = WorldUnits,
				Models = Models.Select(m => m.ToViewerV1(mediaConverter(Tuple.Create(m.ModelId.Value, m.VersionId.Value, m.ModelDesignGraph)))).ToList()
			};
		}

		#region Deserialization Callbacks

		/// <summary>
		/// Validate that a minimum of 1 model has been translated
		/// </summary>
		/// <param name="context"></param>
		[System.Runtime.Serialization.OnDeserialized()]
		private void ValidateAtleastOneModel(System.Runtime.Serialization.StreamingContext context)
		{
			// An empty Models list is rejected with a JsonSerializationException instead of
			// producing an aggregate with no models.
			if (!Models.Any())
			{
				throw new JsonSerializationException($"Models collection is empty");
			}
		}

		#endregion Deserialization Callbacks

		#region Validation Methods

		/// <summary>
		/// Constant example of model that meets the requirements of this entity.
		/// </summary>
		public static ABusMergedModel Example
		{
			get
			{
				// Each read builds a fresh instance with new Guids, so two reads of Example never
				// share ids.
				return new ABusMergedModel
				{
					MergedModelId = Guid.NewGuid(),
					MergedVersionId = Guid.NewGuid(),
					MergedUrn = ResourceName.FromString("urn:jalranix.glue:fs.file:file-A-id"),
					Models = new List<ABusModelInstance> { ABusModelInstance.Example },
					WorldUnits = UnitType.Millimeter,
					WorldFrontDirection = new Direction3D() { X = 1, Y = 2, Z = 3 },
					WorldUpDirection = new Direction3D() { X = 4, Y = 5, Z = 6 },
					WorldNorthDirection = new Direction3D() { X = 7, Y = 8, Z = 9 }
				};
			}
		}

		#endregion Validation Methods
	}
}
