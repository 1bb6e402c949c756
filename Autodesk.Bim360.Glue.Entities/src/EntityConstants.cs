/*
 * Declares two public string constants, SUCCESS and FAILURE, each equal to its own name.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    public class EntityConstants
    {
        /*
        * === Constants ===
        */
        public const String SUCCESS = "SUCCESS";
        public const String FAILURE = "FAILURE";
    }
}
