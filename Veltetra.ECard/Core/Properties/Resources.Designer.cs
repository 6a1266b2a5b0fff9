namespace Veltetra.ECard.Core.Properties {
    using System;

    /// <summary>
    /// 强类型资源类（Resources.resx，嵌入名 Veltetra.ECard.Core.Properties.Resources.resources）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Veltetra.ECard.Core.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// 请求 {0} 出错：{1}
        /// </summary>
        internal static string InnerRequest_Exception {
            get {
                return ResourceManager.GetString("InnerRequest_Exception", resourceCulture);
            }
        }

        /// <summary>
        /// 服务器返回的不是有效的数据
        /// </summary>
        internal static string InnerRequest_ResponseNonJson {
            get {
                return ResourceManager.GetString("InnerRequest_ResponseNonJson", resourceCulture);
            }
        }

        /// <summary>
        /// 服务器返回的数据无法解析
        /// </summary>
        internal static string InnerRequest_ResponseParseFailed {
            get {
                return ResourceManager.GetString("InnerRequest_ResponseParseFailed", resourceCulture);
            }
        }

        /// <summary>
        /// 读卡器没有响应
        /// </summary>
        internal static string CardReader_ResponseNull {
            get {
                return ResourceManager.GetString("CardReader_ResponseNull", resourceCulture);
            }
        }

        /// <summary>
        /// 读卡器响应长度不足：{0} 字节
        /// </summary>
        internal static string CardReader_ResponseTooShort {
            get {
                return ResourceManager.GetString("CardReader_ResponseTooShort", resourceCulture);
            }
        }

        /// <summary>
        /// 读卡器返回错误
        /// </summary>
        internal static string CardReader_ResponseError {
            get {
                return ResourceManager.GetString("CardReader_ResponseError", resourceCulture);
            }
        }

        /// <summary>
        /// 读卡器响应：{0}
        /// </summary>
        internal static string CardReader_ResponseRight {
            get {
                return ResourceManager.GetString("CardReader_ResponseRight", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap last1 {
            get {
                object obj = ResourceManager.GetObject("last1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_page_next_16 {
            get {
                object obj = ResourceManager.GetObject("icon_page_next_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_page_prev_16 {
            get {
                object obj = ResourceManager.GetObject("icon_page_prev_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap first1 {
            get {
                object obj = ResourceManager.GetObject("first1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
