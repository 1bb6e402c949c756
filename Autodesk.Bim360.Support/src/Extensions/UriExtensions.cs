using System;

namespace Autodesk.Bim360.Support.Extensions
{
    public static class UriExtensions
    {
        /// <summary>
        /// Appends a relative path to the uri with exactly one slash between them. Unlike
        /// new Uri(base, relative), the base path (such as /api) is kept.
        /// </summary>
        public static Uri Append(this Uri uri, string relative)
        {
            return new Uri(uri.AbsoluteUri.TrimEnd('/') + "/" + (relative ?? string.Empty).TrimStart('/'));
        }
    }
}
