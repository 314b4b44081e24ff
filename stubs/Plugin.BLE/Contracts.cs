// Stand-in for Plugin.BLE's abstractions: the types and members the app calls.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE.Abstractions
{
    public enum DeviceState
    {
        Disconnected,
        Connecting,
        Connected
    }
}

namespace Plugin.BLE.Abstractions.Contracts
{
    /// <summary>
    /// Only On and Off exist in this stub, unlike Plugin.BLE, which also has states such as
    /// TurningOn and Unavailable.
    /// </summary>
    public enum BluetoothState
    {
        On,
        Off
    }

    public interface IBluetoothLE
    {
        BluetoothState State { get; }

        IAdapter Adapter { get; }
    }

    public interface IAdapter
    {
        event EventHandler ScanTimeoutElapsed;

        event EventHandler<DeviceEventArgs> DeviceDiscovered;

        event EventHandler<DeviceEventArgs> DeviceConnected;

        event EventHandler<DeviceEventArgs> DeviceDisconnected;

        /// <summary>How long a scan runs, in milliseconds.</summary>
        int ScanTimeout { get; set; }

        bool IsScanning { get; }

        IReadOnlyList<IDevice> ConnectedDevices { get; }

        Task StartScanningForDevicesAsync();

        Task StopScanningForDevicesAsync();

        Task ConnectToDeviceAsync(IDevice device);

        Task DisconnectDeviceAsync(IDevice device);
    }

    public interface IDevice
    {
        Guid Id { get; }

        string Name { get; }

        DeviceState State { get; }

        Task<IService> GetServiceAsync(Guid id);
    }

    public interface IService : IDisposable
    {
        Task<ICharacteristic> GetCharacteristicAsync(Guid id);
    }

    public interface ICharacteristic
    {
        event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;

        byte[] Value { get; }

        bool CanWrite { get; }

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();

        Task<IDescriptor> GetDescriptorAsync(Guid id);

        Task<bool> WriteAsync(byte[] data);
    }

    public interface IDescriptor
    {
        Task WriteAsync(byte[] data);
    }
}

namespace Plugin.BLE.Abstractions.EventArgs
{
    using Plugin.BLE.Abstractions.Contracts;

    public class DeviceEventArgs : System.EventArgs
    {
        public IDevice Device { get; set; }
    }

    public class CharacteristicUpdatedEventArgs : System.EventArgs
    {
        public CharacteristicUpdatedEventArgs(ICharacteristic characteristic) => Characteristic = characteristic;

        public ICharacteristic Characteristic { get; }
    }
}

namespace Plugin.BLE.Abstractions.Exceptions
{
    public class DeviceConnectionException : Exception
    {
        public DeviceConnectionException(string message) : base(message)
        {
        }
    }
}
