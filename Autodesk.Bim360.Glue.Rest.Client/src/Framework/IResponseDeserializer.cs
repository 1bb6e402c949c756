/*
 * Turns response text from a reader, stream or JSON string into typed objects; only the
 * stream-based list variant requires reference-type elements.
 */
using System.Collections.Generic;
using System.IO;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework
{
    public interface IResponseDeserializer
    {
        T Deserialize<T>(TextReader reader);
        T Deserialize<T>(Stream stream);
        T Deserialize<T>(string json);

        IEnumerable<T> DeserializeList<T>(Stream stream) where T : class;
    }
}
