// Stand-in for the namespaces of the Zebra SDK that LinkOS.Plugin brings along
// (Com.Zebra.Sdk.Comm, .Device, .Printer, .Printer.Discovery). The app only imports them and
// calls nothing in them, so each holds one empty type that makes the namespace exist.
namespace Com.Zebra.Sdk.Comm
{
    public static class BluetoothConnection
    {
    }
}

namespace Com.Zebra.Sdk.Device
{
    public static class ZebraDeviceFactory
    {
    }
}

namespace Com.Zebra.Sdk.Printer
{
    public static class ZebraPrinterFactory
    {
    }
}

namespace Com.Zebra.Sdk.Printer.Discovery
{
    public static class BluetoothDiscoverer
    {
    }
}
