/*
 * Enumerates Bluetooth stack kinds, with UnsupportedStack fixed at -1.
 */
namespace Belbedex.IperVoice.Bluetooth
{
    public enum BluetoothStackType
    {
        MicrosoftStack = 0,
        WidComm32Stack = 1,
        UnsupportedStack = -1
    }

}
