/// \class SH

#region Using Directives
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;

using ValdeRix.Properties;
#endregion

namespace ValdeRix
{
    /// <summary>
    /// Static facade over the project's Resources: each property reads its resource at call time,
    /// so the text follows whatever culture Resources uses then, and the MoreInfo properties
    /// assemble RTF paragraphs with selected phrases in bold.
    /// </summary>
    public class SH
    {
       #region Titles

        public static string Title_Speakers_7_1 { get { return Resources.TitleSpeakers_7_1; } }
        public static string Title_Speakers_5_1 { get { return Resources.TitleSpeakers_5_1; } }
        /// <summary>
        /// Property names and resource keys differ here: the four-speaker title reads
        /// TitleQuadraphonic, and below it the headphone and audio-out titles read TitleHP and
        /// TitleSpeakers_2.
        /// </summary>
        public static string Title_Speakers_4 { get { return Resources.TitleQuadraphonic; } }
        public static string Title_HeadPhones { get { return Resources.TitleHP; } }
        public static string Title_AudioOut { get { return Resources.TitleSpeakers_2; } }
        public static string Title_SPDIF { get { return Resources.TitleSPDIF; } }
        #endregion

        #region Button Labels

        public static string LabelMoreInfo { get { return Resources.LabelMoreInfo; } }
        public static string LabelPlayTest { get { return Resources.LabelPlayTest; } }

        public static string LabelExit { get { return Resources.LabelExit; } }

        #endregion

        #region Radio Button Titles

        public static string LabelDimension { get { return Resources.LabelDimension; } }
        public static string LabelCenterWidth { get { return Resources.LabelCenterWidth; } }
        public static string LabelPanorama { get { return Resources.LabelPanorama; } }

        #endregion

        #region Buttons Labels

        public static string LabelDefaults { get { return Resources.LabelDefaults; } }
        /// <summary>
        /// These labels carry a Label prefix that the underlying resource keys lack.
        /// </summary>
        public static string LabelEnablePl2x { get { return Resources.EnablePl2x; } }
        public static string LabelEnablePl2 { get { return Resources.EnablePl2; } }
        public static string LabelEnableHP { get { return Resources.EnableHP; } }
        public static string LabelEnableVS { get { return Resources.EnableVS; } }
        public static string LabelEnableDDL { get { return Resources.EnableDDL; } }

        #endregion

        #region Messages

        public static string MsgAudioDriverError { get { return Resources.MsgAudioDriverError; } }
        public static string MsgEnableDDLCtlPanel { get { return Resources.MsgEnableDDLCtlPanel; } }

        #endregion

        #region RTF Stuff

        /// <summary>
        /// Bold* strings are the phrases to embolden and Description* strings the plain paragraphs
        /// they are searched for in; both are private inputs to the RTF builders below.
        /// </summary>
        private static string BoldPl2 { get { return Resources.InfoBoldPl2; } }
        private static string BoldPl2x { get { return Resources.InfoBoldPl2x; } }
        private static string BoldFentetiaHP { get { return Resources.InfoBoldFentetiaHP; } }
        private static string BoldVirtualSpeaker { get { return Resources.InfoBoldVirtualSpeaker; } }
        private static string BoldDDL { get { return Resources.InfoBoldDDL; } }
        private static string BoldDimension { get { return Resources.InfoBoldDimension; } }
        private static string BoldCenterWidth { get { return Resources.InfoBoldCenterWidth; } }
        private static string BoldPanorama { get { return Resources.InfoBoldPanorama; } }

        private static string DescriptionPl2 { get { return Resources.InfoPl2; } }
        private static string DescriptionPl2x { get { return Resources.InfoPl2x; } }
        private static string DescriptionHP { get { return Resources.InfoHP; } }
        private static string DescriptionVS { get { return Resources.InfoVS; } }
        private static string DescriptionDDL { get { return Resources.InfoDDL; } }


        /// <summary>
        /// Wraps the excerpt in RTF bold-on and bold-off control words; the trailing spaces end
        /// each control word, so Panorama becomes \b Panorama\b0 followed by a space.
        /// </summary>
        private static string MakeRtfBold(string rtfStringExcerptToBold)
        {
            return @"\b " + rtfStringExcerptToBold + @"\b0 ";
        }
        /// <summary>
        /// Converts the phrase with the same font and conversion as the paragraph, so any escaped
        /// characters match their form in the full RTF, then bolds every occurrence; a phrase that
        /// is not found leaves the text unchanged.
        /// </summary>
        private static string ReplaceWithRtfBold(string strCompleteString, // string to find the excerpt and replace it with bold version of excerpt
                                                 string strSubstringToBold) // excerpt to make bold
        {
            string strExcerpt = GetRtfFromStringNoHeader(strSubstringToBold);
            return strCompleteString.Replace(strExcerpt, MakeRtfBold(strExcerpt));
        }

