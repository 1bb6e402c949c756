/*
 * Implements IClash as plain data for one clash between a red and a green side. Each side has a
 * fingerprint, color block, object, model and exists flag, and the clash also keeps a magnitude
 * and comment as text.
 */
using System;

namespace BIM360GlueAddinsCommon.Models
{
    public class Clash : IClash
    {
        public String RedFingerprint { get; set; }

        public String GreenFingerprint { get; set; }

        public String RedColorBlock { get; set; }

        public String GreenColorBlock { get; set; }

        public String RedObject { get; set; }

        public bool IsExistsRedObject { get; set; }

        public String GreenObject { get; set; }

        public bool IsExistsGreenObject { get; set; }

        public String RedModel { get; set; }

        public String GreenModel { get; set; }

        public String Magnitude { get; set; }

        public String Comment { get; set; }       
    } 
}
