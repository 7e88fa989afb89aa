// Stand-in for the host program's (主控) contract library DeviceUILibrary, which no registry
// serves: only the members that the device UI module and the example host use.
namespace DeviceUILibrary
{
    /// <summary>
    /// 主控调用设备UI的接口
    /// </summary>
    public interface IDeviceAction
    {
        void OnCopyData(COPYDATASTRUCT stuCopyData);
        bool OnInitialize(object objJson, string strTheme, string strLanguage);
        void OnExit();
        void OnUpdateData(string strContext);
        bool OnDeviceArrival(string strDevicePath);
        bool OnDeviceRemoved(string strDevicePath);
        void OnShow(bool bShow, string strContext);
        void OnThemeChanged(string strNewTheme);
        void OnLanguageChanged(string strNewLanguage);
        void OnMacroChanged(string strMacro);
    }

    /// <summary>
    /// 设备数据
    /// </summary>
    public class DeviceCLS
    {
        public string DEVICE_NAME;    //设备名称
    }

    /// <summary>
    /// 主控 -> 设备UI 的消息数据
    /// </summary>
    public struct COPYDATASTRUCT
    {
    }
}
