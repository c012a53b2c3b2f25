/*
 * Names the Windows WM_DEVICECHANGE message number and the device-event codes that accompany it,
 * so a form's WndProc can compare Message.Msg and Message.WParam against these names instead of
 * bare numbers. The class holds only constants.
 */
using System.Windows.Forms;

namespace IniIO
{
    public class UsbDevice
    {
        #region 属性
        /// <summary>
        /// Only this value is a message number; each DBT_ code is compared with the WParam of that
        /// message.
        /// </summary>
        public const int WM_DEVICECHANGE = 0x0219;                // usb状态已发生改变
        public const int DBT_DEVICEARRIVAL = 0x8000;              // 新设备已经连接
        public const int DBT_CONFIGCHANGECANCELED = 0x0019;       // 更改配置的请求已被取消
        public const int DBT_CONFIGCHANGED = 0x0018;              // 当前配置已更改 
        public const int DBT_CUSTOMEVENT = 0x8006;                // 自定义事件发生  
        public const int DBT_DEVICEQUERYREMOVE = 0x8001;          // 请求删除设备，可以拒绝
        public const int DBT_DEVICEQUERYREMOVEFAILED = 0x8002;    // 请求被取消  
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;       // 设备已被删除
        public const int DBT_DEVICEREMOVEPENDING = 0x8003;        // 设备即将被删除
        public const int DBT_DEVICETYPESPECIFIC = 0x8005;         // 设备类型指定的事件
        public const int DBT_DEVNODES_CHANGED = 7;                // 设备已添加或删除

        public const int DBT_QUERYCHANGECONFIG = 0x17;            // 请求更改当前配置
        public const int DBT_USERDEFINED = 65535;                 // 用户定义的事件
        #endregion
    }
}
