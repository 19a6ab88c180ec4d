using System;

using AudioEndpoints;

namespace CoreAudLib
{
    class Program
    {
        static void Main()
        {
            // The host's part: the system's endpoints.
            DeviceEnumerator.Plug(new Endpoint("{0.0.0.00000000}.{speakers}", "Speakers", DataFlow.Render, EndpointFormFactor.Speakers));
            DeviceEnumerator.Plug(new Endpoint("{0.0.0.00000000}.{headphones}", "Headphones", DataFlow.Render, EndpointFormFactor.Headphones));
            DeviceEnumerator.Plug(new Endpoint("{0.0.1.00000000}.{microphone}", "Microphone", DataFlow.Capture, EndpointFormFactor.Microphone));

            CoreAudEvents.OnDeviceConfigChanged += (deviceAdded, deviceId) =>
            {
                Console.WriteLine("  subscriber: " + (deviceAdded ? "added " : "removed ") + deviceId);
                return true;
            };
            CoreAudEvents.OnDevicePropertyChanged += deviceId =>
            {
                Console.WriteLine("  subscriber: property changed " + deviceId);
                return true;
            };

            CoreAud coreAud = new CoreAud();
            Console.WriteLine("[" + string.Join(", ", coreAud.GetRenderDeviceAllFormFactors()) + "]");
            coreAud.PrintEndpointNames();

            // These changes come after the handlers and the CoreAud calls. The renamed and
            // unplugged ids were plugged in above; an unknown id would make the enumerator return
            // without notifying anyone.
            DeviceEnumerator.Plug(new Endpoint("{0.0.0.00000000}.{spdif}", "Digital Output", DataFlow.Render, EndpointFormFactor.SPDIF));
            DeviceEnumerator.Rename("{0.0.0.00000000}.{speakers}", "Front Speakers");
            DeviceEnumerator.Unplug("{0.0.0.00000000}.{headphones}");
        }
    }
}
