/*
 * Carries a Bluetooth bond state change as event data: the device plus its previous and new bond
 * states, set once in the constructor and exposed read-only.
 */
using System;
using Android.Bluetooth;

namespace GpsChipConfigurator
{
    public class BondStateChangedEventArgs : EventArgs
    {
        BluetoothDevice device;
        Bond oldState;
        Bond newState;

        public BondStateChangedEventArgs(BluetoothDevice Device, Bond OldState, Bond NewState)
        {
            device = Device;
            oldState = OldState;
            newState = NewState;
        }

        public BluetoothDevice Device { get { return device; } }
        public Bond OldState { get { return oldState; } }
        public Bond NewState { get { return newState; } }
    }
}
