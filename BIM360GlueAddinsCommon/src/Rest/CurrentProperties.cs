/*
 * Derives the service environment from PluginData.ServiceUrl and supplies the REST values tied to
 * it. These are an auth token kept in application-wide Properties and a developer key chosen per
 * environment and decoded from base64.
 */
using System;
using System.Text;
using System.Web;
using System.Windows;
using Autodesk.Glue;
using System.Windows.Controls;

namespace BIM360GlueAddinsCommon.Rest
{
    using GlueEnvironment = Autodesk.Glue.GlueEnvironment;

    internal class CurrentProperties
    {

        public GlueEnvironment BuildEnvironment
        {
            get
            {
                // The URL is upper-cased and tested for DEV, then STAGING, then LOCAL, so a URL
                // with both "staging" and "dev" gives DEV and one with none gives PROD.
                string surl = PluginData.ServiceUrl.ToUpper();
                if (surl.Contains("DEV")) return GlueEnvironment.DEV;
                if (surl.Contains("STAGING")) return GlueEnvironment.BETA;
                if (surl.Contains("LOCAL")) return GlueEnvironment.LCL;
                return GlueEnvironment.PROD;
            }

        }

        public string RestApiAuthToken
        {
            // Kept in Application.Current.Properties, so the whole app shares one token; a missing
            // entry reads as "".
            get { object obj = Application.Current.Properties["RestApiAuthToken"]; return obj == null ? String.Empty : obj.ToString(); }
            set { Application.Current.Properties["RestApiAuthToken"] = value; }
        }

        public string RestApiDevKey
        {
            get
            { 
              // LCL gets no key, QA reuses the DEV value, and any other value falls back to the
              // PROD value.
              if (BuildEnvironment == GlueEnvironment.LCL) return String.Empty;
              if (BuildEnvironment == GlueEnvironment.DEV) return DecodeString("DEV_API_KEY_BASE64_PLACEHOLDER");
              if (BuildEnvironment == GlueEnvironment.QA) return DecodeString("DEV_API_KEY_BASE64_PLACEHOLDER");
              if (BuildEnvironment == GlueEnvironment.BETA) return DecodeString("BETA_API_KEY_BASE64_PLACEHOLDER");
              if (BuildEnvironment == GlueEnvironment.PROD) return DecodeString("PROD_API_KEY_BASE64_PLACEHOLDER");
              return DecodeString("PROD_API_KEY_BASE64_PLACEHOLDER");
            }
        }

        /// <summary>
        /// Returns "" instead of throwing when the input is not valid base64.
        /// </summary>
        private String DecodeString(String aString)
        {
            try
            {
                var Decoded = Convert.FromBase64String(aString);
                var DecodedString = Encoding.UTF8.GetString(Decoded);
                return DecodedString;
            }
            catch (Exception)
            {
                return "";
            }
        }

    }
}
