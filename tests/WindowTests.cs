/*
 * Runs the program's window under xUnit from a separate thread and checks which controls each step
 * shows. Each test starts the entry point on its own STA thread, waits for the window, and ends by
 * closing it and joining that thread. Controls are read, and their events raised, only through
 * window.Invoke. Activation tests set environment variables and the default web proxy before
 * clicking. Both are process-wide, so parallel test runs are turned off.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ActiveTool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class WindowTests : IDisposable
{
    readonly Thread ui;
    readonly ActivityPhoneActive window;
    /// <summary>
    /// The TEMP directory that Activate chooses; it stays null when no activation ran, so Dispose
    /// deletes nothing.
    /// </summary>
    string temp;

    /// <summary>
    /// Step-one controls, shared by the start test and the retry test.
    /// </summary>
    static readonly string[] StepOne = { "step1_btn_start", "step1_help_1", "step1_help_2", "step1_how_open_usb", "step1_no_popup_window" };

    // Starts the program as a user does: its entry point on a thread of its own, then the window it opens.
    public WindowTests()
    {
        // Main takes no parameters, hence the null arguments; Application.Run blocks this thread
        // until the window closes.
        ui = new Thread(() => typeof(ActivityPhoneActive).Assembly.EntryPoint.Invoke(null, null));
        // The [STAThread] attribute only applies at process start, so a thread that hosts forms
        // must be set to STA by hand.
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        // Polls for at most 200 × 50 ms = 10 s; the wait needs a created handle because Invoke
        // throws without one.
        for (int i = 0; i < 200 && (window == null || !window.IsHandleCreated); i++)
        {
            Thread.Sleep(50);
            window = Application.OpenForms.Count > 0 ? (ActivityPhoneActive)Application.OpenForms[0] : null;
        }
        Assert.NotNull(window);
    }

    public void Dispose()
    {
        // Tests that close or back out have already ended the thread, and Invoke on a closed
        // window would fail.
        if (ui.IsAlive)
        {
            window.Invoke(new Action(window.Close));
        }
        Assert.True(ui.Join(10000));
        if (temp != null)
        {
            Directory.Delete(temp, true);
        }
    }

    Control Find(string name)
    {
        // Searches direct children by Name and yields null when nothing matches.
        return window.Controls[name];
    }

    T OnUi<T>(Func<T> read)
    {
        return (T)window.Invoke(read);
    }

    // Raises a control's event the way a mouse does, through its protected On… method.
    void Raise(string control, string method)
    {
        Control c = Find(control);
        // Asking for an exact EventArgs parameter picks the protected single-argument overload,
        // such as OnClick(EventArgs).
        MethodInfo on = typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null);
        window.Invoke(new Action(() => on.Invoke(c, new object[] { EventArgs.Empty })));
    }

    bool Visible(string name)
    {
        return OnUi(() => Find(name).Visible);
    }

    [Fact]
    public void StartShowsStepOne()
    {
        Assert.True(OnUi(() => window.Visible));
        // An image check confirms the background was loaded.
        Assert.NotNull(OnUi(() => ((PictureBox)Find("bg_image")).BackgroundImage));
        Assert.Equal("开启映射", OnUi(() => Find("step1_btn_start").Text));
        foreach (string name in new[] { "buy_utool", "btn_min", "btn_close", "label2" }.Concat(StepOne))
        {
            Assert.True(Visible(name), name);
        }
        foreach (string name in new[] { "step2_notice", "step2_image_connecting", "step3_btn_retry", "step4_back" })
        {
            Assert.False(Visible(name), name);
        }
    }

    [Fact]
    public void CloseSwapsOnHoverAndEndsTheProgram()
    {
        AssertHoverSwaps("btn_close");
        Raise("btn_close", "OnClick");
        // Closing must end the message loop, not just hide the window.
        Assert.True(ui.Join(10000));
        Assert.Empty(Application.OpenForms);
    }

    [Fact]
    public void MinimizeSwapsOnHoverAndMinimizes()
    {
        AssertHoverSwaps("btn_min");
        Raise("btn_min", "OnClick");
        // Minimizing is polled for up to 5 s rather than read once.
        Assert.True(SpinWait.SpinUntil(() => OnUi(() => window.WindowState) == FormWindowState.Minimized, 5000));
    }

    void AssertHoverSwaps(string button)
    {
        Func<object> image = () => ((PictureBox)Find(button)).BackgroundImage;
        object normal = OnUi(image);
        Raise(button, "OnMouseEnter");
        object pressed = OnUi(image);
        Raise(button, "OnMouseLeave");
        Assert.NotNull(pressed);
        // Leaving must replace the hover image, though not necessarily with the same object as
        // before.
        Assert.NotSame(normal, pressed);
        Assert.NotSame(pressed, OnUi(image));
    }

    [Fact]
    public void ButtonClickPostsItsUsageEvent()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // Port 0 lets the OS choose a free port; WebClient sends through the default proxy, so the
        // event post arrives at this listener.
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        try
        {
            Activate(null);
            string record = ReceivePost(listener);
            Assert.Contains("\"Action\":\"按钮点击-连接设备-开启映射\"", record);
            // The serializer writes unset fields as null, so this confirms every field was filled.
            Assert.DoesNotContain("null", record);
        }
        finally
        {
            listener.Stop();
            // Null means no proxy at all, not the system one.
            WebRequest.DefaultWebProxy = null;
        }
    }

    // Clicks 开启映射 with these phones attached (ADB_DEVICES, read by the adb stand-in) and a TEMP
    // of its own, checks the connecting step, and waits until the activation has ended.
    void Activate(string devices, string lost = null)
    {
        temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        // Child processes started after this point inherit the changed environment.
        Environment.SetEnvironmentVariable("TEMP", temp);
        Environment.SetEnvironmentVariable("ADB_DEVICES", devices);
        Environment.SetEnvironmentVariable("ADB_LOST", lost);
        Raise("step1_btn_start", "OnClick");
        // Invoke returns after the click handler, so step two must already show.
        Assert.True(Visible("step2_notice") && Visible("step2_image_connecting") && !Visible("step1_btn_start"));
        Assert.True(SpinWait.SpinUntil(() => !Visible("step2_notice"), 30000));
        Assert.False(Visible("step2_image_connecting"));
    }

    [Fact]
    public void ActivationWithAPhoneEndsOnStepFour()
    {
        Activate("R58M123 emulator-5554");
        Assert.True(Visible("step4_back"));
        Assert.False(Visible("step3_btn_retry"));
        Assert.Equal("返回首页", OnUi(() => Find("step4_back").Text));
    }

    [Theory]
    [InlineData(null, null)]
    [InlineData("R58M123", "R58M123")] // listed, then gone before tcpip and shell
    public void ActivationThatFailsEndsOnStepThree(string devices, string lost)
    {
        Activate(devices, lost);
        foreach (string name in new[] { "step3_btn_retry", "step3_how_open_usb", "step3_driver_download" })
        {
            Assert.True(Visible(name), name);
        }
        Assert.False(Visible("step4_back"));
    }

    [Fact]
    public void RetryGoesBackToStepOne()
    {
        Activate(null);
        Raise("step3_btn_retry", "OnClick");
        foreach (string name in StepOne)
        {
            Assert.True(Visible(name), name);
        }
        Assert.False(Visible("step3_btn_retry") || Visible("step3_how_open_usb") || Visible("step3_driver_download"));
    }

    [Fact]
    public void BackOnStepFourEndsTheProgram()
    {
        Activate("R58M123");
        Assert.True(Visible("step4_back"));
        Raise("step4_back", "OnClick");
        Assert.True(ui.Join(10000));
    }

    [Fact]
    public void BackShowsTheOwnerWindow()
    {
        // The owner is created and assigned on the UI thread, which owns the window.
        Form owner = OnUi(() =>
        {
            Form f = new Form();
            window.Owner = f;
            return f;
        });
        // OnClick runs even though step four is hidden.
        Raise("step4_back", "OnClick");
        Assert.True(ui.Join(10000));
        Assert.True(owner.Visible);
        owner.Dispose();
    }

    // Accepts one HTTP request on the listener, answers 200 and returns the request's body.
    static string ReceivePost(TcpListener listener)
    {
        // Waiting on Pending keeps AcceptTcpClient from blocking past 10 s.
        Assert.True(SpinWait.SpinUntil(listener.Pending, 10000));
        using (TcpClient client = listener.AcceptTcpClient())
        {
            NetworkStream stream = client.GetStream();
            MemoryStream request = new MemoryStream();
            byte[] buffer = new byte[4096];
            int bodyStart = -1, length = 0;
            // Reads until the blank line that ends the headers has arrived and the full body
            // length is buffered.
            while (bodyStart < 0 || request.Length < bodyStart + length)
            {
                int n = stream.Read(buffer, 0, buffer.Length);
                Assert.True(n > 0);
                request.Write(buffer, 0, n);
                // ASCII decoding gives one char per byte, so string indices are also byte offsets
                // into the request.
                string head = Encoding.ASCII.GetString(request.ToArray());
                bodyStart = head.IndexOf("\r\n\r\n");
                if (bodyStart >= 0)
                {
                    bodyStart += 4;
                    // 15 is the length of "Content-Length:"; for "Content-Length: 57\r\n",
                    // trimming the rest of the line gives 57.
                    int at = head.IndexOf("Content-Length:", StringComparison.OrdinalIgnoreCase) + 15;
                    length = int.Parse(head.Substring(at, head.IndexOf('\r', at) - at).Trim());
                }
            }
            byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\n\r\n");
            stream.Write(ok, 0, ok.Length);
            // The body is decoded as UTF-8 because the action text is Chinese.
            return Encoding.UTF8.GetString(request.ToArray(), bodyStart, length);
        }
    }
}
