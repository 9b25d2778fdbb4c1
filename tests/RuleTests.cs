/*
 * Each fact builds its own input, calls Helper, StringTranslator or DAL and checks the result; the
 * last two share DAL.Instance after DaPeer sets it up, so DAL state can carry between facts.
 */
using System.Runtime.InteropServices;
using LordaFen;
using MBStringTranslator;
using QUAMEVIA;
using QUAMEVIA.TalkPathTypes;
using Xunit;

namespace Tests
{
    // The rules under the jobs: wire conversion, string texts, keys and talk path removal.
    public class RuleTests
    {
        [Fact]
        public void AStructSurvivesBytesAndBackAlsoFromAShortBuffer()
        {
            sMcastRecipientInfo info = new sMcastRecipientInfo() { resourceId = 0x1234, logicalIx = 7, ip = 0x0100007f, spare = "" };
            byte[] bytes = Helper.StructureToByteArray(info, Marshal.SizeOf(info));
            sMcastRecipientInfo back = new sMcastRecipientInfo();
            Helper.ByteArrayToStructure(bytes, ref back);
            Assert.Equal(info.ip, back.ip);

            sMcastRecipientInfo partial = new sMcastRecipientInfo();
            // Only 3 bytes are written, so resourceId and logicalIx come back filled while ip
            // keeps its default 0.
            Helper.ByteArrayToStructure(Helper.StructureToByteArray(info, 3), ref partial);
            Assert.Equal(0x1234, partial.resourceId);
            Assert.Equal(7, partial.logicalIx);
            Assert.Equal(0u, partial.ip);
        }

        [Fact]
        public void ATranslatedStringGetsItsArgumentsAndAnUnknownIdGivesNothing()
        {
            StringTranslator st = StringTranslator.GetInstance();
            Assert.Equal("Another instance of the application is running: UDP port 6003 is in use.",
                st.GetTranslatedString(st.LocalErrors, MBInnerConstants.LocalErrorsXmlFileName, 146, 6003));
            // An id missing from the local errors file yields an empty string, not an exception.
            Assert.Equal("", st.GetTranslatedString(st.LocalErrors, MBInnerConstants.LocalErrorsXmlFileName, 9999));
        }

        [Fact]
        public void KeysOfIdAndLogicalIndexDiffer()
        {
            // The key must depend on which argument holds the value, not just on their sum.
            Assert.NotEqual(Helper.GetResourceKey(1, 0), Helper.GetResourceKey(0, 1));
            // Id 0x100 must not give the same key as id 1, so the id's high bits must reach the
            // key.
            Assert.NotEqual(Helper.GetResourceKey(0x100, 0), Helper.GetResourceKey(1, 0));
        }

        [Fact]
        public void ATalkPathThatEndsByItselfIsDestroyedAndASecondRemovalDoesNothing()
        {
            DaPeer.Start();
            Voter voter = DaPeer.LoadVoter(11);
            TalkPath talkPath = DAL.Instance.AddTalkPath(voter, false, false);
            // Removing with false leaves the path DESTROYED; the second call with true must drop
            // its entry keyed by voter id and index 0.
            DAL.Instance.RemoveTalkPath(talkPath, false);
            Assert.Equal(TalkpathStatus.DESTROYED, talkPath.Status);
            DAL.Instance.RemoveTalkPath(talkPath, true);
            Assert.False(DAL.Instance.TalkPaths.ContainsKey(Helper.GetResourceKey(voter.Id, 0)));
        }

        [Fact]
        public void AClusterFileWithADigitalVoterIsNotLoaded()
        {
            string path = DaPeer.WriteClusterFile("Digital", false);
            // Adds a row for voter 31 that makes the whole file fail to load, so no resource 31
            // may appear.
            System.IO.File.AppendAllText(path, "31,127.0.0.5,6,,Voter 31,,,Channel D,,\n");
            Assert.Equal(MBInnerConstants.IS_DIGITAL_VOTER, DAL.Instance.parseMMCConfigFile(path));
            Assert.False(DAL.Instance.Resources.ContainsKey(Helper.GetResourceKey(31, 0)));
        }
    }
}
