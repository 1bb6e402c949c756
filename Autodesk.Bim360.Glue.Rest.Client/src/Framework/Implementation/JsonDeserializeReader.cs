/*
 * Streams typed objects out of JSON one at a time. Each object found at item level is copied into
 * a JObject token by token and then deserialized to T, so a long array never has to be held whole.
 * The instance is both the sequence and its enumerator, so it can be walked only once, and Reset
 * throws. Enclosing arrays and object ends are skipped, a bare primitive at item level throws
 * ABusException, and Dispose closes the JSON reader and stops further reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Autodesk.ABus;
using Autodesk.Bim360.Support;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation
{
    public class JsonDeserializeReader<T> : IEnumerable<T>, IEnumerator<T> where T:class
    {
        private readonly JsonReader jsonReader;
        /// <summary>
        /// The token the reader is on between calls; after an object is returned, it holds that
        /// object's EndObject.
        /// </summary>
        private JsonToken token;

        private readonly JsonSerializer serializer = JsonSerializer.Create();

        public JsonDeserializeReader(Stream stream)
        {
            jsonReader = new JsonTextReader(new StreamReader(stream));
        }

        // IEnumerator<T> Implementation

        private bool initialized = false;

        public T Current { get; private set; }

        public void Dispose()
        {
            isDisposed = true;
            jsonReader.Close();
        }

        object System.Collections.IEnumerator.Current { get { return Current; } }

        private bool isDisposed;

        /// <summary>
        /// Example: for [{"a":1},{"b":2}], the first call reads StartArray, skips it, reads the
        /// first object and leaves token at EndObject; the second call skips that token and reads
        /// the next object; the third call meets EndArray and returns null. An empty stream
        /// disposes the reader and returns null, and [1,2] throws on its Integer token.
        /// </summary>
        private T ReadFacet()
        {
            if (!initialized)
            {
                initialized = true;
                if (!jsonReader.Read())
                {
                    Dispose();
                    return null;
                }
                token = jsonReader.TokenType;
            }

            while (!isDisposed)
            {
                switch (token)
                {
                    case JsonToken.None:
                    // EndArray ends the sequence even if more JSON follows, so for [[{...}],{...}]
                    // only the objects inside the first inner array are returned.
                    case JsonToken.EndArray:
                        return null;

                    case JsonToken.StartObject:
                        {
                            JObject items1 = ReadObject();
                            token = jsonReader.TokenType;
                            return serializer.Deserialize<T>(new JTokenReader(items1));
                        }

                    case JsonToken.StartArray:
                    case JsonToken.EndObject:
                        break;

                    default:
                        throw new ABusException("Invalid position: " + jsonReader.TokenType);
                }

                // discard everything we don't handle
                jsonReader.Read();
                token = jsonReader.TokenType;
            }

            return null;
        }

        /// <summary>
        /// Precondition: the reader is on StartObject. The method fills the JObject up to the
        /// matching EndObject and returns with the reader still on that token, so the caller must
        /// advance past it.
        /// </summary>
        private JObject ReadObject()
        {
            JObject items = null;

            while (true)
            {
                switch (jsonReader.TokenType)
                {
                    case JsonToken.StartObject:
                        items = new JObject();
                        jsonReader.Read();
                        break;

                    case JsonToken.PropertyName:
                        ReadObjectField(items);
                        jsonReader.Read();
                        break;

                    case JsonToken.EndObject:
                        return items;

                    default:
                        throw new ABusException("Invalid position: " + jsonReader.TokenType);

                }
            }
        }

        /// <summary>
        /// Takes the property name, moves to its value and adds it to the object. Nested objects
        /// and arrays recurse and leave the reader on their closing token, so ReadObject's next
        /// Read lands on the following property or EndObject. A repeated name makes JObject.Add
        /// throw.
        /// </summary>
        private void ReadObjectField(JObject items)
        {
            var name = (String)jsonReader.Value;

            jsonReader.Read();
            switch (jsonReader.TokenType)
            {
                case JsonToken.Null:
                    items.Add(name, null);
                    break;

                case JsonToken.Boolean:
                case JsonToken.Integer:
                case JsonToken.Float:
                case JsonToken.String:
                case JsonToken.Date:
                    items.Add(name, new JValue(jsonReader.Value));
                    break;

                case JsonToken.StartObject:
                    JObject obj = ReadObject();
                    items.Add(name, obj);
                    break;

                case JsonToken.StartArray:
                    var array = new JArray();
                    ReadArrayValues(array);
                    items.Add(name, array);
                    break;

                default:
                    throw new ABusException("Invalid position: " + jsonReader.TokenType);
            }
        }

        /// <summary>
        /// Entered with the reader on StartArray; each pass reads one token first, so the method
        /// returns with the reader on the matching EndArray, and tokens such as comments throw.
        /// </summary>
        private void ReadArrayValues(JArray items)
        {
            while (true)
            {
                jsonReader.Read();
                switch (jsonReader.TokenType)
                {
                    case JsonToken.EndArray:
                        return;

                    case JsonToken.StartArray:
                        var array = new JArray();
                        ReadArrayValues(array);
                        items.Add(array);
                        break;

                    case JsonToken.Null:
                        items.Add(null);
                        break;

                    case JsonToken.Boolean:
                    case JsonToken.Integer:
                    case JsonToken.Float:
                    case JsonToken.String:
                    case JsonToken.Date:
                        items.Add(new JValue(jsonReader.Value));
                        break;

                    case JsonToken.StartObject:
                        items.Add(ReadObject());
                        break;

                    default:
                        throw new ABusException("Invalid position: " + jsonReader.TokenType);
                }
            }
        }

        public void Reset()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Returns false as soon as ReadFacet yields null, which includes every call after Dispose.
        /// </summary>
        public bool MoveNext()
        {
            Current = ReadFacet();
            return Current != null;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
