using System;

namespace Autodesk.Bim360.Entities
{
	/// <summary>
	/// This is an interface which all externally visible Glue entities should implement.
	/// In particular, this interface allows tracking an exact schema these entities adhere to,
	/// and detect malformed inputs when these entities are deserialized.
	/// </summary>
	public interface IVersionedEntity
	{
		/// <summary>
		/// Describes an version of the schema this Entity is supposed to conform to.
		/// </summary>
		int Version { get; }

		/// <summary>
		/// Describes an type of the schema this Entity is supposed to conform to.
		/// </summary>
		string Type { get; }
	}

	/// <summary>
	/// Common Json strings for makers/parsers of Versioned Entities
	/// </summary>
	internal static class VersionedJsonConstants
	{
		/// <summary>
		/// Json property name for #Entity.Version.
		/// </summary>
		public const string VERSION = nameof(IVersionedEntity.Version);

		/// <summary>
		/// Json property name for #Entity.Type.
		/// </summary>
		public const string TYPE = nameof(IVersionedEntity.Type);
	}
}
