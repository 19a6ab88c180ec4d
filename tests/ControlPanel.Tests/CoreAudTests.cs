/*
 * Tests CoreAud's endpoint listing and the CoreAudEvents callbacks against endpoints plugged into
 * DeviceEnumerator for the length of a single test. WithEndpoints plugs a set of endpoints, runs
 * the test body and unplugs them in a finally block, so a failed assertion still leaves the
 * enumerator as it was found. The event test subscribes handlers and redirects Console.Out, then
 * restores both, because both are process-wide state that other tests share.
 */
using System;
using System.Collections.Generic;
using System.IO;

using AudioEndpoints;
using CoreAudLib;
using Xunit;

namespace ControlPanel.Tests
{
    /// <summary>
    /// CoreAud and CoreAudEvents over the stand-in for the system's audio endpoints. Each test
    /// unplugs what it plugs in.
    /// </summary>
    public class CoreAudTests
    {
        /// <summary>
        /// Two render endpoints and one capture endpoint, so the tests can check filtering by data
        /// flow.
        /// </summary>
        private static readonly Endpoint Speakers = new Endpoint("test.speakers", "Test Speakers", DataFlow.Render, EndpointFormFactor.Speakers);
        private static readonly Endpoint Headphones = new Endpoint("test.headphones", "Test Headphones", DataFlow.Render, EndpointFormFactor.Headphones);
        private static readonly Endpoint Microphone = new Endpoint("test.microphone", "Test Microphone", DataFlow.Capture, EndpointFormFactor.Microphone);

        /// <summary>
        /// Calls can be nested, so an inner call can plug extra endpoints for one step and remove
        /// them before the outer call unplugs its own.
        /// </summary>
        private static void WithEndpoints(Action action, params Endpoint[] endpoints)
        {
            foreach (Endpoint endpoint in endpoints) DeviceEnumerator.Plug(endpoint);
            try
            {
                action();
            }
            finally
            {
                foreach (Endpoint endpoint in endpoints) DeviceEnumerator.Unplug(endpoint.Id);
            }
        }

        [Fact]
        public void RenderFormFactorsCountOnlyRenderEndpoints()
        {
            // Speakers, Microphone and Headphones are plugged in that order. The expected array
            // drops the capture endpoint and keeps Speakers before Headphones.
            WithEndpoints(() => Assert.Equal(
                new[] { CoreAudDefs.EnumEndpointFormFactor.Speakers, CoreAudDefs.EnumEndpointFormFactor.Headphones },
                new CoreAud().GetRenderDeviceAllFormFactors()), Speakers, Microphone, Headphones);
        }

        [Fact]
        public void NoRenderEndpointGivesAnEmptyArray()
        {
            WithEndpoints(() => Assert.Empty(new CoreAud().GetRenderDeviceAllFormFactors()), Microphone);
        }

        [Fact]
        public unsafe void ASecondCoreAudLeavesTheGlobalAsItIs()
        {
            new CoreAud();
            // The pointer is read after the first construction so that the second construction can
            // be shown not to replace it.
            CoreAudUm* first = NativeGlobals.gCoreAud;
            new CoreAud();
            Assert.True(first != null && NativeGlobals.gCoreAud == first);
        }

        [Fact]
        public void PrintEndpointNamesWritesNamesThenReportsEachChange()
        {
            List<string> seen = new List<string>();
            // Each handler records its event as a string, so the exact order of events can be
            // compared later.
            DeviceConfigChanged configChanged = (added, id) => { seen.Add((added ? "added " : "removed ") + id); return true; };
            DevicePropertyChanged propertyChanged = id => { seen.Add("changed " + id); return true; };
            CoreAudEvents.OnDeviceConfigChanged += configChanged;
            CoreAudEvents.OnDevicePropertyChanged += propertyChanged;
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                WithEndpoints(() =>
                {
                    new CoreAud().PrintEndpointNames();
                    Assert.Contains("Test Speakers" + Environment.NewLine + "Test Microphone" + Environment.NewLine, output.ToString());
                    // Headphones is plugged, Speakers is renamed, then Headphones is unplugged.
                    // After that the outer call removes Speakers and Microphone, which gives the
                    // sequence checked below.
                    WithEndpoints(() => DeviceEnumerator.Rename(Speakers.Id, "Front Speakers"), Headphones);
                }, Speakers, Microphone);
            }
            finally
            {
                Console.SetOut(console);
                CoreAudEvents.OnDeviceConfigChanged -= configChanged;
                CoreAudEvents.OnDevicePropertyChanged -= propertyChanged;
            }
            Assert.Equal(new[] { "added test.headphones", "changed test.speakers", "removed test.headphones", "removed test.speakers", "removed test.microphone" }, seen);
            // A property change is also written to the redirected console.
            Assert.Contains("Endpoint property changed: test.speakers", output.ToString());
        }

        [Fact]
        public unsafe void RaiseWithNoSubscriberReturnsFalse()
        {
            // Pinning the string gives a stable char pointer. With no handler attached, each raise
            // returns false.
            fixed (char* deviceId = "test.none")
            {
                Assert.False(CoreAudEvents.raise_DeviceConfigChanged(true, deviceId));
                Assert.False(CoreAudEvents.raise_DevicePropertyChanged(deviceId));
            }
        }
    }
}
