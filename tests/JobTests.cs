/*
 * Drives the DA's engine end to end. Each test builds a marshalled message with DaPeer, sends it
 * over loopback from a socket bound as the card, a node or the management application, and then
 * checks one of three things: the frame the DA sends back, an event raised on DAL.Instance, or
 * model state polled with SpinWait. All tests share the one DAL.Instance and the one engine
 * socket. Most tests subscribe handlers and open talk paths inside try blocks and undo them in
 * finally. The shutdown test stops the engine and starts it again before it returns.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using LordaFen;
using LordaFen.MBInnerEvents;
using MBCommunication;
using QUAMEVIA;
using QUAMEVIA.MBInterfaces;
using QUAMEVIA.TalkPathTypes;
using Xunit;

namespace Tests
{
    // One test a job, through QUAMEVIA as App joins it, with the peers on loopback.
    public class JobTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this runs before each one; Start returns
        /// at once while the engine is running.
        /// </summary>
        public JobTests()
        {
            DaPeer.Start();
        }

        [Fact]
        public void J1_TheSecondSocketOnTheTakenPortIsRefused()
        {
            Assert.True(DAL.Instance.NetworkConnection.UDPControl.IsUDPStarted);
            // While the engine holds the DA's port, a second client's CreateSocket is expected to
            // return false.
            Assert.False(new UDP_Client().CreateSocket());
        }

        [Fact]
        public void J2_LoadChannelsClusterOpensTheClusterWindowWithItsVoters()
        {
            ChannelClusterEventArgs opened = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // The handler runs on the thread that raises the event. It stores the arguments and
            // signals, and the test thread reads them only after Wait succeeds.
            EventHandler<ChannelClusterEventArgs> handler = (s, e) => { opened = e; done.Set(); };
            DAL.Instance.OpenChannelClusterWindowEvent += handler;
            try
            {
                // The request names the full path that WriteClusterFile returns.
                DaPeer.LoadChannelsCluster(DaPeer.WriteClusterFile("North", true));

                Assert.True(DaPeer.Wait(done));
                Assert.Equal("North", opened.ccName);
                Assert.Equal("Analog", opened.ccType);
                Resource voter;
                Assert.True(DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(11, 0), out voter));
                // Checked by exact type, not by assignability.
                Assert.Equal(typeof(Voter), voter.GetType());
                Assert.Equal("North", ((Voter)voter).CCName);
                // Node ids come in the order of the file's node lines.
                Assert.Equal(new ushort[] { 101, 102 }, ((Voter)voter).VoterNodes.Select(n => n.Id).ToArray());
            }
            finally
            {
                // Unsubscribed in finally because DAL.Instance outlives the test, and a leftover
                // handler would keep firing in later tests.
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
                // A file that holds only the cluster line.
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
                    // Run on a task so the test thread stays free to read the card's connect frame
                    // and answer it while the call is under way.
                    Task<TalkPath> adding = Task.Run(() => DAL.Instance.AddTalkPath(voter, true, false));
                    // The connect arrives wrapped in a transport frame, and the connect itself is
                    // the attachment.
                    sMsgTransport frame = DaPeer.Read<sMsgTransport>(DaPeer.Receive(card));
                    Assert.Equal((byte)EMRadioIntercom.CONNECT_TRANSPORT, frame.msgHeader.msgID);
                    ConDisconOneToOneVer1Sub0 connect = DaPeer.Read<ConDisconOneToOneVer1Sub0>(frame.attachment);
                    Assert.Equal(voter.Id, connect.oldMsg.recipientUser.uniqueId);

                    // An errorType of 0 in the echoed connect approves it; the error test sends 1
                    // instead.
                    connect.oldMsg.errorType = 0;
                    DaPeer.SendToDa(card, DaPeer.Bytes(connect));
                    Assert.True(DaPeer.Wait(done));
                    // Result blocks until AddTalkPath has returned.
                    TalkPath talkPath = adding.Result;
                    Assert.Equal(voter.Id, approved.resourceId);
                    Assert.Equal(TalkpathStatus.ACTIVE, talkPath.Status);

                    // Removing with true makes the DA send the disconnect to the card, which is
                    // read next.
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
            // Bound as the management application. The query is sent from this socket and the DA's
            // answer is read on it.
            using (UdpClient mmc = DaPeer.Listen("127.0.0.1", 6020))
            {
                MMC_DA_SW_Version_Req_Msg query = new MMC_DA_SW_Version_Req_Msg();
                query.msgHeader.groupID = (byte)EMMessageGroup.INDICATION_GROUP;
                query.msgHeader.msgID = (byte)EMIndications.VGU_SW_VERSION_DATA_e;
                DaPeer.SendToDa(mmc, DaPeer.Bytes(query));

                Assert.Equal("7.05", DaPeer.Read<MMC_DA_SW_Version_Req_Msg>(DaPeer.Receive(mmc)).version);
            }
        }
        [Fact]
        public void J5_J6_NodeListFillsTheNodesAndMuteIsConfirmedByTheCard()
        {
            Voter voter = DaPeer.LoadVoter(11);
            // Cast to TalkPathVoter to reach the mute and receive commands used below.
            TalkPathVoter talkPath = (TalkPathVoter)DAL.Instance.AddTalkPath(voter, false, false);
            try
            {
                using (UdpClient card = DaPeer.Card((byte)UDPPorts.RADIO_PORT))
                {
                    sMMCVoterNodeList list = new sMMCVoterNodeList();
                    list.msgHeader.groupID = (byte)GroupIdsSrc.RI_GROUP_ROUTING_DATA;
                    list.msgHeader.msgID = (byte)RadioRouting.VOTER_NODE_LIST;
                    list.voterUID = voter.Id;
                    list.voterNodesNum = 3;
                    // Only the first three of the 64 slots are filled, and voterNodesNum gives
                    // that count.
                    list.voterNodes = new sVoterNode[64];
                    for (ushort i = 0; i < 3; i++)
                        list.voterNodes[i] = new sVoterNode() { nodeId = (ushort)(201 + i), BRName = "BR " + i, nodeType = 3 };
                    DaPeer.SendToDa(card, DaPeer.Bytes(list));
                    DaPeer.Receive(card); // the renew request that follows the list
                    // The list replaces the nodes read from the file, 101 and 102, with 201 to
                    // 203.
                    Assert.Equal(new ushort[] { 201, 202, 203 }, voter.VoterNodes.Select(n => n.Id).ToArray());

                    talkPath.SendVoterRadioMute(202, true);
                    // The mute goes out as a VOTER_SELECT whose mute list holds only node 202.
                    sVoterRadioSelectByForceMsg select = DaPeer.Read<sVoterRadioSelectByForceMsg>(DaPeer.Receive(card));
                    Assert.Equal((byte)eRadioMsgIds.VOTER_SELECT, select.msgHeader.msgID);
                    Assert.Equal(1, select.muteState.selectedNum);
                    Assert.Equal(202, select.muteState.radioUniqueId[0]);

                    // The same message sent back with reportFlag 1 is the card's confirmation.
                    // errType and selectedTx are given values before it is marshalled again.
                    select.reportFlag = 1;
                    select.selectedRx.errType = new byte[64];
                    select.selectedTx.init();
                    DaPeer.SendToDa(card, DaPeer.Bytes(select));
                    VoterNode muted = voter.VoterNodes.First(n => n.Id == 202);
                    // The confirmation is handled away from the test thread, so the flag is polled
                    // for up to three seconds. Node 201 is not in the mute list and must stay
                    // unmuted.
                    Assert.True(SpinWait.SpinUntil(() => muted.Mute, 3000));
                    Assert.False(voter.VoterNodes.First(n => n.Id == 201).Mute);
                }
            }
            finally
            {
                // Closed in finally so that a failed assertion leaves no open talk path for later
                // tests.
                DAL.Instance.RemoveTalkPath(talkPath, false);
            }
        }

        [Fact]
        public void J8_OpenProfilerOpensTheVotersStatistics()
        {
            Voter voter = DaPeer.LoadVoter(11);
            uint opened = 0;
            ManualResetEvent done = new ManualResetEvent(false);
            EventHandler<StatisticsEventArgs> handler = (s, e) => { opened = e.resourceKey; done.Set(); };
            DAL.Instance.StatisticsEvent += handler;
            try
            {
                MMCConnectOneToOneRqst open = new MMCConnectOneToOneRqst();
                open.msgHeader.groupID = (byte)GroupIdsSrc.RI_GROUP_CONNECTION;
                // The profiler request uses the connect request's struct with another message id
                // and no file name.
                open.msgHeader.msgID = (byte)MMCInitatedMsgIds.MMC_OPEN_PROFILER;
                open.rpdflId = (ushort)System.Net.IPAddress.HostToNetworkOrder((short)voter.Id);
                using (UdpClient mmc = new UdpClient(0))
                    DaPeer.SendToDa(mmc, DaPeer.Bytes(open));

                Assert.True(DaPeer.Wait(done));
                // The event carries the voter's resource key, built from its id and 0.
                Assert.Equal(Helper.GetResourceKey(voter.Id, 0), opened);
            }
            finally
            {
                DAL.Instance.StatisticsEvent -= handler;
            }
        }

        [Fact]
        public void J10_ShutDownDisconnectsEveryTalkPathAndClosesTheSocket()
        {
            Voter voter = DaPeer.LoadVoter(11);
            // No card socket is open yet; the disconnect checked below comes from the shutdown.
            DAL.Instance.AddTalkPath(voter, false, false);
            using (UdpClient card = DaPeer.Card((byte)PORT_NUMBER.SSRNC_PRT))
            {
                // Shutting down sends a disconnect for the open talk path, empties TalkPaths and
                // drops the socket, as the assertions that follow check.
                DAL.Instance.ShuttingDownApplication();
                ConDisconOneToOneVer1Sub0 disconnect = DaPeer.Read<ConDisconOneToOneVer1Sub0>(DaPeer.Read<sMsgTransport>(DaPeer.Receive(card)).attachment);
                Assert.Equal((byte)GroupRIMessageIds.MSG_DISCONNECT_ONE_FROM_ONE, disconnect.oldMsg.msgHeader.msgID);
            }
            Assert.Empty(DAL.Instance.TalkPaths);
            Assert.Null(DAL.Instance.NetworkConnection.UDPControl.GetSocket());
            // Start sees the engine stopped and initialises it again, so later tests still have a
            // DA to talk to.
            DaPeer.Start();
        }
        [Fact]
        public void J4_TheCardsIdentifyRequestGetsTheCredentialsAndAcceptingThemChangesTheProtocol()
        {
            Voter voter = DaPeer.LoadVoter(11);
            DAL.Instance.DaSettings.UserName = "operator";
            // These are the credentials the DA is expected to put in its identification.
            DAL.Instance.DaSettings.PinPassword = "1234";
            TalkPath talkPath = DAL.Instance.AddTalkPath(voter, false, false);
            try
            {
                using (UdpClient control = DaPeer.Card((byte)UDPPorts.CONTROL_PORT))
                using (UdpClient radio = DaPeer.Card((byte)UDPPorts.RADIO_PORT))
                {
                    // The card's identify request is a bare header sent from the control port.
                    SSRNCHeader request = new SSRNCHeader() { groupID = (byte)EMMessageGroup.USER_LOGIN_GROUP, msgID = (byte)EMUserLogin.DS_CONNECT_IDENTIFY_RQST };
                    DaPeer.SendToDa(control, DaPeer.Bytes(request));
                    sCtConnectIdentifyMsg identify = DaPeer.Read<sCtConnectIdentifyMsg>(DaPeer.Receive(control));
                    Assert.Equal((byte)eVgConfigCtrl.DA_CONNECT_IDENTIFY, identify.msgHeader.msgID);
                    Assert.Equal("operator", identify.userName);
                    Assert.Equal("1234", identify.pinText);

                    // The identification is sent back as the card's acceptance, with the CT
                    // message id, rqstFlag 0 and errType 0.
                    identify.msgHeader.msgID = (byte)EMUserLogin.CT_CONNECT_IDENTIFY;
                    identify.rqstFlag = 0;
                    identify.errType = 0;
                    DaPeer.SendToDa(control, DaPeer.Bytes(identify));
                    // Acceptance shows on the radio port as a protocol change addressed to the
                    // voter.
                    sMMCProtocolChangeMsg change = DaPeer.Read<sMMCProtocolChangeMsg>(DaPeer.Receive(radio));
                    Assert.Equal((byte)EMRemoteCommands.MMC_PROTOCOL_CHANGE, change.header.cmd);
                    Assert.Equal(voter.Id, change.header.userID);

                    // An acceptance longer than its record is still an acceptance.
                    DaPeer.SendToDa(control, DaPeer.Bytes(request));
                    DaPeer.Receive(control);
                    // Four zero bytes are appended after the marshalled record.
                    DaPeer.SendToDa(control, DaPeer.Bytes(identify).Concat(new byte[4]).ToArray());
                    change = DaPeer.Read<sMMCProtocolChangeMsg>(DaPeer.Receive(radio));
                    Assert.Equal((byte)EMRemoteCommands.MMC_PROTOCOL_CHANGE, change.header.cmd);
                }
            }
            finally
            {
                DAL.Instance.RemoveTalkPath(talkPath, false);
            }
        }
        [Fact]
        public void J3_AnErrorReplyRemovesTheTalkPathAndShowsString49()
        {
            Voter voter = DaPeer.LoadVoter(12);
            string shown = null;
            ManualResetEvent done = new ManualResetEvent(false);
            EventHandler<ShowStringEventArgs> handler = (s, e) => { shown = e.stringToShow; done.Set(); };
            DAL.Instance.ShowStringEvent += handler;
            try
            {
                using (UdpClient card = DaPeer.Card((byte)PORT_NUMBER.SSRNC_PRT))
                {
                    // Not awaited; the test waits on the string event instead.
                    Task.Run(() => DAL.Instance.AddTalkPath(voter, true, false));
                    ConDisconOneToOneVer1Sub0 connect = DaPeer.Read<ConDisconOneToOneVer1Sub0>(DaPeer.Read<sMsgTransport>(DaPeer.Receive(card)).attachment);
                    // An errorType of 1 marks the connect as refused, and deviceType is set to the
                    // digital radio type before the connect is sent back.
                    connect.oldMsg.errorType = 1;
                    connect.oldMsg.recipientUser.deviceType = (byte)MBEnums.MB_DEVICE_TYPE.DEVICE_RADIO_DIGITAL;
                    DaPeer.SendToDa(card, DaPeer.Bytes(connect));

                    Assert.True(DaPeer.Wait(done));
                    Assert.Equal("Cannot create a direct connection to voter Voter 12.", shown);
                    Assert.False(DAL.Instance.TalkPaths.ContainsKey(Helper.GetResourceKey(voter.Id, 0)));
                }
            }
            finally
            {
                DAL.Instance.ShowStringEvent -= handler;
            }
        }

        [Fact]
        public void J9_AValidityCheckOfAnOpenTalkPathGetsItsEcho()
        {
            Voter voter = DaPeer.LoadVoter(11);
            TalkPath talkPath = DAL.Instance.AddTalkPath(voter, false, false);
            try
            {
                using (UdpClient card = DaPeer.Card((byte)PORT_NUMBER.SSRNC_PRT))
                {
                    sTalkpathValidityCheck check = new sTalkpathValidityCheck();
                    check.msgHeader.groupID = (byte)EMMessageGroup.INDICATION_GROUP;
                    check.msgHeader.msgID = (byte)EMIndications.TALK_PATH_VALIDY_CHECK;
                    // rqstFlag 1 makes this a request from the voter's side toward the DA's own
                    // WSGU resource. The echo is expected back with rqstFlag 0 and errorType 0.
                    check.commonInfo.rqstFlag = 1;
                    check.commonInfo.rqstSide.uniqueId = voter.Id;
                    check.commonInfo.destSide.uniqueId = DAL.Instance.DaSettings.WSGUResource.Id;
                    DaPeer.SendToDa(card, DaPeer.Bytes(check));

                    sTalkpathValidityCheck echo = DaPeer.Read<sTalkpathValidityCheck>(DaPeer.Receive(card));
                    Assert.Equal(0, echo.commonInfo.rqstFlag);
                    Assert.Equal(0, echo.commonInfo.errorType);
                }
            }
            finally
            {
                DAL.Instance.RemoveTalkPath(talkPath, false);
            }
        }

        [Fact]
        public void J3_TheManagementApplicationsConnectRequestSendsTheConnectToTheCard()
        {
            Voter voter = DaPeer.LoadVoter(12);
            try
            {
                using (UdpClient card = DaPeer.Card((byte)PORT_NUMBER.SSRNC_PRT))
                {
                    DaPeer.RequestConnect(voter);

                    ConDisconOneToOneVer1Sub0 connect = DaPeer.Read<ConDisconOneToOneVer1Sub0>(DaPeer.Read<sMsgTransport>(DaPeer.Receive(card)).attachment);
                    // The management application's request makes the DA send the connect itself
                    // and record the voter as the resource being connected.
                    Assert.Equal((byte)GroupRIMessageIds.MSG_CONNECT_ONE_TO_ONE, connect.oldMsg.msgHeader.msgID);
                    Assert.Equal(voter.Id, connect.oldMsg.recipientUser.uniqueId);
                    Assert.Equal(voter.Id, DAL.Instance.ResourceIdForConnection);
                    // Echoing the frame unchanged is enough for the talk path to become active.
                    DaPeer.SendToDa(card, DaPeer.Bytes(connect));
                    // The talk path may not exist yet when polling starts, so it is checked for
                    // null before Status is read.
                    Assert.True(SpinWait.SpinUntil(() => DaPeer.TalkPathOf(voter) != null && DaPeer.TalkPathOf(voter).Status == TalkpathStatus.ACTIVE, 3000));
                }
            }
            finally
            {
                DAL.Instance.RemoveTalkPath(DaPeer.TalkPathOf(voter), false);
            }
        }

        [Fact]
        public void J3_AConnectRequestPastTheMaximumShowsString152AndKeepsTheOpenTalkPaths()
        {
            TalkPath open = DAL.Instance.AddTalkPath(DaPeer.LoadVoter(11), false, false);
            Voter voter = DaPeer.LoadVoter(12);
            int max = DAL.Instance.DaSettings.MaxAllowedConnections;
            // The maximum is lowered to the number of talk paths now open. If voter 11's talk path
            // is the only one, it becomes 1, and the request for voter 12 goes past it.
            DAL.Instance.DaSettings.MaxAllowedConnections = DAL.Instance.TalkPaths.Count;
            string shown = null;
            ManualResetEvent done = new ManualResetEvent(false);
            EventHandler<ShowStringEventArgs> handler = (s, e) => { shown = e.stringToShow; done.Set(); };
            DAL.Instance.ShowStringEvent += handler;
            try
            {
                DaPeer.RequestConnect(voter);

                Assert.True(DaPeer.Wait(done));
                // The message quotes the lowered maximum.
                Assert.Equal("Too many talk paths: at most " + DAL.Instance.DaSettings.MaxAllowedConnections + " may be open.", shown);
                Assert.Null(DaPeer.TalkPathOf(voter));
                // The talk path that was already open is still the same object.
                Assert.Same(open, DaPeer.TalkPathOf((Voter)open.Resource));
            }
            finally
            {
                DAL.Instance.ShowStringEvent -= handler;
                // Restores the maximum saved before the test changed it.
                DAL.Instance.DaSettings.MaxAllowedConnections = max;
                DAL.Instance.RemoveTalkPath(open, false);
            }
        }

        [Fact]
        public void J4_ARejectionClearsTheCredentialsAskForTheWindowAndTheWindowsRejectedCredentialsFail()
        {
            Voter voter = DaPeer.LoadVoter(11);
            DAL.Instance.DaSettings.UserName = "operator";
            DAL.Instance.DaSettings.PinPassword = "1234";
            DAL.Instance.AddTalkPath(voter, false, false);
            ManualResetEvent windowAsked = new ManualResetEvent(false);
            ManualResetEvent statusGiven = new ManualResetEvent(false);
            // Holds 0xff until the status event writes the result.
            byte status = 0xff;
            EventHandler<VGUAuthenticationEventArgs> openWindow = (s, e) => windowAsked.Set();
            EventHandler<VGUAuthenticationStatusEventArgs> showStatus = (s, e) => { status = e.authStatus; statusGiven.Set(); };
            DAL.Instance.OpenVGUAuthenticationWindowEvent += openWindow;
            DAL.Instance.VGUAuthenticationStatusEvent += showStatus;
            try
            {
                using (UdpClient control = DaPeer.Card((byte)UDPPorts.CONTROL_PORT))
                using (UdpClient card = DaPeer.Card((byte)PORT_NUMBER.SSRNC_PRT))
                {
                    byte[] request = DaPeer.Bytes(new SSRNCHeader() { groupID = (byte)EMMessageGroup.USER_LOGIN_GROUP, msgID = (byte)EMUserLogin.DS_CONNECT_IDENTIFY_RQST });
                    DaPeer.SendToDa(control, request);
                    // The DA's identification is answered with a rejection built from it.
                    DaPeer.SendToDa(control, DaPeer.Reject(DaPeer.Receive(control)));

                    // The DA closes the talk path, forgets the credentials and connects anew.
                    ConDisconOneToOneVer1Sub0 frame;
                    // Frames other than the connect, such as the disconnect before it, are read
                    // and dropped.
                    do
                        frame = DaPeer.Read<ConDisconOneToOneVer1Sub0>(DaPeer.Read<sMsgTransport>(DaPeer.Receive(card)).attachment);
                    while (frame.oldMsg.msgHeader.msgID != (byte)GroupRIMessageIds.MSG_CONNECT_ONE_TO_ONE);
                    // Echoing the connect approves the new talk path.
                    DaPeer.SendToDa(card, DaPeer.Bytes(frame));
                    Assert.Equal("", DAL.Instance.DaSettings.UserName);

                    // The card asks again; with the credentials cleared, the DA raises the window
                    // event.
                    DaPeer.SendToDa(control, request);
                    Assert.True(DaPeer.Wait(windowAsked));

                    // What the window does with the user's entries.
                    DAL.Instance.DaSettings.UserName = "guest";
                    DAL.Instance.DaSettings.PinPassword = "0000";
                    // Called on a task, as the window would call it, so the test thread can
                    // receive the identification it sends and reject it.
                    Task window = Task.Run(() => LoginInterface.SendDAConnectIdentityMsg(voter.CardIP));
                    DaPeer.SendToDa(control, DaPeer.Reject(DaPeer.Receive(control)));
                    Assert.True(DaPeer.Wait(statusGiven));
                    Assert.Equal((byte)VGUAuthenticationResult.AUTHENTICATION_FAILED, status);
                    // The window's call ends within three seconds of the rejection.
                    Assert.True(window.Wait(3000));

                    // The user cancels; the card's own request then goes out unanswered, three times.
                    DAL.Instance.gVGUAuthenticationTimeoutEvent.Set();
                    // Each of the three identifications carries the last user name set, guest.
                    for (int i = 0; i < 3; i++)
                        Assert.Equal("guest", DaPeer.Read<sCtConnectIdentifyMsg>(DaPeer.Receive(control)).userName);
                    // Taking the lock blocks until whatever holds AuthenticationLockObj releases
                    // it.
                    lock (DAL.AuthenticationLockObj) { } // the card's exchange has ended: nothing more comes
                }
            }
            finally
            {
                DAL.Instance.OpenVGUAuthenticationWindowEvent -= openWindow;
                DAL.Instance.VGUAuthenticationStatusEvent -= showStatus;
                DAL.Instance.RemoveTalkPath(DaPeer.TalkPathOf(voter), false);
            }
        }

        [Fact]
        public void J5_SqmMarksTheVotedNodeAndADisabledStatusClearsIt()
        {
            Voter voter = DaPeer.LoadVoter(11);
            TalkPath talkPath = DAL.Instance.AddTalkPath(voter, false, false);
            try
            {
                using (UdpClient card = DaPeer.Card((byte)UDPPorts.RADIO_PORT))
                {
                    sMonitorRqstMsg sqm = new sMonitorRqstMsg() { voterUniqueId = voter.Id };
                    sqm.msgHeader.groupID = (byte)GroupIdsSrc.RI_GROUP_RADIO_REMOTE_CONTROL;
                    sqm.msgHeader.msgID = (byte)RICivilMsgIds.RR_VOTER_NODE_SQM_AND_LEDS;
                    sqm.sqmValList.radiosNum = 1;
                    sqm.sqmValList.radioSqmVal = new sOneSqmRadioVal[64];
                    // The SQM value goes in network byte order, and radioRxFlag 1 reports node 101
                    // as receiving.
                    sqm.sqmValList.radioSqmVal[0] = new sOneSqmRadioVal() { uniqueId = 101, sqmVal = (ushort)System.Net.IPAddress.HostToNetworkOrder((short)42), radioRxFlag = 1 };
                    DaPeer.SendToDa(card, DaPeer.Bytes(sqm));
                    VoterNode node = voter.VoterNodes.First(n => n.Id == 101);
                    // Polled because the report is handled off the test thread.
                    Assert.True(SpinWait.SpinUntil(() => voter.SelectedRxVoterNodes.Count > 0, 3000));
                    Assert.Same(node, voter.SelectedRxVoterNodes.Single());
                    Assert.True(node.SQM == 42 && node.IsVoted);

                    // A disabled status for node 101 is expected to reset its SQM to 0 and drop it
                    // from the selected receive nodes.
                    sVoterNodeRadioDeviceStatus status = new sVoterNodeRadioDeviceStatus() { voterUID = voter.Id, uniqueId = 101, state = (byte)MBEnums.MBVoterNodeStatus.VNODE_STATUS_DISABLED };
                    status.msgHeader.groupID = (byte)GroupIdsSrc.RI_GROUP_RADIO_REMOTE_CONTROL;
                    status.msgHeader.msgID = (byte)RICivilMsgIds.RR_VOTER_NODE_STATUS;
                    DaPeer.SendToDa(card, DaPeer.Bytes(status));
                    Assert.True(SpinWait.SpinUntil(() => node.SQM == 0, 3000));
                    Assert.Equal((byte)MBEnums.MBVoterNodeStatus.VNODE_STATUS_DISABLED, node.NodeEnabled);
                    Assert.Empty(voter.SelectedRxVoterNodes);
                }
            }
            finally
            {
                DAL.Instance.RemoveTalkPath(talkPath, false);
            }
        }

        [Fact]
        public void J6_ForceActiveSendsTheNodeUnmutedAndClearAllKeepsOnlyTheReceiveNode()
        {
            Voter voter = DaPeer.LoadVoter(11);
            TalkPathVoter talkPath = (TalkPathVoter)DAL.Instance.AddTalkPath(voter, false, false);
            try
            {
                using (UdpClient card = DaPeer.Card((byte)UDPPorts.RADIO_PORT))
                {
                    // The card reports 101 as the receive node and 102 muted.
                    sVoterRadioSelectByForceMsg report = new sVoterRadioSelectByForceMsg() { voterUniqueId = voter.Id, reportFlag = 1 };
                    report.msgHeader.groupID = (byte)GroupIdsSrc.RI_GROUP_RADIO_REMOTE_CONTROL;
                    report.msgHeader.msgID = (byte)RICivilMsgIds.RR_VOTER_CONFIGURATION;
                    // All three lists are initialised before single entries are written into them.
                    report.selectedRx.init();
                    report.selectedTx.init();
                    report.muteState.init();
                    report.selectedRx.selectedNum = 1;
                    report.selectedRx.radioUniqueId[0] = 101;
                    report.muteState.selectedNum = 1;
                    report.muteState.radioUniqueId[0] = 102;
                    DaPeer.SendToDa(card, DaPeer.Bytes(report));
                    // VoterNodes[0] and [1] are nodes 101 and 102, in the order of the file.
                    Assert.True(SpinWait.SpinUntil(() => voter.VoterNodes[0].SelectedRx && voter.VoterNodes[1].Mute, 3000));

                    // Clearing all mutes sends an empty mute list and keeps 101 as the receive
                    // node.
                    talkPath.SendClearAllMute();
                    sVoterRadioSelectByForceMsg select = DaPeer.Read<sVoterRadioSelectByForceMsg>(DaPeer.Receive(card));
                    Assert.Equal(0, select.muteState.selectedNum);
                    Assert.Equal(101, select.selectedRx.radioUniqueId[0]);

                    // Forcing 102 as the receive node replaces 101 in the receive list, and the
                    // mute list stays empty after the clear.
                    talkPath.SendVoterRadioRX(102, true);
                    select = DaPeer.Read<sVoterRadioSelectByForceMsg>(DaPeer.Receive(card));
                    Assert.Equal(1, select.selectedRx.selectedNum);
                    Assert.Equal(102, select.selectedRx.radioUniqueId[0]);
                    Assert.Equal(0, select.muteState.selectedNum);
                }
            }
            finally
            {
                DAL.Instance.RemoveTalkPath(talkPath, false);
            }
        }

        [Fact]
        public void J8_AProfilerRequestReachesTheNodeAndItsReplyFillsTheStatistics()
        {
            Voter voter = DaPeer.LoadVoter(11);
            VoterNode node = voter.VoterNodes.First(n => n.Id == 101);
            using (UdpClient nodeSocket = DaPeer.Listen("127.0.0.3", UDP_Client.PortNumber((byte)UDPPorts.RADIO_PORT)))
            {
                // Asks node 101 for TX packet-loss statistics.
                RadioRemoteCtrlInterface.ProfilerRadioCtrlHeader(node, (int)DaProfilerStatisticsType.MMC_STATISTICS_TX_PACKET_LOST, 2);
                sMMCProfilerParamsMsg request = DaPeer.Read<sMMCProfilerParamsMsg>(DaPeer.Receive(nodeSocket));
                Assert.Equal(node.Id, request.header.userID);
                Assert.Equal((byte)eRadioCtrlCmd.RD_MMC_PROFILER_REMOTE_PARAMS, request.header.cmd);

                // The reply reuses the request's header, with node 101's id as userID, and its
                // parameters. The counter goes in network byte order, so 7 should be stored as 7.
                sTxPacketLossStatMsg reply = new sTxPacketLossStatMsg() { header = request.header, profilerParams = request.profilerParams };
                reply.vnode_tx_packet_loss_statistics.voice_packet_counter = (uint)System.Net.IPAddress.HostToNetworkOrder(7);
                DaPeer.SendToDa(nodeSocket, DaPeer.Bytes(reply));
                // Polled until the DA has stored the decoded counter on the node.
                Assert.True(SpinWait.SpinUntil(() => node.TxVoicePacketCounter == 7, 3000));
            }
        }
    }
}
