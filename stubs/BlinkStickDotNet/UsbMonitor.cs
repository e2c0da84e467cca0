// Stand-in for the BlinkStickDotNet library: there is no USB bus here, so no stick is ever
// plugged in or out while the monitor runs.
using System;

namespace BlinkStickDotNet
{
    public class UsbMonitor
    {
        public event EventHandler<DeviceModifiedArgs> BlinkStickConnected;
        public event EventHandler<DeviceModifiedArgs> BlinkStickDisconnected;

        public void Start()
        {
        }

        public void Stop()
        {
        }
    }

    public class DeviceModifiedArgs : EventArgs
    {
    }
}
