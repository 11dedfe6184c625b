/*
 * Holds one fixed HTTP endpoint string for event statistics.
 */
namespace ActiveTool.Tool
{
    class Constant
    {
        //事件统计:
        public const string URL_POST_EVENT = "http://data.example/api/emulator/index";
    }
}
