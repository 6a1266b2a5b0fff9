/*
 * Checks a Sparkle appcast feed for a newer release and hands the actual update to an external
 * program. GetUpgradeInfo downloads the feed over HTTP, walks its XML with a forward-only reader,
 * builds one AppCastVersionItem per item element and keeps the highest version in latestVersion.
 * NeedUpgrade fetches the feed on first use and compares that version with the installed one. When
 * NeedUpgrade reports true, RunUpgrade starts LiveUpdate2.exe with the feed address, application
 * name and assembly list.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Diagnostics;

namespace Veltetra.ECard.Core.Upgrade
{
    /// <summary>
    /// 通过Sparkle.net提供一个简单的升级程序框架
    /// </summary>
    public class SparkleClientUpgrade : IClientUpgrade
    {
        /// <summary>
        /// 项目结点
        /// </summary>
        private const string itemNode = "item";

        /// <summary>
        /// 内容区结点
        /// </summary>
        private const string enclosureNode = "enclosure";

        /// <summary>
        /// 更新说明结点
        /// </summary>
        private const string releaseNotesLinkNode = "sparkle:releaseNotesLink";

        /// <summary>
        /// 版本属性
        /// </summary>
        private const string versionAttribute = "sparkle:version";

        /// <summary>
        /// 签名属性
        /// </summary>
        private const string dasSignature = "sparkle:dsaSignature";

        /// <summary>
        /// 下载连接地址属性
        /// </summary>
        private const string urlAttribute = "url";

        /// <summary>
        /// 最新版本
        /// </summary>
        private AppCastVersionItem latestVersion;

        /// <summary>
        /// Address of the feed; GetUpgradeInfo reads it, and RunUpgrade passes it on as the first
        /// updater argument.
        /// </summary>
        private string _castUrl;

        private string _appName;

        /// <summary>
        /// Installed version; it must parse as System.Version, because NeedUpgrade compares against
        /// it.
        /// </summary>
        private string _curVersion;

        /// <summary>
        /// Never interpreted here; it is passed unchanged as the third updater argument.
        /// </summary>
        private string _checkAssemblies;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="castUrl"></param>
        /// <param name="appName"></param>
        /// <param name="curVersion"></param>
        /// <param name="checkAssemblies"></param>
        public SparkleClientUpgrade(string castUrl, string appName, string curVersion, string checkAssemblies)
        {
            _castUrl = castUrl;
            _appName = appName;
            _curVersion = curVersion;
            _checkAssemblies = checkAssemblies;
        }

        /// <summary>
        /// 从xml文档中，查询replace版本信息列表。
        /// </summary>
        private void GetUpgradeInfo()
        {
            // Reset first, so a feed with no item element leaves it null and NeedUpgrade then
            // throws.
            latestVersion = null;
            WebRequest wr = WebRequest.Create(_castUrl);
            wr.UseDefaultCredentials = true;
            // The proxy also gets the current user's network credentials, for feeds that sit
            // behind an authenticating proxy.
            wr.Proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
            WebResponse rs = wr.GetResponse();
            using (Stream inStram = rs.GetResponseStream())
            {
                // The entry being filled. Child elements met before any item element are skipped
                // by the null checks below.
                AppCastVersionItem item = null;
                using (XmlTextReader reader = new XmlTextReader(inStram))
                {
                    // DTDs are ignored and no resolver is set, so the reader fetches nothing that
                    // the feed refers to.
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    reader.XmlResolver = null;
                    while (reader.Read())
                    {
                        XmlNodeType nType = reader.NodeType;
                        switch( nType )
                        {
                                case XmlNodeType.Element:
                                // reader.Name is the qualified name, so the sparkle-prefixed cases
                                // match only when the feed uses exactly that prefix.
                                switch( reader.Name )
                                {
                                    case itemNode:
                                        item = new AppCastVersionItem();
                                        break;

                                    case releaseNotesLinkNode:
                                        if (item != null)
                                        {
                                            // ReadString returns the element's text. Trim('\n')
                                            // strips only line feeds, not spaces or carriage
                                            // returns.
                                            item.ReleaseNotesLink = reader.ReadString();
                                            item.ReleaseNotesLink = item.ReleaseNotesLink.Trim('\n');
                                        }
                                        break;

                                    case enclosureNode:
                                        if (item != null)
                                        {
                                            // GetAttribute returns null for a missing attribute; a
                                            // missing version then makes the comparison at the
                                            // item's end throw.
                                            item.Version = reader.GetAttribute(versionAttribute);
                                            item.DownloadLink = reader.GetAttribute(urlAttribute);
                                            item.DSASignature = reader.GetAttribute(dasSignature);
                                        }
                                        break;
                                }
                                break;

                                case XmlNodeType.EndElement:
                                switch( reader.Name )
                                {
                                    case itemNode:
                                        // The item with the highest version number wins. A malformed version makes
                                        // the comparison throw, as in NeedUpgrade.
                                        if (latestVersion == null || item.CompareTo(latestVersion) > 0)
                                        {
                                            latestVersion = item;
                                        }
                                        break;
                                }
                                break;
                        }

                    }
                }
            }
            if (latestVersion != null)
            {
                latestVersion.AppName = _appName;
                latestVersion.AppVersionInstalled = _curVersion;
            }
        }

        /// <summary>
        /// 检查是否需要升级
        /// </summary>
        /// <returns></returns>
        public bool NeedUpgrade()
        {
            // Lazy fetch: the first call downloads the feed, and later calls on this instance
            // reuse the cached entry without checking the feed again.
            if (latestVersion == null)
            {
                GetUpgradeInfo();
            }
            if (latestVersion != null)
            {
                // Example: a feed version of "2.1.0" against an installed "2.0.5" returns true,
                // while equal versions return false.
                Version latestVer = new Version(latestVersion.Version);
                Version curVer = new Version(_curVersion);
                return latestVer.CompareTo(curVer) > 0;
            }
            // Reached when the feed held no item element.
            throw new Exception("获取更新信息出错！");
        }

        public void RunUpgrade()
        {
            // Can throw from the network request, the XML parse or a malformed version, before any
            // process is started.
            if (NeedUpgrade())
            {
                ProcessStartInfo processInfo = new ProcessStartInfo();
                // The updater is expected beside the application in its base directory.
                processInfo.FileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LiveUpdate2.exe");
                processInfo.ErrorDialog = false;
                processInfo.CreateNoWindow = false;
                processInfo.WindowStyle = ProcessWindowStyle.Normal;

                // Each value is quoted, so one that contains a space reaches the updater as a
                // single argument.
                string arguments = string.Format("\"{0}\" \"{1}\" \"{2}\"", _castUrl, _appName, _checkAssemblies);

                processInfo.Arguments = arguments;

                Process process = new Process();

                try
                {
                    process = Process.Start(processInfo);
                }
                catch (Exception ex)
                {
                    // A failed start is only traced; the caller receives no exception and no
                    // result.
                    Trace.WriteLine(ex.Message);
                }
                finally
                {
                    process.Close();
                }
            }

        }
    }
}
