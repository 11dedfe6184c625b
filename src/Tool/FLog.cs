using System;
using System.Diagnostics;

namespace ActiveTool.Tool
{
    /// <summary>
    /// Step log: each line goes to the debug trace and to the console.
    /// </summary>
    class FLog
    {
        public static void d(string msg)
        {
            Debug.WriteLine(msg);
            Console.WriteLine(msg);
        }
    }
}
