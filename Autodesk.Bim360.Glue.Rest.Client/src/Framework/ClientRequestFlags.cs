/*
 * Bit flags meant to be combined with |; for example, IsV2 | UseSession has the value 3, and None
 * (0) sets no bits.
 */
using System;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework
{
    [Flags]
    public enum ClientRequestFlags
    {
        None = 0,
        IsV2 = 1 << 0,
        UseSession = 1 << 1,
        PassParametersInRequestBody = 1 << 2,
        NoJson = 1 << 3
    }
}
