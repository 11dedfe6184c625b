/*
 * Walks the user through a three-screen flow on one form: a start screen, a connecting screen,
 * then a success or failure screen. Each screen is shown by swapping the background image and
 * toggling which designer controls are visible. Clicking start runs CopyAndRunDriver on a worker
 * thread. That method writes bundled adb files and a cmd.exe into a temp folder, finds the first
 * attached device with "adb devices", switches it to TCP mode and launches a server binary on it
 * through "adb shell". The boolean result is passed back with BeginInvoke to pick the result
 * screen.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using ActiveTool.Properties;
using ActiveTool.Tool;

namespace ActiveTool
{
    public partial class ActivityPhoneActive : Form
    {
        /// <summary>
        /// Imported so the borderless form can be dragged: ReleaseCapture drops the mouse capture
        /// the control took on MouseDown, so the system move loop can take over.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// Only used to send one system command to this form's own handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// SC_MOVE plus HTCAPTION gives 0xF012. ActivePhone_MouseDown sends this as a WM_SYSCOMMAND
        /// so the window follows the mouse as if its caption were dragged.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        public ActivityPhoneActive()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the UI thread and hides every step-one control before the slow work starts. It
        /// also shows the connecting notice and spinner, so the user sees feedback at once.
        /// </summary>
        void Step1_btn_start_Click(object sender, EventArgs e)
        {
            CommonUtils.LannomexPost("按钮点击-连接设备-开启映射");
            bg_image.BackgroundImage = Resources.HighVersion_2;
            step1_how_open_usb.Visible = false;
            step1_no_popup_window.Visible = false;
            step1_help_1.Visible = false;
            step1_help_2.Visible = false;
            step1_btn_start.Visible = false;
            step2_notice.Visible = true;
            step2_image_connecting.Visible = true;
            //按钮点击 平板手机激活
            Thread activeThread = new Thread(() => {
                Thread.Sleep(100);
                // CopyAndRunDriver blocks for seconds (process kills, a half-second and a
                // three-second wait, adb calls), which is why it runs on this thread and not the
                // UI thread.
                bool activeResult = this.CopyAndRunDriver();
                Console.WriteLine("最终激活结果:" + activeResult);
                //刷新UI
                Console.WriteLine("根据激活结果刷新UI");
                // If the user closed the form while the worker ran, the handle is gone and
                // BeginInvoke would throw, so the result is dropped.
                if (!this.IsHandleCreated) //窗口已关闭，不再刷新UI
                {
                    return;
                }
                // BeginInvoke queues the update onto the UI thread without waiting, since controls
                // may only be touched from the thread that created them.
                this.BeginInvoke(new Action(() =>
                {
                    //根据激活结果刷新UI
                    step2_notice.Visible = false;
                    step2_image_connecting.Visible = false;
                    //激活成功
                    if (activeResult)
                    {
                        CommonUtils.LannomexPost("手机平板激活-激活成功");
                        // Success leads to the fourth screen, whose only control is the back
                        // button. Failure leads to the third screen, with two help links and
                        // retry.
                        bg_image.BackgroundImage = Resources.HighVersion_4;
                        step4_back.Visible = true;
                    }
                    else //激活失败
                    {
                        CommonUtils.LannomexPost("手机平板激活-激活失败");
                        bg_image.BackgroundImage = Resources.HighVersion_3;
                        step3_how_open_usb.Visible = true;
                        step3_driver_download.Visible = true;
                        step3_btn_retry.Visible = true;
                    }
                    
                }));
            });
            activeThread.Start();
        }

        /// <summary>
        /// Restores exactly the step-one state that Step1_btn_start_Click hid. A retry therefore
        /// goes through the same start click and a fresh worker thread.
        /// </summary>
        private void Step3_btn_retry_Click(object sender, EventArgs e)
        {
            CommonUtils.LannomexPost("按钮点击-开启映射-重试");
            bg_image.BackgroundImage = Resources.HighVersion_1;
            step3_how_open_usb.Visible = false;
            step3_driver_download.Visible = false;
            step3_btn_retry.Visible = false;

            step1_how_open_usb.Visible = true;
            step1_no_popup_window.Visible = true;
            step1_help_1.Visible = true;
            step1_help_2.Visible = true;
            step1_btn_start.Visible = true;
        }

        /// <summary>
        /// Receives Debug output. It is created in ActivePhone_Load and removed and disposed in
        /// Form_FormClosing, so closing relies on Load having run first.
        /// </summary>
        private TextWriterTraceListener myListener;

        private void ActivePhone_Load(object sender, EventArgs e)
        {
            // Writes Debug output to a fixed text file path. The Flush right after registration
            // pushes out anything buffered so far.
            myListener = new TextWriterTraceListener(@"C:\Users\devuser\Desktop\a.txt");
            Debug.Listeners.Add(myListener);
            myListener.Flush();
        }

        /// <summary>
        /// Returns true only when a device was found and the activation commands were written
        /// without "error:" showing up in adb's error stream by then. Any exception, including the
        /// one thrown for that case, is logged and becomes false. The steps run in a fixed order:
        /// prepare the folder, stop old adb, write the files, list devices, then activate.
        /// </summary>
        private bool CopyAndRunDriver()
        {
            //在系统临时目录下创建工作目录
            string targetDir = System.Environment.GetEnvironmentVariable("TEMP") + "\\lannomex\\";
            Console.WriteLine(targetDir);
            // The trailing backslash on targetDir lets file names be appended directly. For
            // example, a TEMP of C:\T gives C:\T\lannomex\adb.exe.
            if (!System.IO.Directory.Exists(targetDir))
            {
                System.IO.Directory.CreateDirectory(targetDir);
            }

            //1.激活前结束现有adb进程  目的：释放释放更新版本
            KillProcessByName("adb");
            // A running adb.exe keeps its files in use, so killing it first lets ReleaseResFile
            // replace them. The half-second pause gives the killed processes time to exit.
            Thread.Sleep(500);
            // Chooses which bundled adb set to write. Major version 10 or higher, or 6 and higher
            // on 64-bit, gets the resources suffixed 41; anything else gets those suffixed 36.
            // Every branch also writes the bundled cmd.exe that the commands below run in.
            if (Environment.OSVersion.Version.Major >= 10)
            {
                ReleaseResFile(Resources.adb41, targetDir + "adb.exe");
                ReleaseResFile(Resources.AdbWinApi41, targetDir + "AdbWinApi.dll");
                ReleaseResFile(Resources.AdbWinUsbApi41, targetDir + "AdbWinUsbApi.dll");
                ReleaseResFile(Resources.cmd36, targetDir + "cmd.exe");
            }
            else
            {
                if (Environment.OSVersion.Version.Major >= 6 && WinUtils.Is64Bit()) //6 7 8 x64
                {
                    ReleaseResFile(Resources.adb41, targetDir + "adb.exe");
                    ReleaseResFile(Resources.AdbWinApi41, targetDir + "AdbWinApi.dll");
                    ReleaseResFile(Resources.AdbWinUsbApi41, targetDir + "AdbWinUsbApi.dll");
                }
                else //6 7 8 x86 5.1 5.0
                {
                    ReleaseResFile(Resources.adb36, targetDir + "adb.exe");
                    ReleaseResFile(Resources.AdbWinApi36, targetDir + "AdbWinApi.dll");
                    ReleaseResFile(Resources.AdbWinUsbApi36, targetDir + "AdbWinUsbApi.dll");
                }
                ReleaseResFile(Resources.cmd36, targetDir + "cmd.exe");
            }

            //创建CMD进程
            string cmd = targetDir + "cmd.exe";
            Console.WriteLine(cmd);

            // Starts a cmd.exe with all three streams redirected and no window. Commands are then
            // typed into its standard input as if at a prompt.
            Process p = new Process();
            p.StartInfo.FileName = cmd;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;   //为true没有cmd黑窗口，为false会显示cmd黑窗口

            try
            {
                //启动cmd程序
                p.Start();

                // cd /d changes drive as well as folder, so the bare "adb" resolves to the copy
                // just written. Writing exit makes cmd end, which lets ReadToEnd return instead of
                // waiting forever.
                p.StandardInput.WriteLine("cd /d " + targetDir);
                p.StandardInput.WriteLine("adb devices");
                p.StandardInput.WriteLine("exit");
                string tmp = p.StandardOutput.ReadToEnd();

                FLog.d("adb devices执行输出：" + tmp);

                // cmd echoes each typed command after its prompt. Splitting on "adb devices" and
                // keeping the second piece drops the banner and prompt before the listing.
                string[] nstr = Regex.Split(tmp, "adb devices", RegexOptions.IgnoreCase);
                if (nstr != null && nstr.Length > 1)
                {
                    tmp = nstr[1];
                }

                FLog.d("adb devices执行输出：" + tmp);

                // Newlines are removed first so the whole listing collapses onto one line before
                // the fixed header and daemon-start texts are cut out.
                tmp = tmp.Replace(System.Environment.NewLine, "");
                tmp = tmp.Replace("List of devices attached", "");
                tmp = tmp.Replace("* daemon not running. starting it now on port 5037 ** daemon started successfully *", "");

                FLog.d("adb devices执行输出替换：" + tmp);

                string adbQuery = "";

                // A listing such as "ABC123<tab>device" splits into "ABC123<tab>" and "", and the
                // trimmed first piece becomes -s "ABC123". With no device the word never appears,
                // the split yields one piece, and the method returns false. Only the first listed
                // device is targeted.
                string[] strs = Regex.Split(tmp, "device", RegexOptions.IgnoreCase);

                if (strs != null && strs.Length > 1)
                {
                    tmp = strs[0];
                    // Quotes are stripped from the serial and then put back around it, so the -s
                    // argument stays one token.
                    adbQuery = " -s \"" + tmp.Trim().Replace("\"", "") + "\" ";
                    FLog.d("adb devices执行结果：发现设备");
                }
                else
                {
                    FLog.d("adb devices执行结果：未发现设备");
                    return false;
                }

                FLog.d("准备执行拷贝驱动并授权激活指令");
                // The same Process object is started again as a new cmd session with standard
                // output no longer redirected. Standard error is gathered asynchronously into
                // adbError, which needs BeginErrorReadLine after Start.
                p.StartInfo.RedirectStandardOutput = false;
                string adbError = "";
                p.ErrorDataReceived += (sender, args) => adbError += args.Data + System.Environment.NewLine;
                p.Start();
                p.BeginErrorReadLine();
                p.StandardInput.WriteLine("cd /d " + targetDir);
                p.StandardInput.WriteLine("adb " + adbQuery + "tcpip 5555");
               
                // The tcpip 5555 command restarts the device's adb daemon listening on TCP port
                // 5555. This three-second sleep gives it time to come back before the shell
                // connection.
                Thread.Sleep(3000);
                // Once "adb shell" runs, the lines that follow on stdin are read by the device
                // shell, not by cmd, until the "exit" below leaves it.
                p.StandardInput.WriteLine("adb " + adbQuery + "shell");
                FLog.d("adb " + adbQuery + " shell");
                // Starts an activity on the device with an action extra. It then copies the server
                // binary into /data/local/tmp from two storage locations; when both sources exist,
                // the second copy overwrites the first.
                p.StandardInput.WriteLine("am start -n com.obtaro.flashplay.farsee/com.game.motionelf.activity.ActivityStart --es action \"active_driver\"");
                p.StandardInput.WriteLine("cd /data/local/tmp");
                p.StandardInput.WriteLine("cp /storage/emulated/0/Android/data/com.android.motionelf/server/motionelf_server /data/local/tmp/motionelf_server");
                p.StandardInput.WriteLine("cp /storage/emulated/0/Documents/lannomex/server/motionelf_server /data/local/tmp/motionelf_server");
                // chmod 777 makes the copied file executable. The trailing & runs it in the
                // background so the shell can reach exit.
                p.StandardInput.WriteLine("chmod 777 motionelf_server");
                p.StandardInput.WriteLine("./motionelf_server&");
                FLog.d("./motionelf_server&");
                p.StandardInput.WriteLine("exit");
                //adb指令报错（如设备已断开）时激活失败
                if (Regex.IsMatch(adbError, "error:", RegexOptions.IgnoreCase))
                {
                    // Throwing sends this case down the same catch path as other failures, so it
                    // is logged and the method returns false.
                    throw new Exception(adbError);
                }
                FLog.d("激活完成");
                if (p != null)
                {
                    p.Close();
                }

                return true;

            }
            catch (Exception e)
            {
                FLog.d("adb error:" + e.Message);
            }

            // Reached only after the catch, since the success path closes the process and returns
            // above.
            if (p != null)
            {
                p.Close();
            }

            return false;

        }

        /**
         *根据进程名称杀进程
         */
        public void KillProcessByName(string name)
        {
            // ProcessName omits the .exe extension, so "adb" matches adb.exe. The comparison is
            // case-sensitive, and every match is killed. A failed Kill is only logged, so the loop
            // goes on.
            System.Diagnostics.Process[] proc = System.Diagnostics.Process.GetProcesses();
            for (int i = 0; i <= proc.Length - 1; i++)
            {
                Console.WriteLine("进程名称：" + proc[i].ProcessName);

                if (proc[i].ProcessName == name)
                {
                    FLog.d("准备杀ADB进程：" + name + " pid:" + proc[i].Id);
                    try
                    {
                        proc[i].Kill();
                    }
                    catch (Exception e)
                    {
                        FLog.d("杀ADB进程异常:" + e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// 释放资源文件
        /// </summary>
        /// <param name="resource">资源</param>
        /// <param name="targetPath">释放目录</param>
        private void ReleaseResFile(Byte[] resource, string targetPath)
        {
            // A failed delete is only logged. The CreateNew write then throws because the file
            // still exists; that is logged too, and the old file stays in place. Nothing
            // propagates to CopyAndRunDriver either way.
            if (File.Exists(targetPath))
            {
                try
                {
                    System.IO.File.Delete(targetPath);
                    FLog.d("删除已有文件:" + targetPath);
                }
                catch (Exception e)
                {
                    FLog.d("删除已有文件异常:" + e.Message);
                }
            }

            try
            {
                FileStream fs = new FileStream(targetPath, FileMode.CreateNew);
                fs.Write(resource, 0, resource.Length);
                fs.Close();
                FLog.d("重新释放文件完成" + targetPath);
            }
            catch (Exception e)
            {
                FLog.d("重新释放文件异常:" + e.Message);
            }

        }

        private void SetText(string text)
        {
            Console.WriteLine(text);
        }

        /// <summary>
        /// Wired to the form and to the title strip, logo, title label and background image.
        /// Pressing on any of them drags the borderless window.
        /// </summary>
        private void ActivePhone_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            Console.WriteLine("Form_FormClosing");
            // Undoes the Load registration so the file-backed listener stops receiving Debug
            // output and its file is released.
            Debug.Listeners.Remove(myListener);
            myListener.Dispose();

            //主窗口关闭时，显示主窗口.
            if (this.Owner != null)
            {
                // When the form was shown with an owner, that owner is shown again on close.
                this.Owner.Show();
            }
        }

        private void Btn_close_Click(object sender, EventArgs e)
        {
            // Close first runs Form_FormClosing, and then the application-wide exit helper is
            // called.
            this.Close();
            CommonUtils.ApplicationExit();
        }

        private void Btn_min_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The hover handlers swap each caption button between its pressed and normal images.
        /// </summary>
        private void Btn_close_MouseEnter(object sender, EventArgs e)
        {
            btn_close.BackgroundImage = Resources.bg_button_close_pressed;
        }

        private void Btn_close_MouseLeave(object sender, EventArgs e)
        {
            btn_close.BackgroundImage = Resources.bg_button_close_normal;
        }

        private void Btn_min_MouseEnter(object sender, EventArgs e)
        {
            btn_min.BackgroundImage = Resources.bg_button_scale_pressed;
        }

        private void Btn_min_MouseLeave(object sender, EventArgs e)
        {
            btn_min.BackgroundImage = Resources.bg_button_scale_normal;
        }

        private void Step4_back_Click(object sender, EventArgs e)
        {
            // Closing from the success screen also goes through Form_FormClosing, which shows the
            // owner again.
            CommonUtils.LannomexPost("按钮点击-激活成功-返回首页");
            //close
            this.Close();
        }

        /// <summary>
        /// Each link handler reports its own click string and then opens a web page through the
        /// shell's default handler. Several links share the same two help pages.
        /// </summary>
        private void Buy_utool_Click(object sender, EventArgs e)
        {
            CommonUtils.LannomexPost("链接点击-购买小游");
            Process.Start("http://shop.example/api/web/link?u=1588938485");
        }

        private void Help_1_Click(object sender, EventArgs e)
        {
            CommonUtils.LannomexPost("链接点击-连接设备-查看帮助1");
            Process.Start("http://support.example/detail/6566");
        }

        private void Help_2_Click(object sender, EventArgs e)
        {
            CommonUtils.LannomexPost("链接点击-连接设备-查看帮助2");
            Process.Start("http://support.example/detail/6903");
        }

        private void Help_Open_USB1_Click(object sender, EventArgs e)
        {
            CommonUtils.LannomexPost("链接点击-连接设备-如何开启USB调试");
            Process.Start("http://support.example/detail/6566");
        }

        private void Help_No_Popup_Window_Click(object sender, EventArgs e)
        {
            CommonUtils.LannomexPost("链接点击-连接设备-未出现弹窗");
            Process.Start("http://support.example/detail/6903");
        }

        private void Help_Open_USB2_Click(object sender, EventArgs e)
        {
            CommonUtils.LannomexPost("链接点击-开启映射-如何开启USB调试");
            Process.Start("http://support.example/detail/6566");
        }

        private void Help_Download_Click(object sender, EventArgs e)
        {
            CommonUtils.LannomexPost("链接点击-开启映射-驱动下载");
            Process.Start("http://support.example/detail/6903");
        }
    }
}
