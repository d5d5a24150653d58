// Stands in for Cheesebaron.MvxPlugins DeviceInfo and Connectivity: the interfaces the platform implements
// (the host registers IDeviceInfo, and IConnectivity as a BaseConnectivity).
using System.ComponentModel;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;

namespace Cheesebaron.MvxPlugins.DeviceInfo
{
    /// <summary>The kinds the core compares against.</summary>
    public enum DeviceType
    {
        Android,
        Phone,
        Tablet,
        iOS,
        Ios,
        Mobile
    }

    public interface IDeviceInfo
    {
        DeviceType DeviceType { get; }
        string DeviceId { get; }
        string FirmwareVersion { get; }
        string HardwareVersion { get; }
        bool IsTablet { get; }
        string LanguageCode { get; }
        string Manufacturer { get; }
        string Name { get; }
        string TimeZone { get; }
        double TimeZoneOffset { get; }
        long TotalMemory { get; }
    }

    /// <summary>The device type of the registered IDeviceInfo.</summary>
    public static class DeviceInfo
    {
        public static DeviceType DeviceType
        {
            get { return Mvx.Resolve<IDeviceInfo>().DeviceType; }
        }
    }
}

namespace Cheesebaron.MvxPlugins.Connectivity
{
    public interface IConnectivity : INotifyPropertyChanged
    {
        bool IsConnected { get; }
    }

    /// <summary>The platform sets IsConnected; a change raises PropertyChanged("IsConnected").</summary>
    public abstract class BaseConnectivity : MvxNotifyPropertyChanged, IConnectivity
    {
        private bool _isConnected;

        public bool IsConnected
        {
            get { return _isConnected; }
            protected set { SetProperty(ref _isConnected, value); }
        }
    }
}
