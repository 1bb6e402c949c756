using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Entities
{
	/// <summary>
	/// The ModelDesignGraph contains the Design Object tree.
	/// </summary>
	/// <typeparam name="IdType">Object Id type</typeparam>
	public interface IModelDesignGraph<IdType> : IModelDesignGraph
	{
		/// <summary>
		/// The Id of the root design object.
		/// </summary>
		IdType RootId { get; }
	}

	/// <summary>
	/// This class represents the ModelDesignGraph of the design tree extracted from Fabric's translation SVF manifest.
	/// It contains metadata to interpret and render a design.
	///
	/// IMPORTANT: No new members should be added to this interface without proper considerations regarding back-compatibility
	/// with older parsers. For example, mergeinfo_builder's RevisionMergeInfo parser still expects this interface to be a
	/// pure collection without any other members.
	/// </summary>
	public interface IModelDesignGraph
	{
		/// <summary>
		/// The root design object sheet object, if any.
		/// There could be other RefFrom "Sheet" objects, but this is the root one that others hang off of.
		/// </summary>
		string RootSheet { get; }

		/// <summary>
		/// The list of design objects in the design graph.
		/// </summary>
		IEnumerable<IModelDesignObject> DesignObjects { get; }
	}

	/// <summary>
	/// The Design Object contains either a single Geometry, or a layout of multiple geometry and instances.
	/// </summary>
	/// <typeparam name="IdType">Object Id type</typeparam>
	public interface IModelDesignObject<IdType> : IModelDesignObject
	{
		/// <summary>
		/// The object Id
		/// </summary>
		IdType Id { get; }
	}

	/// <summary>
	/// The Design Object contains either a single Geometry, or a layout of multiple geometry and instances.
	/// </summary>
	public interface IModelDesignObject
	{
		/// <summary>
		/// The type of design object.
		/// </summary>
		string ContentType { get; }

		/// <summary>
		/// The rendering context of this object.
		/// </summary>
		string RefFrom { get; }

		/// <summary>
		/// Design Object references.
		/// </summary>
		IEnumerable<IModelDesignReference> References { get; }
	}

	/// <summary>
	/// A design object reference is either a Geometry with an additional AsReference Id and Transform,
	/// or a Design Object reference (aka instance) with a pointer id to another Design Object.
	/// </summary>
	/// <typeparam name="IdType">Object Id type</typeparam>
	public interface IModelDesignReference<IdType> : IModelDesignReference
	{
		/// <summary>
		/// The Design Object reference Id.
		/// </summary>
		IdType Id { get; }
	}

	/// <summary>
	/// A design object reference is either a Geometry with an additional AsReference Id and Transform,
	/// or a Design Object reference (aka instance) with a pointer id to another Design Object.
	/// </summary>
	public interface IModelDesignReference
	{
		/// <summary>
		/// The Instance URN.
		/// </summary>
		string Ref { get; }
	}
}
