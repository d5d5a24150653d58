/*
 * Plain snapshot of device details. From copies a DeviceInfo plugin instance into plain properties
 * and turns the device type and time zone into strings.
 */
using System;

namespace PrivaRel.Core.Models
{
    public class DeviceInfoModel
    {
        public string DeviceId { get; set; }
        public string DeviceType { get; set; }
        public string FirmwareVersion { get; set; }
        public string HardwareVersion { get; set; }
        public bool IsTablet { get; set; }
        public string LanguageCode { get; set; }
        public string Manufacturer { get; set; }
        public string Name { get; set; }
        public string Orientation { get; set; }
        public string TimeZone { get; set; }
        /// <summary>
        /// The offset is copied as the plugin reports it, without conversion.
        /// </summary>
        public double TimeZoneOffset { get; set; }
        public long TotalMemory { get; set; }

        /// <summary>
        /// deviceInfo must be non-null. A null TimeZone gives a null TimeZone string, and
        /// DeviceType is stored as its ToString text.
        /// </summary>
        public static DeviceInfoModel From(Cheesebaron.MvxPlugins.DeviceInfo.IDeviceInfo deviceInfo)
        {
            return new DeviceInfoModel()
            {
                DeviceId = deviceInfo.DeviceId,
                DeviceType = deviceInfo.DeviceType.ToString(),
                FirmwareVersion = deviceInfo.FirmwareVersion,
                HardwareVersion = deviceInfo.HardwareVersion,
                IsTablet = deviceInfo.IsTablet,
                LanguageCode = deviceInfo.LanguageCode,
                Manufacturer = deviceInfo.Manufacturer,
                Name = deviceInfo.Name,
                TimeZone = deviceInfo.TimeZone?.ToString(),
                TimeZoneOffset = deviceInfo.TimeZoneOffset,
                TotalMemory = deviceInfo.TotalMemory,
            };
        }
    }
}
