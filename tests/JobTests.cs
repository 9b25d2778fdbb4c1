using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using LordaFen;
using LordaFen.MBInnerEvents;
using MBCommunication;
using QUAMEVIA;
using QUAMEVIA.TalkPathTypes;
using Xunit;

namespace Tests
{
    // One test a job, through QUAMEVIA as App joins it, with the peers on loopback.
    public class JobTests
    {
        public JobTests()
        {
            DaPeer.Start();
        }

        [Fact]
        public void J1_TheSecondSocketOnTheTakenPortIsRefused()
        {
            Assert.True(DAL.Instance.NetworkConnection.UDPControl.IsUDPStarted);
            Assert.False(new UDP_Client().CreateSocket());
        }

        [Fact]
        public void J2_LoadChannelsClusterOpensTheClusterWindowWithItsVoters()
        {
            ChannelClusterEventArgs opened = null;
            ManualResetEvent done = new ManualResetEvent(false);
            EventHandler<ChannelClusterEventArgs> handler = (s, e) => { opened = e; done.Set(); };
            DAL.Instance.OpenChannelClusterWindowEvent += handler;
            try
            {
                DaPeer.LoadChannelsCluster(DaPeer.WriteClusterFile("North", true));

                Assert.True(DaPeer.Wait(done));
                Assert.Equal("North", opened.ccName);
                Assert.Equal("Analog", opened.ccType);
                Resource voter;
                Assert.True(DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(11, 0), out voter));
                Assert.Equal(typeof(Voter), voter.GetType());
                Assert.Equal("North", ((Voter)voter).CCName);
                Assert.Equal(new ushort[] { 101, 102 }, ((Voter)voter).VoterNodes.Select(n => n.Id).ToArray());
            }
            finally
            {
                DAL.Instance.OpenChannelClusterWindowEvent -= handler;
            }
        }

        [Fact]
        public void J2_AFileWithoutVotersShowsString169()
        {
            string shown = null;
            ManualResetEvent done = new ManualResetEvent(false);
            EventHandler<ShowStringEventArgs> handler = (s, e) => { shown = e.stringToShow; done.Set(); };
            DAL.Instance.ShowStringEvent += handler;
            try
            {
                DaPeer.LoadChannelsCluster(DaPeer.WriteClusterFile("Empty", false));

                Assert.True(DaPeer.Wait(done));
                Assert.Equal("No voters in the file of channel cluster Empty.", shown);
            }
            finally
            {
                DAL.Instance.ShowStringEvent -= handler;
            }
        }

        [Fact]
        public void J3_J7_ConnectIsApprovedByTheCardAndCloseSendsTheDisconnect()
        {
            Voter voter = DaPeer.LoadVoter(12);
            TalkpathApprovedEventArgs approved = null;
            ManualResetEvent done = new ManualResetEvent(false);
            EventHandler<TalkpathApprovedEventArgs> handler = (s, e) => { approved = e; done.Set(); };
            DAL.Instance.TalkpathConnectionApprovedEvent += handler;
            try
            {
                using (UdpClient card = DaPeer.Card((byte)PORT_NUMBER.SSRNC_PRT))
                {
                    Task<TalkPath> adding = Task.Run(() => DAL.Instance.AddTalkPath(voter, true, false));
                    sMsgTransport frame = DaPeer.Read<sMsgTransport>(DaPeer.Receive(card));
                    Assert.Equal((byte)EMRadioIntercom.CONNECT_TRANSPORT, frame.msgHeader.msgID);
                    ConDisconOneToOneVer1Sub0 connect = DaPeer.Read<ConDisconOneToOneVer1Sub0>(frame.attachment);
                    Assert.Equal(voter.Id, connect.oldMsg.recipientUser.uniqueId);

                    connect.oldMsg.errorType = 0;
                    DaPeer.SendToDa(card, DaPeer.Bytes(connect));
                    Assert.True(DaPeer.Wait(done));
                    TalkPath talkPath = adding.Result;
                    Assert.Equal(voter.Id, approved.resourceId);
                    Assert.Equal(TalkpathStatus.ACTIVE, talkPath.Status);

                    DAL.Instance.RemoveTalkPath(talkPath, true);
                    frame = DaPeer.Read<sMsgTransport>(DaPeer.Receive(card));
                    ConDisconOneToOneVer1Sub0 disconnect = DaPeer.Read<ConDisconOneToOneVer1Sub0>(frame.attachment);
                    Assert.Equal((byte)GroupRIMessageIds.MSG_DISCONNECT_ONE_FROM_ONE, disconnect.oldMsg.msgHeader.msgID);
                    Assert.False(DAL.Instance.TalkPaths.ContainsKey(Helper.GetResourceKey(voter.Id, 0)));
                }
            }
            finally
            {
                DAL.Instance.TalkpathConnectionApprovedEvent -= handler;
            }
        }

        [Fact]
        public void J9_TheVersionQueryIsAnsweredWith705()
        {
            using (UdpClient mmc = DaPeer.Listen("127.0.0.1", 6020))
            {
                MMC_DA_SW_Version_Req_Msg query = new MMC_DA_SW_Version_Req_Msg();
                query.msgHeader.groupID = (byte)EMMessageGroup.INDICATION_GROUP;
                query.msgHeader.msgID = (byte)EMIndications.VGU_SW_VERSION_DATA_e;
                DaPeer.SendToDa(mmc, DaPeer.Bytes(query));

                Assert.Equal("7.05", DaPeer.Read<MMC_DA_SW_Version_Req_Msg>(DaPeer.Receive(mmc)).version);
            }
        }
    }
}
