// Stand-in for the web service (not the real service): reads a multipart/form-data body.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;

namespace GlueService
{
    public class MultipartPart
    {
        public string Name { get; set; }
        public NameValueCollection Headers { get; } = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
        public byte[] Data { get; set; }
    }

    public static class Multipart
    {
        public static List<MultipartPart> Parse(string contentType, byte[] body)
        {
            var boundaryParameter = (contentType ?? "").Split(';').Select(p => p.Trim())
                .FirstOrDefault(p => p.StartsWith("boundary=", StringComparison.OrdinalIgnoreCase));
            if (boundaryParameter == null)
                throw new RestError(400, "Not a multipart body");
            var delimiter = Encoding.ASCII.GetBytes("--" + boundaryParameter.Substring(9).Trim('"'));
            var parts = new List<MultipartPart>();
            // Unlike RFC 2046, where a delimiter counts only at the start of a line, this stub
            // takes the first match of the delimiter bytes anywhere, even inside a part's data.
            var position = IndexOf(body, delimiter, 0);
            while (position >= 0)
            {
                var start = position + delimiter.Length;
                if (start + 1 < body.Length && body[start] == '-' && body[start + 1] == '-')
                    break;
                start += 2; // CRLF after the delimiter
                var headerEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
                var next = IndexOf(body, delimiter, start);
                if (headerEnd < 0 || next < 0)
                    throw new RestError(400, "Malformed multipart body");
                var part = new MultipartPart();
                foreach (var line in Encoding.UTF8.GetString(body, start, headerEnd - start).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var colon = line.IndexOf(':');
                    if (colon > 0)
                        part.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                var disposition = part.Headers["Content-Disposition"] ?? "";
                var nameField = disposition.Split(';').Select(p => p.Trim()).FirstOrDefault(p => p.StartsWith("name=", StringComparison.OrdinalIgnoreCase));
                part.Name = nameField == null ? null : nameField.Substring(5).Trim('"');
                var dataStart = headerEnd + 4;
                var dataLength = next - 2 - dataStart; // CRLF before the next delimiter
                part.Data = new byte[Math.Max(0, dataLength)];
                Array.Copy(body, dataStart, part.Data, 0, part.Data.Length);
                parts.Add(part);
                position = next;
            }
            return parts;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (var i = from; i <= data.Length - pattern.Length; i++)
            {
                var j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return i;
            }
            return -1;
        }
    }
}
