// Stand-in for Plugin.BLE: the phone's Bluetooth LE on the Android host (stubs/Android), whose switch
// gives the state. The one device in range is the SC-502 breath alcohol checker (Sc502Checker.cs).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;

namespace Plugin.BLE
{
    public static class CrossBluetoothLE
    {
        public static IBluetoothLE Current { get; } = new BluetoothLE();
    }

    internal sealed class BluetoothLE : IBluetoothLE
    {
        public BluetoothState State => IsOn ? BluetoothState.On : BluetoothState.Off;

        public IAdapter Adapter { get; } = new Adapter();

        internal static bool IsOn => ((BluetoothManager)Application.Context.GetSystemService(Context.BluetoothService)).Adapter.IsEnabled;
    }

    internal sealed class Adapter : IAdapter
    {
        /// <summary>How often a device in range advertises itself while a scan runs.</summary>
        private const int AdvertisingInterval = 500;

        private readonly Sc502Checker checker = Sc502Checker.Instance;
        private CancellationTokenSource scan;

        public event EventHandler ScanTimeoutElapsed;

        public event EventHandler<DeviceEventArgs> DeviceDiscovered;

        public event EventHandler<DeviceEventArgs> DeviceConnected;

        public event EventHandler<DeviceEventArgs> DeviceDisconnected;

        public int ScanTimeout { get; set; } = 10000;

        public bool IsScanning => scan != null;

        public IReadOnlyList<IDevice> ConnectedDevices => new[] { checker }.Where(d => d.State == DeviceState.Connected).ToList<IDevice>();

        /// <summary>Reports each advertisement heard until the scan is stopped or times out; ends when the scan does.</summary>
        public async Task StartScanningForDevicesAsync()
        {
            var current = new CancellationTokenSource();
            Interlocked.Exchange(ref scan, current)?.Cancel();
            var watch = Stopwatch.StartNew();
            while (!current.IsCancellationRequested && watch.ElapsedMilliseconds < ScanTimeout)
            {
                if (BluetoothLE.IsOn && checker.State == DeviceState.Disconnected)
                {
                    DeviceDiscovered?.Invoke(this, new DeviceEventArgs { Device = checker });
                }
                await Task.Delay(AdvertisingInterval).ConfigureAwait(false);
            }
            if (Interlocked.CompareExchange(ref scan, null, current) == current)
            {
                ScanTimeoutElapsed?.Invoke(this, System.EventArgs.Empty);
            }
        }

        public Task StopScanningForDevicesAsync()
        {
            Interlocked.Exchange(ref scan, null)?.Cancel();
            return Task.CompletedTask;
        }

        /// <summary>
        /// The device argument only names the error and the event in this stub; the one checker is
        /// connected whatever device is passed, unlike Plugin.BLE, which connects the given device.
        /// </summary>
        public async Task ConnectToDeviceAsync(IDevice device)
        {
            checker.State = DeviceState.Connecting;
            await Task.Delay(300).ConfigureAwait(false);
            if (!BluetoothLE.IsOn)
            {
                checker.State = DeviceState.Disconnected;
                throw new DeviceConnectionException($"could not connect to {device.Name}: Bluetooth is off");
            }
            checker.State = DeviceState.Connected;
            DeviceConnected?.Invoke(this, new DeviceEventArgs { Device = device });
            _ = DropWhenSwitchedOffAsync(device);
        }

        /// <summary>The link drops when Bluetooth is switched off while the device is connected.</summary>
        private async Task DropWhenSwitchedOffAsync(IDevice device)
        {
            while (checker.State == DeviceState.Connected && BluetoothLE.IsOn)
            {
                await Task.Delay(AdvertisingInterval).ConfigureAwait(false);
            }
            await DisconnectDeviceAsync(device);
        }

        public Task DisconnectDeviceAsync(IDevice device)
        {
            if (checker.State != DeviceState.Disconnected)
            {
                checker.Disconnect();
                DeviceDisconnected?.Invoke(this, new DeviceEventArgs { Device = device });
            }
            return Task.CompletedTask;
        }
    }
}
