using System;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Enums;

namespace BIM360GlueAddinsCommon.Utilities
{
    /// <summary>
    /// Keeps the last region and company between runs, in the Options part of the user profile.
    /// </summary>
    public static class StorageManager
    {
        private static XmlUserProfile Profile
        {
            get { return CookieHelper.XmlUserProfile; }
        }

        /// <summary>
        /// Null when no region is kept or the kept text names no region.
        /// </summary>
        public static RegionType? GetRegion()
        {
            RegionType region;
            if (Enum.TryParse(Profile.ReadProfileValue(ProfileParentNodes.Options, StorageKey.Region.ToString()), out region))
            {
                return region;
            }
            return null;
        }

        /// <summary>
        /// Null when no company is kept.
        /// </summary>
        public static string GetHost()
        {
            string host = Profile.ReadProfileValue(ProfileParentNodes.Options, StorageKey.Host.ToString());
            return string.IsNullOrEmpty(host) ? null : host;
        }

        public static void StoreRegion(RegionType region)
        {
            Profile.WriteProfileValue(ProfileParentNodes.Options, StorageKey.Region.ToString(), region.ToString());
        }

        public static void StoreHost(string host)
        {
            Profile.WriteProfileValue(ProfileParentNodes.Options, StorageKey.Host.ToString(), host);
        }

        public static void RemoveRegion()
        {
            Profile.WriteProfileValue(ProfileParentNodes.Options, StorageKey.Region.ToString(), string.Empty);
        }

        public static void RemoveHost()
        {
            Profile.WriteProfileValue(ProfileParentNodes.Options, StorageKey.Host.ToString(), string.Empty);
        }
    }
}
