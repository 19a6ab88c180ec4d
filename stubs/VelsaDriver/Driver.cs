// Stand-in for the sound driver's COM server, which can't be had here, together with
// stubs/ole32 (COM activation). Install registers a factory for the CLSID of every XxxClass in
// VelsaRio; each object it hands out (DriverServer) implements the interfaces those classes list,
// over the devices and settings that the driver holds here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using VelsaRio;

namespace VelsaDriver
{
    public sealed class DriverDevice
    {
        public int Handle;
        public DeviceType Type;
        public string Name;
        public string ControllerName;
        public string Id;
        public uint PortId;
        public uint ChannelMask;
        public ZALNORIA_EDataFlow Direction;
        public HDAJackDescription Jack;
    }

    public static class Driver
    {
        internal const int E_INVALIDARG = unchecked((int)0x80070057);
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);
        private const string Controller = "HD Audio Controller";

        private delegate int ActivationFactory(ref Guid clsid, ref Guid iid, out IntPtr ppv);

        [DllImport("ole32.dll")]
        private static extern void RegisterActivationFactory(ActivationFactory factory);

        // Kept here so that the delegate native code calls is never collected.
        private static ActivationFactory factory;
        private static HashSet<Guid> classIds;

        /// <summary>
        /// The devices the driver holds: two speaker outputs, two digital outputs, one input.
        /// </summary>
        public static readonly List<DriverDevice> Devices = new List<DriverDevice>
        {
            new DriverDevice { Handle = 1, Type = DeviceType.DeviceType_Speaker, Name = "Speakers", ControllerName = Controller, Id = "{render}.speakers", PortId = 0x14, ChannelMask = 0x3F, Direction = ZALNORIA_EDataFlow.ZALNORIA_eRender,
                Jack = new HDAJackDescription { Color = JackColor.JackColor_Green, ConnType = JackConnector.JackConnector_Eighth, Position = JackPosition.JackPosition_Rear, Location = JackLocation.JackLocation_PrimBox, Type = JackType.JackType_Jack } },
            new DriverDevice { Handle = 2, Type = DeviceType.DeviceType_HPOut, Name = "Headphones", ControllerName = Controller, Id = "{render}.headphones", PortId = 0x21, ChannelMask = 0x3, Direction = ZALNORIA_EDataFlow.ZALNORIA_eRender,
                Jack = new HDAJackDescription { Color = JackColor.JackColor_Green, ConnType = JackConnector.JackConnector_Eighth, Position = JackPosition.JackPosition_Front, Location = JackLocation.JackLocation_PrimBox, Type = JackType.JackType_Jack } },
            new DriverDevice { Handle = 3, Type = DeviceType.DeviceType_SpdifOut, Name = "Digital Output", ControllerName = Controller, Id = "{render}.spdif", PortId = 0x1E, ChannelMask = 0x3, Direction = ZALNORIA_EDataFlow.ZALNORIA_eRender,
                Jack = new HDAJackDescription { Color = JackColor.JackColor_Black, ConnType = JackConnector.JackConnector_Optical, Position = JackPosition.JackPosition_Rear, Location = JackLocation.JackLocation_PrimBox, Type = JackType.JackType_Jack } },
            new DriverDevice { Handle = 4, Type = DeviceType.DeviceType_DigitalOtherOut, Name = "HDMI Output", ControllerName = Controller, Id = "{render}.hdmi", PortId = 0x22, ChannelMask = 0xFF, Direction = ZALNORIA_EDataFlow.ZALNORIA_eRender,
                Jack = new HDAJackDescription { Color = JackColor.JackColor_Unknown, ConnType = JackConnector.JackConnector_OtherDigital, Position = JackPosition.JackPosition_Rear, Location = JackLocation.JackLocation_PrimBox, Type = JackType.JackType_Jack } },
            new DriverDevice { Handle = 5, Type = DeviceType.DeviceType_MicIn, Name = "Microphone", ControllerName = Controller, Id = "{capture}.microphone", PortId = 0x19, ChannelMask = 0x3, Direction = ZALNORIA_EDataFlow.ZALNORIA_eCapture,
                Jack = new HDAJackDescription { Color = JackColor.JackColor_Pink, ConnType = JackConnector.JackConnector_Eighth, Position = JackPosition.JackPosition_Front, Location = JackLocation.JackLocation_PrimBox, Type = JackType.JackType_Jack } },
        };

        // What each setter was given, by device (or by what else it belongs to) and setting.
        private static readonly Dictionary<string, object> settings = new Dictionary<string, object>();

        /// <summary>
        /// The host's part: makes `new` of every XxxClass in VelsaRio create a DriverServer.
        /// </summary>
        public static void Install()
        {
            if (factory != null) return;
            classIds = new HashSet<Guid>(typeof(DeviceCtrlClass).Assembly.GetTypes().Where(t => t.IsClass && t.IsImport).Select(t => t.GUID));
            factory = Activate;
            RegisterActivationFactory(factory);
        }

        private static int Activate(ref Guid clsid, ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (!classIds.Contains(clsid)) return REGDB_E_CLASSNOTREG;
            IntPtr unknown = Marshal.GetIUnknownForObject(new DriverServer());
            try
            {
                return Marshal.QueryInterface(unknown, ref iid, out ppv);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        internal static DriverDevice Device(int hDevice)
        {
            return Devices.Find(d => d.Handle == hDevice) ?? throw new COMException("Unknown device handle " + hDevice, E_INVALIDARG);
        }

        internal static T Load<T>(string key, T unset = default(T))
        {
            lock (settings)
            {
                return settings.TryGetValue(key, out object value) ? (T)value : unset;
            }
        }

        internal static void Store(string key, object value)
        {
            lock (settings)
            {
                settings[key] = value;
            }
        }
    }
}
