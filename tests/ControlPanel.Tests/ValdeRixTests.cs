/*
 * Checks the ValdeRix strings that SH exposes. The plain titles, labels and messages must be
 * non-empty, and each More-info property must be RTF whose headings are the matching resource
 * strings in bold. LocalizedStringSource is tested for its parallel name and value arrays, its
 * lookup by name, its shared default instance and its failure on unknown names. The last test runs
 * LocalizeTest as a child process under de-DE and matches its printed lines against a source built
 * in this process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

using ValdeRix;
using Xunit;

namespace ControlPanel.Tests
{
    /// <summary>
    /// ValdeRix's strings and More-info RTF (RichTextBox needs an X display), and LocalizeTest.
    /// </summary>
    public class ValdeRixTests
    {
        /// <summary>
        /// Wraps a resource's text in the RTF bold on and off control words; the spaces end each
        /// control word, so the result matches the run exactly as it sits inside the RTF.
        /// </summary>
        private static string Bold(string resourceName) => @"\b " + SH.Res.GetString(resourceName) + @"\b0 ";

        [Fact]
        public void SHGivesEachTitleLabelAndMessage()
        {
            // Reflection picks the public static string properties but leaves out the More-info
            // RTF ones, so adding or removing an SH string property changes the count checked
            // next.
            PropertyInfo[] strings = typeof(SH).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string) && !p.Name.StartsWith("MoreInfo")).ToArray();
            Assert.Equal(20, strings.Length);
            Assert.All(strings, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null))));
            // The property name and the resource name differ here, so this ties the two by value.
            Assert.Equal(SH.Res.GetString("TitleQuadraphonic"), SH.Title_Speakers_4);
        }

        [Fact]
        public void MoreInfoIsRtfWithItsTitleInBold()
        {
            Assert.StartsWith(@"{\rtf", SH.MoreInfoHeadphone);
            Assert.Contains(Bold("InfoBoldFentetiaHP"), SH.MoreInfoHeadphone);
            Assert.Contains(Bold("InfoBoldVirtualSpeaker"), SH.MoreInfoVirtualSpeaker);
            Assert.Contains(Bold("InfoBoldDDL"), SH.MoreInfoDigitalLive);
            Assert.Contains(Bold("InfoBoldPl2"), SH.MoreInfoPl2);
            Assert.Contains(Bold("InfoBoldPl2x"), SH.MoreInfoPl2x);
        }

        [Fact]
        public void MoreInfoPl2BoldsEachHeading()
        {
            foreach (string rtf in new[] { SH.MoreInfoPl2, SH.MoreInfoPl2x })
            {
                Assert.Contains(Bold("InfoBoldDimension"), rtf);
                Assert.Contains(Bold("InfoBoldCenterWidth"), rtf);
                Assert.Contains(Bold("InfoBoldPanorama"), rtf);
            }
        }

        [Fact]
        public void LocalizedStringSourceListsTheStringResources()
        {
            LocalizedStringSource source = new LocalizedStringSource(ResGet.ResObType);
            Assert.Equal(33, source.StringResourceNames.Length);
            // Names and values are parallel arrays, so the index of a name selects its value.
            int i = Array.IndexOf(source.StringResourceNames, "LabelExit");
            Assert.Equal(SH.LabelExit, source.StringResourceValues[i]);
            Assert.Equal(SH.LabelExit, source.GetString("LabelExit"));
            // Same checks identity: SH reads from the one shared default instance, not from a
            // copy.
            Assert.Same(LocalizedStringSource.DefaultSource, SH.Res);
        }

        [Fact]
        public void AnUnknownNameThrowsKeyNotFound()
        {
            // An unknown name throws rather than giving null or an empty string.
            Assert.Throws<KeyNotFoundException>(() => SH.Res.GetString("NoSuchResource"));
        }

        [Fact]
        public void GetLocalizedStringResourceValuesOfNullAreThisInstancesOwn()
        {
            LocalizedStringSource source = new LocalizedStringSource(ResGet.ResObType);
            // With a null argument the method returns this instance's own values array, the very
            // same object.
            Assert.Same(source.StringResourceValues, source.GetLocalizedStringResourceValues(null));
        }

        /// <summary>
        /// LocalizeTest runs as its own program: the domain that GetLocalizedStringResourceValues
        /// creates finds ValdeRix beside the program, not beside a test host.
        /// </summary>
        [Fact]
        public void LocalizeTestPrintsEachNameWithItsValueUnderTheCultureAndTheMoreInfo()
        {
            // The working directory is the test's base directory, so the relative LocalizeTest.exe
            // path resolves there; de-DE is its only argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", "LocalizeTest.exe de-DE")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            string output;
            using (Process localizeTest = Process.Start(start))
            {
                // Output is read to the end before WaitForExit, so a full output pipe cannot leave
                // the child blocked while the test waits for it.
                output = localizeTest.StandardOutput.ReadToEnd();
                localizeTest.WaitForExit();
                Assert.Equal(0, localizeTest.ExitCode);
            }
            // The expected lines come from a source built in this process, each formatted as "name
            // = value" ending in "\n".
            LocalizedStringSource source = new LocalizedStringSource(ResGet.ResObType);
            for (int i = 0; i < source.StringResourceNames.Length; i++)
                Assert.Contains(source.StringResourceNames[i] + " = " + source.StringResourceValues[i] + "\n", output);
            // The output also carries the More-info RTF, shown here by its bold Dimension heading.
            Assert.Contains(Bold("InfoBoldDimension"), output);
        }
    }
}
