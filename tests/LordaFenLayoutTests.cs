using System;
using System.Runtime.InteropServices;
using LordaFen;
using Xunit;

namespace Tests
{
    // The layouts that LordaFen's comments state for the records the jobs put on the wire.
    public class LordaFenLayoutTests
    {
        static int Size<T>() { return Marshal.SizeOf(typeof(T)); }
        static int At<T>(string field) { return (int)Marshal.OffsetOf(typeof(T), field); }
        static int Header { get { return Size<SSRNCHeader>(); } }

        [Fact]
        public void StatedSizesHold()
        {
            Assert.Equal(8, Size<sTalkpathSubjIdentity>());
            Assert.Equal(12, Size<sOneSqmRadioVal>());
            Assert.Equal(83, Size<sActionInitiatorData>());
            Assert.Equal(60, Size<ReleaseVersAndAudioEncKeyInfo>());
            Assert.Equal(1280, Size<sGuRadioBtnsDescr>());
            Assert.Equal(960, Size<sGuLgclDescr>());
        }

        [Fact]
        public void OffsetsPastTheHeaderHold()
        {
            // rqstSide 4 bytes after msgVer, destSide 8 bytes later
            int afterVer = At<sTpValidityCheckCommonFields>("msgVer") + Size<sMsgsVer>();
            Assert.Equal(afterVer + 4, At<sTpValidityCheckCommonFields>("rqstSide"));
            Assert.Equal(afterVer + 12, At<sTpValidityCheckCommonFields>("destSide"));
            // the multicast part starts where the common record ends
            Assert.Equal(Header + Size<sTpValidityCheckCommonFields>(), At<sTalkpathValidityCheck>("mcastInfo"));
            // alarmId at 3 and msgSeqNum at 5 bytes past the header
            Assert.Equal(Header + 3, At<sRadioAlarmMsg>("alarmId"));
            Assert.Equal(Header + 5, At<sRadioAlarmMsg>("msgSeqNum"));
            // sqmValList comes after the 64-byte spare
            Assert.Equal(At<sMonitorRqstMsg>("errType") + 2 + 64, At<sMonitorRqstMsg>("sqmValList"));
        }

        [Fact]
        public void ControlMessagesShareTheControlPrefix()
        {
            Assert.Equal(Header + 3, Size<sRadioCtrlHeader>());
            Assert.Equal(At<sRadioCtrlHeader>("userID"), At<sRadioCtrlMsg>("userID"));
            Assert.Equal(At<sRadioCtrlHeader>("cmd"), At<sRadioCtrlMsg>("cmd"));
            Assert.Equal(Size<sRadioCtrlHeader>(), At<sRxPacketLossStatMsg>("profilerParams"));
        }
    }
}
