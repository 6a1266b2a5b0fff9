/*
 * Two option enums for dialogs: DialogType chooses whether and how a dialog appears, and
 * MessageTitle chooses its title kind. Neither enum sets values, so each numbers its members from
 * 0.
 */
using System;
using System.Windows.Forms;
using Veltetra.ECard.Controls;
using System.Runtime.Serialization.Formatters.Binary;

namespace Veltetra.ECard.Helpers
{
    public enum DialogType
    {
        ///不显示Dailog
        None,
        ///显示对话框
        Message,
        ///显示等待下拉菜单
        Select,
        ///在DeafultProcess执行默认的操作，指定等待在哪个控件上
        Progress,
    }

    public enum MessageTitle
    {
        ///标题提示
        Normal,
        ///标题警告
        Warnning,
        ///标题错误
        Error,
        ///等待用户选择
        Select,
    }
}
