namespace ActiveTool.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ActiveTool.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static byte[] adb36
        {
            get
            {
                object obj = ResourceManager.GetObject("adb36", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] adb41
        {
            get
            {
                object obj = ResourceManager.GetObject("adb41", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] AdbWinApi36
        {
            get
            {
                object obj = ResourceManager.GetObject("AdbWinApi36", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] AdbWinApi41
        {
            get
            {
                object obj = ResourceManager.GetObject("AdbWinApi41", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] AdbWinUsbApi36
        {
            get
            {
                object obj = ResourceManager.GetObject("AdbWinUsbApi36", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] AdbWinUsbApi41
        {
            get
            {
                object obj = ResourceManager.GetObject("AdbWinUsbApi41", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap bg_button_close_normal
        {
            get
            {
                object obj = ResourceManager.GetObject("bg_button_close_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bg_button_close_pressed
        {
            get
            {
                object obj = ResourceManager.GetObject("bg_button_close_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bg_button_phone
        {
            get
            {
                object obj = ResourceManager.GetObject("bg_button_phone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bg_button_scale_normal
        {
            get
            {
                object obj = ResourceManager.GetObject("bg_button_scale_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bg_button_scale_pressed
        {
            get
            {
                object obj = ResourceManager.GetObject("bg_button_scale_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bg_button_simulater
        {
            get
            {
                object obj = ResourceManager.GetObject("bg_button_simulater", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bg_buy_utool
        {
            get
            {
                object obj = ResourceManager.GetObject("bg_buy_utool", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static byte[] cmd36
        {
            get
            {
                object obj = ResourceManager.GetObject("cmd36", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] cmd41
        {
            get
            {
                object obj = ResourceManager.GetObject("cmd41", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap HighVersion_1
        {
            get
            {
                object obj = ResourceManager.GetObject("HighVersion_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HighVersion_2
        {
            get
            {
                object obj = ResourceManager.GetObject("HighVersion_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HighVersion_3
        {
            get
            {
                object obj = ResourceManager.GetObject("HighVersion_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap HighVersion_4
        {
            get
            {
                object obj = ResourceManager.GetObject("HighVersion_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_checkbox_no
        {
            get
            {
                object obj = ResourceManager.GetObject("icon_checkbox_no", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_checkbox_yes
        {
            get
            {
                object obj = ResourceManager.GetObject("icon_checkbox_yes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap image_connected
        {
            get
            {
                object obj = ResourceManager.GetObject("image_connected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap image_connecting
        {
            get
            {
                object obj = ResourceManager.GetObject("image_connecting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap loading
        {
            get
            {
                object obj = ResourceManager.GetObject("loading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo
        {
            get
            {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap logo_white_color
        {
            get
            {
                object obj = ResourceManager.GetObject("logo_white_color", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap small_black_close
        {
            get
            {
                object obj = ResourceManager.GetObject("small_black_close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap small_black_scale
        {
            get
            {
                object obj = ResourceManager.GetObject("small_black_scale", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
