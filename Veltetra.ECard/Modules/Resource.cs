/*
 * Gives typed access to the module's embedded images, icon and strings through one ResourceManager
 * created on first use. Each property looks its value up by key on every read, using Culture, so
 * changing Culture affects later reads. Image properties go through GetImage, which casts to
 * Bitmap. The app icon is read and cast to Icon directly. String properties go through GetText.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Veltetra.ECard.Modules
{
    /// <summary>
    /// 模块的字符串、图标和图片（Resource.resx，嵌入名 Veltetra.ECard.Modules.Resource.resources）。
    /// </summary>
    public class Resource
    {
        /// <summary>
        /// Assigned only by the ResourceManager getter below, on its first read.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// The base name must match the embedded resource name without its .resources suffix;
        /// otherwise lookups fail with MissingManifestResourceException instead of returning
        /// values.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Veltetra.ECard.Modules.Resource", typeof(Resource).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Null by default, in which case ResourceManager looks values up in the current UI
        /// culture. Setting it changes the culture for every property read afterwards.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// A missing key makes GetObject return null, so the property yields null. A stored object
        /// that is not a Bitmap makes the cast throw InvalidCastException.
        /// </summary>
        private static Bitmap GetImage(string name) { return (Bitmap)ResourceManager.GetObject(name, Culture); }

        /// <summary>
        /// A missing key gives null rather than an exception, so callers showing this text should
        /// expect null.
        /// </summary>
        private static string GetText(string name) { return ResourceManager.GetString(name, Culture); }

        /// <summary>
        /// The icon is not a Bitmap, so it skips GetImage and is cast to Icon directly. A missing
        /// key likewise gives null.
        /// </summary>
        public static Icon AppIcon { get { return (Icon)ResourceManager.GetObject("AppIcon", Culture); } }

        /// <summary>
        /// Each image property passes its own name as the key. Renaming a property is harmless, but
        /// changing the string must match a key that exists in the resource file.
        /// </summary>
        public static Bitmap _switch { get { return GetImage("_switch"); } }
        public static Bitmap ACardLogo { get { return GetImage("ACardLogo"); } }
        public static Bitmap addUser_32 { get { return GetImage("addUser_32"); } }
        public static Bitmap btnCancel_16 { get { return GetImage("btnCancel_16"); } }
        public static Bitmap btnMakeCard { get { return GetImage("btnMakeCard"); } }
        public static Bitmap btnReadCard { get { return GetImage("btnReadCard"); } }
        public static Bitmap btnSelect_16 { get { return GetImage("btnSelect_16"); } }
        public static Bitmap cardline { get { return GetImage("cardline"); } }
        public static Bitmap disconnected { get { return GetImage("disconnected"); } }
        public static Bitmap download { get { return GetImage("download"); } }
        public static Bitmap icon_close_16 { get { return GetImage("icon_close_16"); } }
        public static Bitmap icon_close_32 { get { return GetImage("icon_close_32"); } }
        public static Bitmap icon_customer_contact_directory_16 { get { return GetImage("icon_customer_contact_directory_16"); } }
        public static Bitmap icon_customer_contact_directory_32 { get { return GetImage("icon_customer_contact_directory_32"); } }
        public static Bitmap icon_getting_started_32 { get { return GetImage("icon_getting_started_32"); } }
        public static Bitmap icon_Hide_product_img_16 { get { return GetImage("icon_Hide_product_img_16"); } }
        public static Bitmap icon_mapit_32 { get { return GetImage("icon_mapit_32"); } }
        public static Bitmap icon_meeting_32 { get { return GetImage("icon_meeting_32"); } }
        public static Bitmap icon_nav_customers_32 { get { return GetImage("icon_nav_customers_32"); } }
        public static Bitmap icon_nav_employees_16 { get { return GetImage("icon_nav_employees_16"); } }
        public static Bitmap icon_nav_opportunities_16 { get { return GetImage("icon_nav_opportunities_16"); } }
        public static Bitmap icon_nav_opportunities_32 { get { return GetImage("icon_nav_opportunities_32"); } }
        public static Bitmap icon_new_employee_32 { get { return GetImage("icon_new_employee_32"); } }
        public static Bitmap icon_print_quick_16 { get { return GetImage("icon_print_quick_16"); } }
        public static Bitmap icon_print_quick_32 { get { return GetImage("icon_print_quick_32"); } }
        public static Bitmap icon_Sort_by_Invoice_32 { get { return GetImage("icon_Sort_by_Invoice_32"); } }
        public static Bitmap icon_Sort_by_OrderDate_32 { get { return GetImage("icon_Sort_by_OrderDate_32"); } }
        public static Bitmap icon_support_32 { get { return GetImage("icon_support_32"); } }
        public static Bitmap icon_view_setting_32 { get { return GetImage("icon_view_setting_32"); } }
        public static Bitmap index_company { get { return GetImage("index_company"); } }
        public static Bitmap index_village { get { return GetImage("index_village"); } }
        public static Bitmap index_xzl { get { return GetImage("index_xzl"); } }
        public static Bitmap matchUser_32 { get { return GetImage("matchUser_32"); } }
        public static Bitmap RCardLogo { get { return GetImage("RCardLogo"); } }
        public static Bitmap RCardLogoCpy { get { return GetImage("RCardLogoCpy"); } }
        public static Bitmap readcard { get { return GetImage("readcard"); } }
        public static Bitmap readIdentity { get { return GetImage("readIdentity"); } }
        public static Bitmap TCardLogo { get { return GetImage("TCardLogo"); } }
        public static Bitmap Update { get { return GetImage("Update"); } }

        /// <summary>检测到卡片</summary>
        public static string CardMonitor_CatchCard { get { return GetText("CardMonitor_CatchCard"); } }
        /// <summary>未检测到卡片</summary>
        public static string CardMonitor_NoCard { get { return GetText("CardMonitor_NoCard"); } }
        /// <summary>未知</summary>
        public static string CardMonitor_UnKnown { get { return GetText("CardMonitor_UnKnown"); } }
        /// <summary>读卡失败，无卡</summary>
        public static string CardReadRslt_NoCard { get { return GetText("CardReadRslt_NoCard"); } }
        /// <summary>已连接{0}读卡器</summary>
        public static string CardReadSearch_Find { get { return GetText("CardReadSearch_Find"); } }
        /// <summary>未找到读卡器</summary>
        public static string CardReadSearch_NotFind { get { return GetText("CardReadSearch_NotFind"); } }
        /// <summary>正在搜索读卡器...</summary>
        public static string CardReadSearch_Searching { get { return GetText("CardReadSearch_Searching"); } }
        /// <summary>空闲</summary>
        public static string CardReaderState_Idle { get { return GetText("CardReaderState_Idle"); } }
        /// <summary>正在读卡...</summary>
        public static string CardReaderState_Reading { get { return GetText("CardReaderState_Reading"); } }
        /// <summary>正在写卡...</summary>
        public static string CardReaderState_Writing { get { return GetText("CardReaderState_Writing"); } }
        /// <summary>读卡器已连接</summary>
        public static string CardReader_Connected { get { return GetText("CardReader_Connected"); } }
        /// <summary>读卡器已断开</summary>
        public static string CardReader_DisConnected { get { return GetText("CardReader_DisConnected"); } }
        /// <summary>请求服务器失败，请稍后重试！</summary>
        public static string MsgBox_ApiError { get { return GetText("MsgBox_ApiError"); } }
        /// <summary>该卡已挂失，是否取消挂失？</summary>
        public static string MsgBox_YesNoCancelLossCard { get { return GetText("MsgBox_YesNoCancelLossCard"); } }
    }
}
