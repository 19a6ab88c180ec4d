// Stand-in for the system's audio endpoint service (on its own platform, the OS's device
// enumerator), which can't be had here. It holds the endpoints that the host plugs in, lists them
// by flow, and tells each registered notification client when one is plugged in, unplugged or
// renamed. Only what CoreAudLib's native half calls is here, and what a host does to the devices.
using System.Collections.Generic;

namespace AudioEndpoints
{
    public enum DataFlow
    {
        Render,
        Capture,
        All
    }

    /// <summary>
    /// The system audio API's endpoint form factors, in its numbering.
    /// </summary>
    public enum EndpointFormFactor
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

    public sealed class Endpoint
    {
        public Endpoint(string id, string friendlyName, DataFlow flow, EndpointFormFactor formFactor)
        {
            Id = id;
            FriendlyName = friendlyName;
            Flow = flow;
            FormFactor = formFactor;
        }

        public string Id { get; }
        public string FriendlyName { get; internal set; }
        public DataFlow Flow { get; }
        public EndpointFormFactor FormFactor { get; }
    }

    public interface IEndpointNotificationClient
    {
        void OnDeviceAdded(string deviceId);
        void OnDeviceRemoved(string deviceId);
        void OnPropertyValueChanged(string deviceId);
    }

    public static class DeviceEnumerator
    {
        private static readonly object sync = new object();
        private static readonly List<Endpoint> endpoints = new List<Endpoint>();
        private static readonly List<IEndpointNotificationClient> clients = new List<IEndpointNotificationClient>();

        /// <summary>
        /// The endpoints of one flow (or of both, with All), in the order they were plugged in.
        /// </summary>
        public static List<Endpoint> EnumAudioEndpoints(DataFlow flow)
        {
            lock (sync)
            {
                return endpoints.FindAll(e => flow == DataFlow.All || e.Flow == flow);
            }
        }

        public static void RegisterEndpointNotificationCallback(IEndpointNotificationClient client)
        {
            lock (sync)
            {
                clients.Add(client);
            }
        }

        // The host's part: what happens to the devices.

        public static void Plug(Endpoint endpoint)
        {
            lock (sync)
            {
                endpoints.Add(endpoint);
            }
            foreach (IEndpointNotificationClient client in Clients())
                client.OnDeviceAdded(endpoint.Id);
        }

        public static void Unplug(string deviceId)
        {
            lock (sync)
            {
                if (endpoints.RemoveAll(e => e.Id == deviceId) == 0) return;
            }
            foreach (IEndpointNotificationClient client in Clients())
                client.OnDeviceRemoved(deviceId);
        }

        public static void Rename(string deviceId, string friendlyName)
        {
            lock (sync)
            {
                Endpoint endpoint = endpoints.Find(e => e.Id == deviceId);
                if (endpoint == null) return;
                endpoint.FriendlyName = friendlyName;
            }
            foreach (IEndpointNotificationClient client in Clients())
                client.OnPropertyValueChanged(deviceId);
        }

        private static IEndpointNotificationClient[] Clients()
        {
            lock (sync)
            {
                return clients.ToArray();
            }
        }
    }
}
