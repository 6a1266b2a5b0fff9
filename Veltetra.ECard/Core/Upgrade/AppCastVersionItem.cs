/*
 * Holds one entry from the update feed and orders entries by their version string, so the newest
 * release can be picked by comparison.
 */
using System;

namespace Veltetra.ECard.Core.Upgrade
{
    public class AppCastVersionItem : IComparable<AppCastVersionItem>
    {
        public string AppName { get; set; }

        public string AppVersionInstalled { get; set; }

        public string Version { get; set; }

        public string ReleaseNotesLink { get; set; }

        public string DownloadLink { get; set; }

        public string DSASignature { get; set; }

        #region 比较2项的大小
        /// <summary>
        /// Both strings are parsed with System.Version, so "1.10.0" ranks above "1.9.0"; a null or
        /// malformed string throws.
        /// </summary>
        public int CompareTo(AppCastVersionItem other)
        {
            Version v1 = new Version(Version);
            Version v2 = new Version(other.Version);
            return v1.CompareTo(v2);
        }
        #endregion
    }
}
