using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets
{
    /// <summary>
    ///     A factory class to create Facet objects. 
    /// </summary>
    public static class FacetFactory
    {
        /// <summary>
        /// This mapping from facet name to constructor delegate is shared across the process.
        /// Lookups and additions take a lock on it.
        /// </summary>
        private static readonly IDictionary<string, Func<JObject, Facet>> CREATE_FACET_FUNCS = new Dictionary<string, Func<JObject, Facet>>();

        private static readonly BindingFlags CTOR_FLAGS = BindingFlags.Instance | BindingFlags.Public;

        private static readonly Type FACET_ATTRIBUTE_TYPE = typeof (FacetAttribute);

        /// <summary>
        /// Registers all facet classes defined the assembly specified, given that they can be detected using reflection.
        /// </summary>
        /// <param name="assembly">The assembly to Register facets from. Passing null to this function will result in the default assembly which ABUS defines facets in (the Common assembly) to be used.</param>
        public static void RegisterFacetsInAssembly(Assembly assembly = null)
        {
            if (null == assembly)
            {
                // With no assembly given, the assembly containing Facet is scanned.
                assembly = Assembly.GetAssembly(typeof (Facet));
            }

            // GetTypes can throw if any type in the assembly fails to load, which aborts the whole
            // registration.
            var types = assembly.GetTypes();

            foreach (var type in types)
            {
                // Types without a usable FacetAttribute are skipped silently. Abstract bases carry
                // no attribute, so their lack of a public JObject constructor never causes a
                // throw.
                AddTypeToMapping(type);
            }
        }

        /// <summary>
        /// Registers the specified class as a Facet.
        /// </summary>
        /// <typeparam name="T">The type of the class (must inherit from the Facet class).</typeparam>
        /// <returns>True if the facet is successfully registered or false, otherwise. i.e. if the facet is already registered using the same facet name.</returns>
        public static bool RegisterFacet<T>() where T : Facet
        {
            var facetType = typeof (T);
            return AddTypeToMapping(facetType);
        }

        private static bool AddTypeToMapping(Type facetType)
        {
            string facetName;
            // The mapping step is reached only when a non-blank facet name was found.
            return TryGetFacetNameFromAttribute(facetType, out facetName) && CreateFacetInstantiationMapping(facetName, facetType);
        }

        /// <summary>
        /// Creates a new instance of the facet from a JSON string.
        /// </summary>
        /// <typeparam name="T">The type of the facet to create. Must inherit from the Facet class and must be registered using one of the RegisterFacet methods before calling this method.</typeparam>
        /// <param name="rawFacetJsonString">The raw JSON string to create the object from. Note this value cannot be null.</param>
        /// <returns>A new instance of the class T, representing a facet.</returns>
        /// <exception cref="ABusServiceException">The JSON object does not contain a facet name.</exception>
        public static T CreateFacetFromJson<T>(string rawFacetJsonString) where T : Facet
        {
            // The cast throws InvalidCastException if the name maps to a different type, or to
            // nothing and so yields UnknownFacet.
            return (T) CreateFacet(JObject.Parse(rawFacetJsonString));
        }

        /// <summary>
        /// Creates a new instance of the specified facet type by transforming an instance of type Facet.
        /// </summary>
        /// <typeparam name="T">The type of the facet to cretae. Must inherit from the Facet class and must be registered using one of the RegisterFacet methods before calling this method.</typeparam>
        /// <param name="facet">The facet object to create from. Note this parameter cannot be null.</param>
        /// <returns>A new instance of the specified facet type.</returns>
        /// <exception cref="ABusServiceException">The JSON object does not contain a facet name.</exception>
        public static T CreateFacetFromBase<T>(Facet facet) where T : Facet
        {
            // The JSON is passed directly, and the Facet JObject constructor deep-clones it, so
            // the new facet shares no data with the source.
            return (T) CreateFacet(facet.JsonObject);
        }

        /// <summary>
        /// Creates a new instance of the specified facet type by transforming a JSON object.
        /// </summary>
        /// <param name="rawFacetObject">The JSON data to create a new instance of the facet from. Null is treated as an empty JSON object.</param>
        /// <returns>A new instance of the registered facet type, or an unknown facet if the facet name is not registered.</returns>
        /// <exception cref="ABusServiceException">The JSON object does not contain a facet name.</exception>
        public static Facet CreateFacet(JObject rawFacetObject)
        {
            // Handle the case where the payload is empty
            if (null == rawFacetObject)
            {
                rawFacetObject = new JObject();
            }

            JToken jsonFacetName;
            // A null payload was replaced by an empty object above, so it reaches this check and
            // throws.
            if (!rawFacetObject.TryGetValue(Facet.FACET, out jsonFacetName))
            {
                throw new ABusServiceException("Failed to create facet from an invalid JSON object: " + rawFacetObject);
            }

            Func<JObject, Facet> createFacetFunction;
            lock (CREATE_FACET_FUNCS)
            {
                // A "facet" value that is not a string, such as an object, makes Value<string>
                // throw.
                if (CREATE_FACET_FUNCS.TryGetValue(jsonFacetName.Value<string>(), out createFacetFunction))
                {
                    // The constructor runs while the lock is held, which serializes facet
                    // creation.
                    return createFacetFunction(rawFacetObject);
                }
            }

            // Unregistered names still produce a facet, so unknown JSON is kept rather than
            // rejected.
            return new UnknownFacet(rawFacetObject);
        }

        private static bool CreateFacetInstantiationMapping(string facetName, Type facetType)
        {
            // The first registration of a name wins. A duplicate returns false and does not
            // replace the existing entry.
            if (CREATE_FACET_FUNCS.ContainsKey(facetName))
            {
                return false;
            }

            var jObjectType = typeof (JObject);

            // Only a public instance constructor taking exactly one JObject is accepted.
            var ctor = facetType.GetConstructor(CTOR_FLAGS, null, new[] {jObjectType}, null);
            if (ctor == null)
            {
                throw new ABusServiceException("A public constructor which takes a single parameter of type JObject is not defined in the class: " + facetType.Name);
            }

            // Compiling a lambda around the constructor means each later creation is a delegate
            // call instead of reflective invocation.
            var dataParam = Expression.Parameter(jObjectType, "data");
            NewExpression newExp = Expression.New(ctor, dataParam);

            lock (CREATE_FACET_FUNCS)
            {
                CREATE_FACET_FUNCS.Add(facetName, Expression.Lambda<Func<JObject, Facet>>(newExp, dataParam).Compile());
            }
            return true;
        }

        private static bool TryGetFacetNameFromAttribute(Type facetType, out string facetName)
        {
            facetName = string.Empty;
            // Inherited attributes are ignored, so a subclass must declare its own FacetAttribute
            // to be registered.
            var isDefined = facetType.IsDefined(FACET_ATTRIBUTE_TYPE, false);

            if (isDefined)
            {
                facetName = ((FacetAttribute) facetType.GetCustomAttributes(FACET_ATTRIBUTE_TYPE, false)[0]).Name;
            }


            // A blank attribute name counts as unregistered.
            return isDefined && !string.IsNullOrWhiteSpace(facetName);
        }
    }
}
