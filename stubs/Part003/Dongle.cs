// Stand-in for the licence dongle of the slicer's native host, a USB device that is not part of
// this project. There is no dongle here: every read is refused with a nonzero status and no bytes.
internal unsafe partial class Module1
{
    private const ushort DongleNotFound = 1;

    internal static ushort gyn(CDongle* self, uint HID, int offset, int length, byte* buffer)
    {
        return DongleNotFound;
    }
}
