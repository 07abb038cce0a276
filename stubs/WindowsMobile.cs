// Stands in for Microsoft.WindowsMobile.SharedSource.Bluetooth: there is no radio here, so
// BluetoothRadio only keeps the mode it is given (it starts off).
namespace Microsoft.WindowsMobile.SharedSource.Bluetooth
{
    public enum BluetoothRadioMode
    {
        Off = 0,
        Connectable = 1
    }

    public class BluetoothRadio
    {
        public BluetoothRadioMode BluetoothRadioMode { get; set; }
    }
}
