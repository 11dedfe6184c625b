/*
 * Reports whether the operating system, not this process, is 64-bit.
 */
using System;

namespace ActiveTool.Tool
{
    class WinUtils
    {
        //操作系统是否为64位
        public static bool Is64Bit()
        {
            return Environment.Is64BitOperatingSystem;
        }
    }
}
