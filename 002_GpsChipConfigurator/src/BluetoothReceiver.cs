/*
 * Matches each broadcast's action against four Bluetooth actions and raises the matching event
 * synchronously inside OnReceive; any other action is ignored.
 */
using System;
using Android.Bluetooth;
using Android.Content;

namespace GpsChipConfigurator
{
    /// <summary>
    /// Turns the Bluetooth broadcasts that BluetoothDialog registers for into events.
    /// </summary>
    public class BluetoothReceiver : BroadcastReceiver
    {
        public event EventHandler<DeviceFoundEventArgs> DeviceFound;
        public event EventHandler DiscoveryStarted;
        public event EventHandler DiscoveryFinished;
        public event EventHandler<BondStateChangedEventArgs> BondStateChanged;

        public override void OnReceive(Context context, Intent intent)
        {
            // The device extra is read for every action. The as cast yields null when the extra is
            // absent or not a BluetoothDevice, and DeviceFound and BondStateChanged pass that null
            // on.
            var device = intent.GetParcelableExtra(BluetoothDevice.ExtraDevice) as BluetoothDevice;
            if (intent.Action == BluetoothDevice.ActionFound)
            {
                DeviceFound?.Invoke(this, new DeviceFoundEventArgs(device));
            }
            else if (intent.Action == BluetoothAdapter.ActionDiscoveryStarted)
            {
                DiscoveryStarted?.Invoke(this, EventArgs.Empty);
            }
            else if (intent.Action == BluetoothAdapter.ActionDiscoveryFinished)
            {
                DiscoveryFinished?.Invoke(this, EventArgs.Empty);
            }
            else if (intent.Action == BluetoothDevice.ActionBondStateChanged)
            {
                // Missing state extras default to Bond.None, so a broadcast that lacks both
                // reports a change from None to None.
                var oldState = (Bond)intent.GetIntExtra(BluetoothDevice.ExtraPreviousBondState, (int)Bond.None);
                var newState = (Bond)intent.GetIntExtra(BluetoothDevice.ExtraBondState, (int)Bond.None);
                BondStateChanged?.Invoke(this, new BondStateChangedEventArgs(device, oldState, newState));
            }
        }
    }
}
