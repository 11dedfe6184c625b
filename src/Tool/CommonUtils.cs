using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using ActiveTool.Bean;

namespace ActiveTool.Tool
{
    class CommonUtils
    {
        public static void ApplicationExit()
        {
            Application.Exit();
        }

        /// <summary>
        /// Posts one usage-event record to Constant.URL_POST_EVENT off the UI thread; a failed post is only logged.
        /// The thread is a foreground one, so an event posted just before the program ends still goes out.
        /// </summary>
        public static void LannomexPost(string action)
        {
            OBTAROEventInfo info = new OBTAROEventInfo();
            info.Uid = Environment.MachineName;
            info.AppVersion = Application.ProductVersion;
            info.OsVersion = Environment.OSVersion.VersionString;
            info.OsBit = WinUtils.Is64Bit() ? "64" : "32";
            info.Action = action;
            string json = new JavaScriptSerializer().Serialize(info);

            new Thread(() =>
            {
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.Encoding = Encoding.UTF8;
                        client.Headers[HttpRequestHeader.ContentType] = "application/json";
                        client.UploadString(Constant.URL_POST_EVENT, json);
                    }
                }
                catch (Exception e)
                {
                    FLog.d("事件上报失败:" + e.Message);
                }
            }).Start();
        }
    }
}
