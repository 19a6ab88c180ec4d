using System;
using System.Runtime.InteropServices;

using AudioEndpoints;

namespace CoreAudLib
{
    public class CoreAudDefs
    {
        /// <summary>
        /// The system audio API's endpoint form factors, in its numbering.
        /// </summary>
        public enum EnumEndpointFormFactor
        {
            RemoteNetworkDevice,
            Speakers,
            LineLevel,
            Headphones,
            Microphone,
            Headset,
            Handset,
            UnknownDigitalPassthrough,
            SPDIF,
            DigitalAudioDisplayDevice,
            UnknownFormFactor
        }
    }

    // Native objects, handled only through pointers; each is as large as its callers allocate.

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct CoreAudUm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1144)]
    public struct Player
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    public struct CWasapi
    {
    }

    /// <summary>
    /// The native half of the library: its globals, its allocator and the members of its native
    /// objects. CoreAudUm holds no state of its own; it reaches the system's endpoint enumerator.
    /// </summary>
    public static unsafe class NativeGlobals
    {
        public static CoreAudUm* gCoreAud;
        public static Player* gPlayer;
        public static CWasapi* gWasapi;

        // The one notification client, registered by the first RegisterForNotifications.
        private static EndpointNotificationClient notificationClient;

        /// <summary>
        /// Native memory, never moved or freed by the garbage collector.
        /// </summary>
        public static void* @new(uint size)
        {
            return (void*)Marshal.AllocHGlobal((int)size);
        }

        public static void @delete(void* p)
        {
            Marshal.FreeHGlobal((IntPtr)p);
        }

        public static CoreAudUm* CoreAudUm_Construct(CoreAudUm* p)
        {
            return p;
        }

        public static int CoreAudUm_GetRenderDeviceAllFormFactorsCount(CoreAudUm* p)
        {
            return DeviceEnumerator.EnumAudioEndpoints(DataFlow.Render).Count;
        }

        public static EndpointFormFactor CoreAudUm_GetRenderDeviceAllFormFactor(CoreAudUm* p, int m)
        {
            return DeviceEnumerator.EnumAudioEndpoints(DataFlow.Render)[m].FormFactor;
        }

        /// <summary>
        /// Writes each endpoint's friendly name, one a line, and from then on reports every
        /// change of the endpoints, for as long as the program runs.
        /// </summary>
        public static void CoreAudUm_DeviceEnumerator_RegisterForNotifications(CoreAudUm* p)
        {
            foreach (Endpoint endpoint in DeviceEnumerator.EnumAudioEndpoints(DataFlow.All))
                Console.WriteLine(endpoint.FriendlyName);
            if (notificationClient == null)
            {
                notificationClient = new EndpointNotificationClient();
                DeviceEnumerator.RegisterEndpointNotificationCallback(notificationClient);
            }
        }

        public static Player* Player_Construct(Player* p, char c)
        {
            return p;
        }

        public static void Player_Destroy(Player* p)
        {
        }

        /// <summary>
        /// Writes each change and hands the device id, as a null-terminated wide string, to
        /// CoreAudEvents.
        /// </summary>
        private sealed class EndpointNotificationClient : IEndpointNotificationClient
        {
            public void OnDeviceAdded(string deviceId)
            {
                Console.WriteLine("Endpoint added: " + deviceId);
                fixed (char* pwstrDeviceId = deviceId) CoreAudEvents.raise_DeviceConfigChanged(true, pwstrDeviceId);
            }

            public void OnDeviceRemoved(string deviceId)
            {
                Console.WriteLine("Endpoint removed: " + deviceId);
                fixed (char* pwstrDeviceId = deviceId) CoreAudEvents.raise_DeviceConfigChanged(false, pwstrDeviceId);
            }

            public void OnPropertyValueChanged(string deviceId)
            {
                Console.WriteLine("Endpoint property changed: " + deviceId);
                fixed (char* pwstrDeviceId = deviceId) CoreAudEvents.raise_DevicePropertyChanged(pwstrDeviceId);
            }
        }
    }
}
