/*
 * Generic event argument that carries one typed payload in Data.
 */
using System;

namespace BIM360GlueAddinsCommon.Helpers
{
    public class EventArgs<T> : System.EventArgs
    {
        public T Data { get; set; }
    }
}
