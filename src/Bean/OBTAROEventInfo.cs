/*
 * Carries the five string fields of one event record: uid, app version, OS version, OS bitness and
 * action type. Each property passes straight through to its backing field with no validation or
 * defaults, so an unset field reads as null and callers must fill every field they need.
 */
namespace ActiveTool.Bean
{
    class OBTAROEventInfo
    {
        //触控板UID
        private string uid;
        //摄控板App版本
        private string appVersion;
        //操作系统版本
        private string osVersion;
        //操作系统位数
        private string osBit;
        //操作类型
        private string action;

        public string Uid
        {
            get
            {
                return uid;
            }

            set
            {
                uid = value;
            }
        }

        public string AppVersion
        {
            get
            {
                return appVersion;
            }

            set
            {
                appVersion = value;
            }
        }

        public string OsVersion
        {
            get
            {
                return osVersion;
            }

            set
            {
                osVersion = value;
            }
        }

        /// <summary>
        /// Bitness is kept as a string rather than a number, so its format is whatever the caller
        /// writes.
        /// </summary>
        public string OsBit
        {
            get
            {
                return osBit;
            }

            set
            {
                osBit = value;
            }
        }

        public string Action
        {
            get
            {
                return action;
            }

            set
            {
                action = value;
            }
        }
    }
}
