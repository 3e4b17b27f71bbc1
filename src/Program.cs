/*
 * Holds the program's current language, its two tables of interface text, and the entry point that
 * opens frmMain. GetLanguageString reads LanguageID on every call, so changing LanguageID only
 * affects text looked up afterwards. Controls that were already labelled keep their old text until
 * a form sets it again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 智能巡检仪设置
{
    static class Program
    {
        /// <summary>
        /// 当前语言：CN 或 EN
        /// </summary>
        public static string LanguageID = "CN";

        /// <summary>
        /// Chinese table, used for every LanguageID other than "EN". The '&amp;' in a button
        /// caption marks its access-key letter, e.g. "保存(&amp;S)" makes Alt+S press Save.
        /// </summary>
        private static readonly Dictionary<string, string> CN = new Dictionary<string, string>
        {
            { "AppName", "智能巡检仪设置" },
            { "SelectDevice", "选择设备" },
            { "Refresh", "刷新(&F)" },
            { "DeviceNo", "机器编号" },
            { "UpdateLocation", "软件更新地址" },
            { "FTPSettings", "FTP设置" },
            { "FTPAddress", "FTP地址" },
            { "FTPPort", "FTP端口" },
            { "FTPUser", "FTP用户名" },
            { "FTPPassword", "FTP密码" },
            { "WIFISettings", "WIFI设置" },
            { "Add", "添加(&A)" },
            { "Delete", "删除(&D)" },
            { "TEL", "电话号码" },
            { "Remark", "说明：本软件只适用于Win7及以上系统，Win XP不支持" },
            { "Save", "保存(&S)" },
            { "Read", "读取(&R)" },
            { "Close", "关闭(&Q)" },
            { "MSGSelectDevice", "请选择设备！" },
            { "MSGSaveOK", "保存成功！" },
            { "MSGSaveFail", "保存失败！" },
            { "MSGReadOK", "读取成功！" },
            { "MSGReadFail", "读取失败！" },
            { "MSGNoConfigFile", "设备上没有配置文件！" },
            { "AddTel", "添加电话号码" },
            { "AddWIFI", "添加WIFI" },
            { "WIFI", "WIFI" },
            { "OK", "确定(&O)" },
            { "Cancel", "取消(&C)" },
        };

        /// <summary>
        /// English table. It needs every key the CN table has: a key missing here throws
        /// KeyNotFoundException only after switching to English.
        /// </summary>
        private static readonly Dictionary<string, string> EN = new Dictionary<string, string>
        {
            { "AppName", "Smart Inspection Device Settings" },
            { "SelectDevice", "Select device" },
            { "Refresh", "&Refresh" },
            { "DeviceNo", "Machine No." },
            { "UpdateLocation", "Update location" },
            { "FTPSettings", "FTP Settings" },
            { "FTPAddress", "FTP address" },
            { "FTPPort", "FTP port" },
            { "FTPUser", "FTP user name" },
            { "FTPPassword", "FTP password" },
            { "WIFISettings", "WIFI Settings" },
            { "Add", "&Add" },
            { "Delete", "&Delete" },
            { "TEL", "Phone numbers" },
            { "Remark", "Note: this software only runs on Win7 and later; Win XP is not supported" },
            { "Save", "&Save" },
            { "Read", "&Read" },
            { "Close", "&Quit" },
            { "MSGSelectDevice", "Please select a device!" },
            { "MSGSaveOK", "Saved successfully!" },
            { "MSGSaveFail", "Save failed!" },
            { "MSGReadOK", "Read successfully!" },
            { "MSGReadFail", "Read failed!" },
            { "MSGNoConfigFile", "There is no config file on the device!" },
            { "AddTel", "Add phone number" },
            { "AddWIFI", "Add WIFI" },
            { "WIFI", "WIFI" },
            { "OK", "&OK" },
            { "Cancel", "&Cancel" },
        };

        /// <summary>
        /// 取当前语言的文字
        /// </summary>
        public static string GetLanguageString(string key)
        {
            // The comparison is exact, so "en" or an empty LanguageID falls back to Chinese. A key
            // absent from the chosen table throws KeyNotFoundException rather than returning null.
            return (LanguageID == "EN" ? EN : CN)[key];
        }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws InvalidOperationException once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until frmMain closes, and the process then ends.
            Application.Run(new frmMain());
        }
    }
}