        // This Font is used to build the RTF stuff below
        static Font fontForInfo = new Font("Microsoft Sans Serif", 16);

        /// <summary>
        /// Shared by all conversions; setting it changes the font and size of every later RTF
        /// result.
        /// </summary>
        public static Font FontForInfo { get { return fontForInfo; } set { fontForInfo = value; } }

        /// <summary>
        /// Produces a complete RTF document, header and font table included, which serves as the
        /// base text that phrases are bolded within.
        /// </summary>
        private static string GetRtfFromStringWithHeader(string strText)
        {
            RichTextBox rtbForConversion = new RichTextBox();
            rtbForConversion.Font = FontForInfo;
            rtbForConversion.Text = strText;

            string rtfString = rtbForConversion.Rtf;
            rtbForConversion.Dispose();
            return rtfString;
        }


        private static string GetRtfFromStringNoHeader(string strText)
        {
            RichTextBox rtbForConversion = new RichTextBox();
            rtbForConversion.Font = FontForInfo;
            rtbForConversion.Text = strText;

            string rtfString = rtbForConversion.Rtf;
            rtbForConversion.Dispose();

            // Skips the marker f0\fs (5 characters) plus a two-digit size and its space; the 16 pt
            // default gives \fs32, so the body starts after those 8 characters.
            int start = rtfString.IndexOf(@"f0\fs") + 8;
            // The excerpt ends before the closing paragraph mark and group brace, which one
            // RichTextBox puts on a "\r\n" line ending and Mono's on a "\n" one.
            int end = rtfString.LastIndexOf(@"\par" + "\r\n}");
            if (end < 0) end = rtfString.LastIndexOf(@"\par" + "\n}");

            // The result is only the escaped body text, without header or paragraph end, so it can
            // be matched inside another converted document.
            return rtfString.Substring(start, end - start);
        }

        public static string MoreInfoPl2 { get { return BuildPl2Info(DescriptionPl2, BoldPl2); } }
        public static string MoreInfoPl2x { get { return BuildPl2Info(DescriptionPl2x, BoldPl2x); } }

        /// <summary>
        /// Bolds the mode title first, then the three option names Dimension, Center Width and
        /// Panorama wherever they occur in the description.
        /// </summary>
        private static string BuildPl2Info(string pl2Description, string pl2Title)
        {
            string rtfStringPl2 = BuildSimpleInfo(pl2Description, pl2Title);

            rtfStringPl2 = ReplaceWithRtfBold(rtfStringPl2, BoldDimension);
            rtfStringPl2 = ReplaceWithRtfBold(rtfStringPl2, BoldCenterWidth);
            rtfStringPl2 = ReplaceWithRtfBold(rtfStringPl2, BoldPanorama);

            return rtfStringPl2;
        }

        /// <summary>
        /// Single-phrase variant: one title phrase bolded within one description.
        /// </summary>
        private static string BuildSimpleInfo(string sDescription, string sTitle)
        {
            return ReplaceWithRtfBold(GetRtfFromStringWithHeader(sDescription), sTitle);
        }

        /// <summary>
        /// Each read builds a fresh RTF string, creating and disposing RichTextBox controls along
        /// the way.
        /// </summary>
        public static string MoreInfoHeadphone { get { return BuildSimpleInfo(DescriptionHP, BoldFentetiaHP); } }
        public static string MoreInfoVirtualSpeaker { get { return BuildSimpleInfo(DescriptionVS, BoldVirtualSpeaker); } }
        public static string MoreInfoDigitalLive { get { return BuildSimpleInfo(DescriptionDDL, BoldDDL); } }
        #endregion

        /// <summary>
        /// Accesses the current managed resource 'object'.
        /// </summary>
        public static LocalizedStringSource Res
        {
            get
            {
                // A null field falls back to the shared default source; once set, the field is
                // returned as is.
                if (res == null)
                {
                    res = LocalizedStringSource.DefaultSource;
                }

                return res;
            }
        }

        /// <summary>
        /// Public and settable, so a caller may install a different source before Res is first
        /// read; assigning null brings back the default on the next read.
        /// </summary>
        public static LocalizedStringSource res = null;
    }
}
