/*
 * Stand-in for the USB-HID card-reader driver library (YW60x.dll) that
 * Veltetra.ECard.ComPorts.RFIDReader imports, for a machine with no such reader plugged in:
 * YW_USBHIDInitial finds no device, so the reader search reports the FM reader not found and
 * goes on to the next kind. (The other YW_* entry points are only called on a reader it opened.)
 * Built as libYW60x.so, loaded from LD_LIBRARY_PATH for DllImport("YW60x.dll").
 */
int YW_USBHIDInitial(void)
{
    return 0; /* > 0 would be the handle of an opened reader */
}
