/*
 * Turns JSON from a text reader, stream or string into objects with one Json.NET serializer that
 * uses default settings. The stream and string overloads wrap their input in a reader and pass it
 * to the TextReader overload.
 */
using System.IO;
using Newtonsoft.Json;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation
{
    public class ResponseDeserializer : IResponseDeserializer
    {
        private readonly JsonSerializer serializer;

        public ResponseDeserializer()
        {
            serializer = JsonSerializer.Create();
        }

        public T Deserialize<T>(TextReader reader)
        {
            return serializer.Deserialize<T>(new JsonTextReader(reader));
        }

        public T Deserialize<T>(Stream stream)
        {
            return Deserialize<T>(new StreamReader(stream));
        }

        public T Deserialize<T>(string json)
        {
            return Deserialize<T>(new StringReader(json));
        }

        /// <summary>
        /// The list form hands the stream to JsonDeserializeReader&lt;T&gt; and returns that object
        /// as the sequence.
        /// </summary>
        public System.Collections.Generic.IEnumerable<T> DeserializeList<T>(Stream stream) where T : class
        {
            return new JsonDeserializeReader<T>(stream);
        }
    }
}
