/*
 * Installs the driver's activation factory and lists every device the driver reports, with its
 * type, name and id. It then sets and reads back a speaker configuration and a PLIIx dimension on
 * the first device through the Fentetia MS controls.
 */
using System;
using System.Runtime.InteropServices;

namespace VelsaRio;

class Program
{
    static void Main()
    {
        // The host's part: the driver's COM server.
        VelsaDriver.Driver.Install();

        DeviceCtrlClass deviceCtrl = new DeviceCtrlClass();
        // The buffer has room for 16 handles, matching the maximum passed to EnumerateDevices.
        // Only the count reported as found is copied out before the native buffer is freed.
        IntPtr deviceList = Marshal.AllocHGlobal(16 * sizeof(int));
        deviceCtrl.EnumerateDevices(16, deviceList, out uint found);
        int[] handles = new int[found];
        Marshal.Copy(deviceList, handles, 0, (int)found);
        Marshal.FreeHGlobal(deviceList);
        foreach (int hDevice in handles)
        {
            deviceCtrl.GetDeviceType(hDevice, out DeviceType type);
            deviceCtrl.GetDeviceName(hDevice, out string name);
            deviceCtrl.GetDeviceId(hDevice, out string id);
            Console.WriteLine(hDevice + "  " + type + "  " + name + "  " + id);
        }

        FentetiaMSCtrlsClass msCtrls = new FentetiaMSCtrlsClass();
        msCtrls.FentetiaSetSpeakerConfiguration(handles[0], FentetiaSpeakerConfig.FentetiaSC_L_C_R_Ls_Rs);
        msCtrls.DPLIIxSetDimension(handles[0], FentetiaPLIIxDimension.FentetiaPLIIx_DimensionPlus2);
        msCtrls.FentetiaGetSpeakerConfiguration(handles[0], out FentetiaSpeakerConfig config);
        msCtrls.DPLIIxGetDimension(handles[0], out FentetiaPLIIxDimension dimension);
        Console.WriteLine("Speaker configuration: " + config);
        Console.WriteLine("PLIIx dimension: " + dimension);
    }
}
