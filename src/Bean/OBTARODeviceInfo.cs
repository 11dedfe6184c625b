/*
 * A plain data holder for a device's firmware version, battery percentage and numeric id. Each
 * property reads and writes its backing field directly with no checks, so any string or int,
 * including null or a negative number, is stored as given.
 */
namespace ActiveTool.Bean
{
    /**摇杆宝设备信息*/
    public class OBTARODeviceInfo
    {
        private string firmwareVersion;
        /*电量*/
        private int batteryPercent;
        /// <summary>
        /// Reads as 0 until DeviceId is set.
        /// </summary>
        private int deviceId;
        /**摇杆宝固件版本*/

        public string FirmwareVersion
        {
            get
            {
                return firmwareVersion;
            }

            set
            {
                firmwareVersion = value;
            }
        }
        /**摇杆宝电量百分比*/

        public int BatteryPercent
        {
            get
            {
                return batteryPercent;
            }

            set
            {
                batteryPercent = value;
            }
        }

        public int DeviceId
        {
            get
            {
                return deviceId;
            }

            set
            {
                deviceId = value;
            }
        }
    }
}
