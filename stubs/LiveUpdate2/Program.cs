// Stands in for LiveUpdate2.exe, the updater the ECard program starts when the appcast holds a newer
// version (SparkleClientUpgrade.RunUpgrade: arguments "<appcast url> <app name> <check assembly>").
// It installs nothing: it reads the appcast and says which version it would install.
using System;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace LiveUpdate2
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: LiveUpdate2.exe <appcast url> [app name] [check assembly]");
                return 2;
            }
            string text;
            try
            {
                var doc = new XmlDocument();
                using (var client = new WebClient())
                {
                    doc.LoadXml(client.DownloadString(args[0]));
                }
                // 与 SparkleClientUpgrade 相同：版本号最高的 item 为最新版本
                const string sparkle = "http://www.andymatuschak.org/xml-namespaces/sparkle";
                XmlElement last = null;
                foreach (XmlElement item in doc.SelectNodes("//item/enclosure"))
                {
                    if (last == null || new Version(item.GetAttribute("version", sparkle)) > new Version(last.GetAttribute("version", sparkle)))
                        last = item;
                }
                text = last == null
                    ? "更新信息中没有版本！"
                    : string.Format("{0}：将安装版本 {1}（{2}，检查 {3}）", args.Length > 1 ? args[1] : "",
                        last.GetAttribute("version", sparkle), last.GetAttribute("url"),
                        args.Length > 2 ? args[2] : "");
            }
            catch (Exception ex)
            {
                text = "获取更新信息出错：" + ex.Message;
            }
            Console.WriteLine(text);
            MessageBox.Show(text, "LiveUpdate2");
            return 0;
        }
    }
}
