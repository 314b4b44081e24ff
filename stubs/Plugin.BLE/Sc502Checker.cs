// Stand-in for the SC-502 breath alcohol checker, a Bluetooth LE device named SOCIAC_NEO. Its protocol
// is the one the app speaks: after "A" is written to the command characteristic (…0003) it notifies on
// …0002 "W" while it waits for a breath, "M5" to "M1" while the breath is measured, then the result
// frame twice: C (measurements, 4 digits) F (breaths, 4) X (sensor life, 1) D (mg/L × 100, 3; "888" when
// no breath came in its wait) U (unit, "0" = mg/L). The user blows with the screen command "blow VALUE" (mg/L).
using System;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Host;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE
{
    internal sealed class Sc502Checker : IDevice, IService
    {
        private static readonly Guid ServiceId = Guid.Parse("d68c0001-a21b-11e5-8cb8-0002a5d5c51b");

        /// <summary>How often "W" is repeated while waiting, and how long the checker waits for a breath.</summary>
        private const int WaitNotifyInterval = 3000;
        private const int BreathWaitLimit = 60000;

        private readonly Characteristic notify;
        private readonly Characteristic command;
        private CancellationTokenSource measuring;
        private TaskCompletionSource<decimal> breath;
        private int measurements;
        private int breaths;

        static Sc502Checker() => Screen.AddCommand("blow", Blow);

        private Sc502Checker()
        {
            notify = new Characteristic(Guid.Parse("d68c0002-a21b-11e5-8cb8-0002a5d5c51b"), false, null);
            command = new Characteristic(Guid.Parse("d68c0003-a21b-11e5-8cb8-0002a5d5c51b"), true, Command);
        }

        /// <summary>The one checker in range of the phone.</summary>
        public static Sc502Checker Instance { get; } = new Sc502Checker();

        public Guid Id { get; } = Guid.Parse("00000000-0000-0000-0000-c0a8502502a1");

        public string Name => "SOCIAC_NEO";

        public DeviceState State { get; set; }

        public Task<IService> GetServiceAsync(Guid id) => Task.FromResult<IService>(id == ServiceId ? this : null);

        public Task<ICharacteristic> GetCharacteristicAsync(Guid id)
            => Task.FromResult<ICharacteristic>(id == notify.Id ? notify : id == command.Id ? command : null);

        public void Dispose()
        {
        }

        /// <summary>Disconnecting ends a measurement and the notifications.</summary>
        public void Disconnect()
        {
            State = DeviceState.Disconnected;
            Interlocked.Exchange(ref measuring, null)?.Cancel();
            breath?.TrySetCanceled();
            notify.Notifying = false;
        }

        private void Command(byte[] data)
        {
            if (Encoding.UTF8.GetString(data) == "A")
            {
                var cancel = new CancellationTokenSource();
                Interlocked.Exchange(ref measuring, cancel)?.Cancel();
                breath = new TaskCompletionSource<decimal>(TaskCreationOptions.RunContinuationsAsynchronously);
                var blown = breath.Task;
                Task.Run(() => MeasureAsync(blown, cancel.Token));
            }
        }

        /// <summary>blow VALUE: breathes into the checker while it waits, with that much alcohol (mg/L).</summary>
        private static void Blow(string value)
        {
            if (!decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var mgPerLitre) || mgPerLitre < 0 || mgPerLitre > 9.99m)
            {
                throw new ScreenException("blow a value in mg/L from 0.00 to 9.99");
            }
            if (Instance.breath?.TrySetResult(mgPerLitre) != true)
            {
                throw new ScreenException("the alcohol checker is not waiting for a breath");
            }
        }

        private async Task MeasureAsync(Task<decimal> blown, CancellationToken cancel)
        {
            try
            {
                measurements++;
                var waited = 0;
                while (!blown.IsCompleted && waited < BreathWaitLimit)
                {
                    Notify("W");
                    await Task.WhenAny(blown, Task.Delay(WaitNotifyInterval, cancel)).ConfigureAwait(false);
                    cancel.ThrowIfCancellationRequested();
                    waited += WaitNotifyInterval;
                }
                var alcohol = "888";
                if (blown.IsCompleted)
                {
                    breaths++;
                    for (var count = 5; count >= 1; count--)
                    {
                        Notify("M" + count);
                        await Task.Delay(1000, cancel).ConfigureAwait(false);
                    }
                    alcohol = ((int)(blown.Result * 100)).ToString("000");
                }
                else
                {
                    breath.TrySetCanceled();
                }
                var frame = $"C{measurements % 10000:0000}F{breaths % 10000:0000}X0D{alcohol}U0";
                Notify(frame);
                await Task.Delay(500, cancel).ConfigureAwait(false);
                Notify(frame);
            }
            catch (OperationCanceledException)
            {
            }
        }

        private void Notify(string text) => notify.Update(Encoding.UTF8.GetBytes(text));

        private sealed class Characteristic : ICharacteristic, IDescriptor
        {
            private static readonly Guid ClientConfiguration = Guid.Parse("00002902-0000-1000-8000-00805f9b34fb");
            private readonly Action<byte[]> written;

            public Characteristic(Guid id, bool canWrite, Action<byte[]> written)
            {
                Id = id;
                CanWrite = canWrite;
                this.written = written;
            }

            public event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;

            public Guid Id { get; }

            public byte[] Value { get; private set; }

            public bool CanWrite { get; }

            public bool Notifying { get; set; }

            public Task StartUpdatesAsync()
            {
                Notifying = true;
                return Task.CompletedTask;
            }

            public Task StopUpdatesAsync()
            {
                Notifying = false;
                return Task.CompletedTask;
            }

            public Task<IDescriptor> GetDescriptorAsync(Guid id) => Task.FromResult<IDescriptor>(id == ClientConfiguration ? this : null);

            /// <summary>The client configuration descriptor: non-zero switches notifications on.</summary>
            Task IDescriptor.WriteAsync(byte[] data)
            {
                Notifying = data[0] != 0;
                return Task.CompletedTask;
            }

            public Task<bool> WriteAsync(byte[] data)
            {
                if (!CanWrite)
                {
                    throw new InvalidOperationException("the characteristic cannot be written");
                }
                written(data);
                return Task.FromResult(true);
            }

            public void Update(byte[] value)
            {
                Value = value;
                if (Notifying)
                {
                    ValueUpdated?.Invoke(this, new CharacteristicUpdatedEventArgs(this));
                }
            }
        }
    }
}
