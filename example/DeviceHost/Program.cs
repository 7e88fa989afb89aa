/*
 * Starts a WPF application whose window shows a Device control and drives that same control only
 * through its IDeviceAction interface. Sample calls are made once the window has loaded, and
 * closing the window sends OnExit.
 */
using DeviceUI;
using DeviceUILibrary;
using System;
using System.Windows;

namespace DeviceHost
{
    /// <summary>
    /// 主控的示例：加载设备UI，并依次调用它的各个处理
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF needs the UI thread to be single-threaded apartment before Application and Window
        /// are created.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application objApp = new Application();
            Device objDevice = new Device();
            IDeviceAction objDeviceAction = objDevice;
            Window objWindow = new Window { Title = "DeviceHost", Width = 400, Height = 360, Content = objDevice };

            // 窗口加载后（UI 线程），先初始化，再依次通知各个事件
            objWindow.Loaded += (sender, e) =>
            {
                objDeviceAction.OnInitialize(new DeviceCLS { DEVICE_NAME = "Device1" }, "DeviceUI_Blue", "zh-CN");
                objDeviceAction.OnShow(true, "切换到设备标签页");
                objDeviceAction.OnUpdateData("设备数据已更新");
                // Arrival and removal use the same device path, so the UI sees one device come and
                // go.
                objDeviceAction.OnDeviceArrival(@"USB\VID_1234&PID_5678\0001");
                objDeviceAction.OnDeviceRemoved(@"USB\VID_1234&PID_5678\0001");
                objDeviceAction.OnThemeChanged("DeviceUI_Red");
                objDeviceAction.OnLanguageChanged("en-US");
                // A default, field-less struct is enough to exercise the call.
                objDeviceAction.OnCopyData(new COPYDATASTRUCT());
                objDeviceAction.OnMacroChanged("Macro1");
            };
            // 窗口关闭时，通知设备UI退出
            objWindow.Closing += (sender, e) =>
            {
                objDeviceAction.OnExit();
            };

            // Run shows the window and blocks until the application shuts down.
            objApp.Run(objWindow);
        }
    }
}
