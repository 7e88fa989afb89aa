/*
 * A WPF user control that serves as the device-facing UI behind the IDeviceAction callbacks.
 * OnInitialize stores the device data, and every later callback reads the device name from it.
 * Each callback shows a modal message box describing the call and its arguments. The catch blocks
 * rethrow, so any exception reaches the caller.
 */
using DeviceUILibrary;
using System;
using System.Windows.Controls;

namespace DeviceUI
{
    /// <summary>
    /// Device.xaml 的交互逻辑
    /// </summary>
    public partial class Device : UserControl, IDeviceAction
    {
        /// <summary>
        /// Null until OnInitialize assigns it, so every handler except OnCopyData throws
        /// NullReferenceException if it is called before initialization.
        /// </summary>
        public DeviceCLS mDeviceCLS;    //设备数据

        public Device()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 9. 消息传递
        /// 主控 -> 设备UI
        /// </summary>
        /// <param name="stuCopyData"></param>
        public void OnCopyData(COPYDATASTRUCT stuCopyData)
        {
            try
            {
                // Does not touch mDeviceCLS, so this is the only handler that works before
                // OnInitialize.
                System.Windows.MessageBox.Show("消息处理通知：" + stuCopyData.ToString());
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 1. 设备UI初始化
        /// </summary>
        /// <param name="objJson">设备数据</param>
        /// <param name="strTheme">界面的风格：DeviceUI_Blue/DeviceUI_Red/......</param>
        /// <param name="strLanguage">语言：zh-CN/en-US/......</param>
        /// <returns>true-完成加载处理；false-未完成加载处理</returns>
        public bool OnInitialize(object objJson, string strTheme, string strLanguage)
        {
            // The cast is outside the try. A non-DeviceCLS argument throws InvalidCastException
            // here. A null argument casts to null and then fails at DEVICE_NAME below.
            mDeviceCLS = (DeviceCLS)objJson;
            bool blnRes = false;
            try
            {
                // MessageBox.Show is modal, so the host's call blocks until the user dismisses the
                // box.
                System.Windows.MessageBox.Show(mDeviceCLS.DEVICE_NAME + "：加载 设备UI 的初始化处理。\n界面的风格：" + strTheme + "\n语言：" + strLanguage);
                // Runs only after the box closes. It writes the fixed "[v1.3] " tag plus the
                // device name into the control's text block.
                txbDeviceUI.Text = "[v1.3] " + mDeviceCLS.DEVICE_NAME + "：完成初始化处理";
                blnRes = true;
            }
            catch (Exception ex) { throw ex; }

            // Because the catch rethrows, the method either returns true or throws, so false does
            // not come back in practice.
            return blnRes;
        }

        /// <summary>
        /// 2. 退出
        /// </summary>
        public void OnExit()
        {
            try
            {
                // Still reads mDeviceCLS, so exiting before initialization throws.
                System.Windows.MessageBox.Show(mDeviceCLS.DEVICE_NAME + "：设备UI模块退出的处理。");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 3. 更新数据
        /// </summary>
        /// <param name="strContext">更新内容</param>
        public void OnUpdateData(string strContext)
        {
            try
            {
                // The notification text is shown verbatim after the device name.
                System.Windows.MessageBox.Show(mDeviceCLS.DEVICE_NAME + "：重新刷新 UI 上的数据 (应用到所有设备)\n更新内容：" + strContext);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 4. 插入设备
        /// </summary>
        /// <param name="strDevicePath">插入的设备路径</param>
        /// <returns>true-处理完成；false-未处理</returns>
        public bool OnDeviceArrival(string strDevicePath)
        {
            bool blnRes = false;
            try
            {
                // Only displays the path; no device list or state is kept here.
                System.Windows.MessageBox.Show(mDeviceCLS.DEVICE_NAME + "：插入设备时的处理。\n设备路径：" + strDevicePath);
                // Set only after the box closes, so true means the message was shown.
                blnRes = true;
            }
            catch (Exception ex) { throw ex; }

            return blnRes;
        }

        /// <summary>
        /// 5. 删除设备
        /// </summary>
        /// <param name="strDevicePath">删除的设备路径</param>
        /// <returns>true-处理完成；false-未处理</returns>
        public bool OnDeviceRemoved(string strDevicePath)
        {
            bool blnRes = false;
            try
            {
                // Mirrors OnDeviceArrival: shows the removed path and returns true unless showing
                // fails.
                System.Windows.MessageBox.Show(mDeviceCLS.DEVICE_NAME + "：删除设备时的处理。\n设备路径：" + strDevicePath);
                blnRes = true;
            }
            catch (Exception ex) { throw ex; }

            return blnRes;
        }

        /// <summary>
        /// 6. 显示/隐藏当前设备UI标签页
        /// </summary>
        /// <param name="bShow">true-显示；false-隐藏</param>
        /// <param name="strContext">传递的信息</param>
        public void OnShow(bool bShow, string strContext)
        {
            try
            {
                // bShow is only reported. The control's visibility is not changed by this handler.
                System.Windows.MessageBox.Show(mDeviceCLS.DEVICE_NAME + "：显示/隐藏UI模块的处理\n是否显示：" + bShow.ToString() + "\n通知内容：" + strContext);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 7. 切换 UI 风格
        /// </summary>
        /// <param name="strNewTheme">新风格</param>
        public void OnThemeChanged(string strNewTheme)
        {
            try
            {
                // The new theme is only reported, not applied to any resources.
                System.Windows.MessageBox.Show(mDeviceCLS.DEVICE_NAME + "：UI风格切换的处理。\n切换的新风格：" + strNewTheme);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 8. 切换 UI 语言
        /// </summary>
        /// <param name="strNewLanguage">新语言</param>
        public void OnLanguageChanged(string strNewLanguage)
        {
            try
            {
                // The new language is only reported; the displayed text is not re-localized.
                System.Windows.MessageBox.Show(mDeviceCLS.DEVICE_NAME + "：UI语言切换的处理。\n切换的新语言：" + strNewLanguage);
            }
            catch (Exception ex) { throw ex; }
        }
        
        /// <summary>
        /// 10. Macro内容修改变更的通知
        /// </summary>
        /// <param name="strMacro"></param>
        public void OnMacroChanged(string strMacro)
        {
            try
            {
                // The macro content is shown as passed, with no parsing or storage.
                System.Windows.MessageBox.Show(mDeviceCLS.DEVICE_NAME + "：Macro修改变更的处理。\nMacro内容：" + strMacro);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
