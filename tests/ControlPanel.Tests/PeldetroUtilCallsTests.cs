/*
 * Checks how PeldetroUtilCalls reads the process environment. Hardware defaults come from
 * PELDETRO_HW_DEFAULTS, either as ints or as a string cut to 117 characters. The license type and
 * named variables come back as text, and an unset variable comes back as an empty string. A
 * GETDHTENV request passed to LogDebugString makes only the next defaults read return the named
 * variable instead. Each test sets every variable it reads before calling.
 */
using System;

using MelmeNex;
using Xunit;

// These tests set the process's environment, which another test's child process copies: one
// test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ControlPanel.Tests
{
    /// <summary>
    /// PeldetroUtilCalls over the PeldetroUtil stand-in, whose hardware defaults are the text of
    /// PELDETRO_HW_DEFAULTS.
    /// </summary>
    public class PeldetroUtilCallsTests
    {
        [Fact]
        public void HardwareDefaultsComeBackAsText()
        {
            Environment.SetEnvironmentVariable("PELDETRO_HW_DEFAULTS", "SPK=5.1");
            // GetHwDefaultsSimple gives character codes as ints, so its first element is the code
            // of 'S'.
            Assert.Equal((int)'S', PeldetroUtilCalls.GetHwDefaultsSimple()[0]);
            Assert.Equal("SPK=5.1", PeldetroUtilCalls.GetHwDefaultsAsString());
        }

        [Fact]
        public void GetEnvVarAndGetLicenseTypeReadTheEnvironment()
        {
            // The non-ASCII letter checks that text survives the round trip unchanged.
            Environment.SetEnvironmentVariable("PELDETRO_LIC_TYPE", "Trial-Ä");
            Environment.SetEnvironmentVariable("PELDETRO_TEST_VARIABLE", "value");
            Assert.Equal("Trial-Ä", PeldetroUtilCalls.GetLicenseType());
            Assert.Equal("value", PeldetroUtilCalls.GetEnvVar("PELDETRO_TEST_VARIABLE"));
        }

        [Fact]
        public void LogDebugStringCarriesARequestThatIsAnsweredOnce()
        {
            Environment.SetEnvironmentVariable("PELDETRO_HW_DEFAULTS", "defaults");
            Environment.SetEnvironmentVariable("PELDETRO_TEST_VARIABLE", "requested");
            // The request redirects one read: the first call below gets "requested", and the
            // second call falls back to "defaults".
            PeldetroUtilCalls.LogDebugString("GETDHTENV PELDETRO_TEST_VARIABLE");
            Assert.Equal("requested", PeldetroUtilCalls.GetHwDefaultsAsString());
            Assert.Equal("defaults", PeldetroUtilCalls.GetHwDefaultsAsString());
        }

        [Fact]
        public void AnUnsetVariableGivesAnEmptyString()
        {
            // Passing null removes the variable from the environment.
            Environment.SetEnvironmentVariable("PELDETRO_UNSET_VARIABLE", null);
            Assert.Equal("", PeldetroUtilCalls.GetEnvVar("PELDETRO_UNSET_VARIABLE"));
        }

        [Fact]
        public void DefaultsAreCutAt117Characters()
        {
            // 126 characters go in and 117 come out.
            Environment.SetEnvironmentVariable("PELDETRO_HW_DEFAULTS", new string('x', 126));
            Assert.Equal(new string('x', 117), PeldetroUtilCalls.GetHwDefaultsAsString());
        }
    }
}
