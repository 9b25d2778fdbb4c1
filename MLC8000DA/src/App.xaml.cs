/*
 * Responds to server events that DAL.Instance raises off the UI thread by marshalling onto the
 * dispatcher, where it opens, raises or closes windows. Voter and statistics windows are kept in
 * dictionaries keyed by resource key, and cluster windows in a list matched by name and type. At
 * most one authentication dialog is tracked at a time. Handlers are attached in the constructor.
 * Startup then fills in the DA settings and starts the UDP engine, and if no UDP socket exists and
 * none can be created it shows an error and kills the process. The public Remove methods only drop
 * registry entries and leave closing the windows to the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows;

namespace MLC8000DA
{
  using System.Windows.Threading;
  using QUAMEVIA;
  using QUAMEVIA.TalkPathTypes;
  using LordaFen;
  using LordaFen.MBInnerEvents;
  using MBLogger;
  using MLC8000DA.Utilities;

  /// <summary>
  /// Interaction logic for App.xaml
  /// </summary>
  public partial class App : Application
  {
    #region fields & properties
    /// <summary>
    /// Holds all windows that belong to a voter (key=voter id).
    /// </summary>
    public ObservableDictionary<uint, Window> VotersWindows { get; set; }

    /// <summary>
    /// Needed in order to close them in order to app. close.
    /// </summary>
    public List<ChannelClusterWindow> ChannelClusterWindows { get; set; }

    /// <summary>
    /// The dialog will be opened only when the VGU is authenticated.
    /// </summary>
    private VGUAuthenticationWindow VGUAuthenticationWnd { get; set; }

    /// <summary>
    /// Holds all statistics windows that belong to a resource (key=resource id, value= window)
    /// </summary>
    public ObservableDictionary<uint, Window> StatisticsWindow { get; set; }
    #endregion

    #region constructor
    /// <summary>
    /// initialize parameters and register events
    /// </summary>
    public App( )
    {
      // The collections are created before the handlers below are attached, because those handlers
      // read them.
      this.VotersWindows = new ObservableDictionary<uint, Window>( );
      this.ChannelClusterWindows = new List<ChannelClusterWindow>( );
      this.VGUAuthenticationWnd = null;
      this.StatisticsWindow = new ObservableDictionary<uint, Window>( );

      // Handlers are never detached here, so DAL.Instance holds a reference to this App for as
      // long as the process lives.
      DAL.Instance.ShowStringEvent += this.OnShowString;
      DAL.Instance.TalkpathConnectionApprovedEvent += this.OnTalkpathConnectionApprovedEvent;
      DAL.Instance.TalkpathConnectionRemoveEvent += this.OnRemoveTalkpathEvent;
      DAL.Instance.OpenChannelClusterWindowEvent += this.OnOpenChannelClusterWindowEvent;
      DAL.Instance.OpenVGUAuthenticationWindowEvent += this.OnRequestAuthenticationEvent;
      DAL.Instance.VGUAuthenticationStatusEvent += this.Instance_VGUAuthenticationStatusEvent;
      DAL.Instance.StatisticsEvent += this.OpenStatisticsWindow;
    }
    #endregion

    #region event handlers

    #region Application
    /// <summary>
    /// initialize the DA settings and the UDP control
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Application_Startup( object sender, StartupEventArgs e )
    {
      // need to create a fake window before the startup of the app in order to fix M$ BugId#9266713
      CreateFakeWindow( );

      // The DA type and a fixed limit of 12 connections are stored on the shared settings before
      // the client resource is initialised below.
      DAL.Instance.DaSettings.DAType = ( byte )eDAType.MLC_8000_DA;
      DAL.Instance.DaSettings.MaxAllowedConnections = 12;

      // Only the startup thread switches to en-US; threads created later under .NET 4.0 keep the
      // system culture.
      Thread.CurrentThread.CurrentCulture = new CultureInfo( "en-US" );

      DAL.Instance.InitMMCClientResource( );

      if ( Logger.GetInstance( ) != null )
        Logger.GetInstance( ).AddToLogger( ( byte )( eLogLevels.logINFORMATION ), "********Application_Startup: before getting arguments" );

      // Credentials come from the first two command-line arguments, user name first and then PIN.
      // Extra arguments are ignored, and with fewer than two nothing is set.
      if ( e.Args.Length >= 2 )
      {
        DAL.Instance.DaSettings.UserName = e.Args[ 0 ];
        DAL.Instance.DaSettings.PinPassword = e.Args[ 1 ];

        if ( Logger.GetInstance( ) != null )
        {
          Logger.GetInstance( ).AddToLogger( ( byte )( eLogLevels.logINFORMATION ), "********Application_Startup: Arguments :" + e.Args[ 0 ] );
          // The PIN is logged only as a fixed mask, never as the argument itself.
          Logger.GetInstance( ).AddToLogger( ( byte )( eLogLevels.logINFORMATION ), "********Application_Startup: Arguments :" + "********" );
        }
      }
      else
      {
        if ( Logger.GetInstance( ) != null )
          Logger.GetInstance( ).AddToLogger( ( byte )( eLogLevels.logINFORMATION ), "********Application_Startup: no user name and password" );
      }

      if ( DAL.Instance.NetworkConnection.UDPControl != null )
      {
        // The engine starts only when it is not already running and a socket already exists; the
        // message handler is subscribed first if it is not subscribed yet.
        if ( !DAL.Instance.NetworkConnection.UDPControl.IsUDPStarted && DAL.Instance.NetworkConnection.UDPControl.GetSocket( ) != null )
        {
          if ( !DAL.Instance.NetworkConnection.UDPControl.IsSubscribedOnMsg )
            DAL.Instance.DaSettings.UdpMsgHandler.SubscribeUDPControl( );

          DAL.Instance.NetworkConnection.UDPControl.StartUDPEngine( );
        }
      }
      // When no socket exists by this point, one is created. If creation fails, the user sees
      // error 146 with 6003 as its argument, the DAL is shut down and the process is killed, so no
      // Exit handler runs.
      if ( DAL.Instance.NetworkConnection.UDPControl.GetSocket( ) == null && !DAL.Instance.NetworkConnection.CreateUDPControlSocket( ) )
      {
        ShowErrorMessage( MBInnerConstants.DA_ERR_ANOTHER_INSTANCE_RUNNING, MBCommunication.UDP_Client.LOCAL_PORT );
        DAL.Instance.ShuttingDownApplication( );
        Process.GetCurrentProcess( ).Kill( );
        return;
      }

      if ( DAL.Instance.NetworkConnection.UDPControl.GetSocket( ) != null )
        if ( Logger.GetInstance( ) != null )
          Logger.GetInstance( ).AddToLogger( ( byte )( eLogLevels.logINFORMATION ), "********Application_Startup: UDP Socket had been created" );
    }

    /// <summary>
    /// shuts down the data access layer
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Application_Exit( object sender, ExitEventArgs e )
    {
      // Exceptions during shutdown are logged and swallowed so that exit carries on.
      try
      {
        DAL.Instance.ShuttingDownApplication();
      }
      catch ( Exception ex )
      {
        if ( Logger.GetInstance( ) != null )
          Logger.GetInstance( ).AddToLogger( ( byte )( eLogLevels.logINFORMATION ), "********Exception: App: Application_Exit: " + ex.Message );
      }
    }

    /// <summary>
    /// Create a WPF Windows with zero size to fix the cross threads update property issue
    /// </summary>
    /// <returns></returns>
    private Window CreateFakeWindow()
    {
      // The window has no content, sizes to it and sits at -150,-150, so calling Show places it
      // outside the normal screen area.
      var window = new Window
      {
        SizeToContent = SizeToContent.WidthAndHeight,
        Visibility = Visibility.Hidden,
        Left = -150,
        Top = -150
      };
      window.Show( );
      return window;
    }

    /// <summary>
    /// opens or brings to front the window of the approved voter talkpath
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnTalkpathConnectionApprovedEvent( object sender, TalkpathApprovedEventArgs e )
    {
      TalkPath tp;
      // TryGetValue leaves tp null for an unknown key, so a missing talkpath, or one that is not a
      // voter, is ignored.
      DAL.Instance.TalkPaths.TryGetValue( Helper.GetResourceKey( ( uint )e.resourceId, e.resourceLgcIx ), out tp );

      if ( tp != null )
      {
        TalkPathVoter tpVoter = tp as TalkPathVoter;
        if ( tpVoter != null )
        {
          // Invoke blocks the raising thread until the UI work below has finished.
          Dispatcher.Invoke( DispatcherPriority.Normal, new ThreadStart( ( ) =>
          {
            Window voterWnd;
            // Voter windows are keyed by the voter's resource id with logical index 0, whatever
            // logical index the event carried, so each voter has at most one window.
            if ( !this.VotersWindows.TryGetValue( Helper.GetResourceKey( tpVoter.Resource.Id, 0 ), out voterWnd ) )
            {
              voterWnd = new MainWindow( tpVoter )
              {
                DataContext = tpVoter
              };
              // The window is registered before it is shown, so a later approval for the same
              // voter reuses it.
              this.VotersWindows.Add( Helper.GetResourceKey( tpVoter.Resource.Id, 0 ), voterWnd );
              voterWnd.Show( );
              voterWnd.Activate( );
              // Setting Topmost to true and then back to false lifts the window above the others
              // without leaving it pinned there.
              voterWnd.Topmost = true;
              voterWnd.Topmost = false;
              voterWnd.Focus( );
            }
            // Restoring and activating again at Background priority runs after the pending UI
            // work, which brings a minimised existing window back up; a new window goes through
            // the same path.
            Current.Dispatcher.BeginInvoke( DispatcherPriority.Background, new Action( ( ) =>
            {
              voterWnd.WindowState = WindowState.Normal;
              voterWnd.Activate( );
            } ) );
            voterWnd.Topmost = true;
            voterWnd.Topmost = false;
            voterWnd.Focus( );
          } ) );
        }
      }
    }

    /// <summary>
    /// Handle event indicating that VGU Authentication is required, it means that the server rejected any VGU's port connection.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnRequestAuthenticationEvent( object sender, VGUAuthenticationEventArgs e )
    {
      Resource res;
      // The voter is looked up by resource id with logical index 0; a resource that is not a Voter
      // is ignored.
      DAL.Instance.Resources.TryGetValue( Helper.GetResourceKey( ( uint )e.resourceId, 0 ), out res );
      Voter voter = res as Voter;

      if ( voter != null )
      {
        // OpenVGUAuthenticationWindow calls ShowDialog, so this Invoke and the raising thread stay
        // blocked until the dialog closes.
        this.Dispatcher.Invoke( DispatcherPriority.Normal, new ThreadStart( ( ) =>
        {
          this.OpenVGUAuthenticationWindow( voter );
        } ) );
      }
    }

    /// <summary>
    /// Handle VGU Authentication status from mmc
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Instance_VGUAuthenticationStatusEvent( object sender, VGUAuthenticationStatusEventArgs e )
    {
      Resource res;
      DAL.Instance.Resources.TryGetValue( Helper.GetResourceKey( (uint)e.resourceId, 0 ), out res );
      Voter voter = res as Voter;

      if ( voter != null )
      {
        this.Dispatcher.Invoke( DispatcherPriority.Normal, new ThreadStart( ( ) =>
        {
          // Any open dialog is closed before the status is handled. Its isAuthenticationCanceled
          // flag is cleared first, so anything that runs while the window closes sees it as false.
          if ( VGUAuthenticationWnd != null )
          {
            this.VGUAuthenticationWnd.isAuthenticationCanceled = false;
            this.VGUAuthenticationWnd.Close( );
            this.VGUAuthenticationWnd = null;
          }

          // Only a failure status produces a message, which names the voter's card IP, and then
          // the dialog is reopened for another try; any other status just leaves the dialog
          // closed.
          if ( e.authStatus == (byte)VGUAuthenticationResult.AUTHENTICATION_FAILED )
          {
            MBStringTranslator.StringTranslator instance = MBStringTranslator.StringTranslator.GetInstance();
            if (instance != null)
            {
              string msg = instance.GetTranslatedString(instance.LocalErrors,
                LordaFen.MBInnerConstants.LocalErrorsXmlFileName,
                (int)eTranslatedStringErrors.VGU_AUTHENTICATION_FAILURE,
                new object[] { Helper.ConvertIpToString( res.CardIP ) });
              Utils.MessageBox( msg, true );
            }
            OpenVGUAuthenticationWindow( voter );
          }
        } ) );
      }
    }


    /// <summary>
    /// Open dialog for VGU authentication
    /// </summary>
    /// <param name="voter"></param>
    private void OpenVGUAuthenticationWindow( Voter voter )
    {
      // The field is overwritten, so only the most recent dialog can be closed by the status
      // handler.
      this.VGUAuthenticationWnd = new VGUAuthenticationWindow( voter );
      this.VGUAuthenticationWnd.Topmost = true;
      this.VGUAuthenticationWnd.Activate( );
      this.VGUAuthenticationWnd.Focus( );
      // ShowDialog runs a nested message loop and returns only after the dialog closes, so the
      // caller waits as well.
      this.VGUAuthenticationWnd.ShowDialog( );
    }

    /// <summary>
    /// Open relevant statistics window for specific resource key
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OpenStatisticsWindow( object sender, StatisticsEventArgs e )
    {
      this.Dispatcher.Invoke( DispatcherPriority.Normal, new ThreadStart( ( ) =>
      {
        Window window;
        // One statistics window is kept per resource key, and an existing one is reused.
        if ( !this.StatisticsWindow.TryGetValue( e.resourceKey, out window ) )
        {
          // the window is created automatically and all the data is taken from Voter class when it was created on "Onward" state
          window = new Statistics( e.resourceKey );
          this.StatisticsWindow.Add( e.resourceKey, window );
        }
        else
        {
          // A closed WPF window cannot be shown again, so a stale entry is replaced by a new
          // window under the same key.
          if ( !window.IsActive && !window.IsVisible ) //happen when window was closed and the client has not received the Onward message yet
          {
            this.StatisticsWindow.Remove( e.resourceKey );
            window = new Statistics( e.resourceKey );
            this.StatisticsWindow.Add( e.resourceKey, window );
          }
        }

        window.Show( );
        window.Activate( );
        window.Topmost = true;
        window.Topmost = false;
        window.Focus( );
      } ) );
    }

    /// <summary>
    /// close the window that connected to the voter
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnRemoveTalkpathEvent( object sender, TalkpathRemoveEventArgs e )
    {
      // The lookup runs off the UI thread, and only an existing entry leads to a dispatcher call.
      Window voterWnd = null;
      var voterKey = Helper.GetResourceKey( e.resourceId, 0 );
      this.VotersWindows.TryGetValue( voterKey, out voterWnd );
      if ( voterWnd != null )
      {
        this.Dispatcher.Invoke( DispatcherPriority.Normal, new ThreadStart( ( ) =>
        {
          ( ( MainWindow )voterWnd ).openQuestionWnd = false;
          // openQuestionWnd is set to false just before Close, and the dictionary entry is removed
          // only after the window has closed.
          voterWnd.Close( );
          this.VotersWindows.Remove( voterKey );
        } ) );
      }
    }

    /// <summary>
    /// removes the window of the voter from the list of voter windows
    /// </summary>
    /// <param name="voterId"></param>
    public void RemoveVoterWindow( ushort voterId )
    {
      // Drops the entry without closing the window, using logical index 0 like the other voter
      // lookups; an absent key does nothing.
      Window window = null;
      var key = Helper.GetResourceKey( voterId, 0 );
      this.VotersWindows.TryGetValue( key, out window );
      if ( window != null )
      {
        this.VotersWindows.Remove( key );
      }
    }

    /// <summary>
    /// creates ChannelClusterWindow
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnOpenChannelClusterWindowEvent( object sender, ChannelClusterEventArgs e )
    {
      this.Dispatcher.Invoke( DispatcherPriority.Normal, new ThreadStart( ( ) =>
      {
        // Cluster windows are matched on both name and type with ordinal string equality, and the
        // first match is reused.
        ChannelClusterWindow ccWnd = this.ChannelClusterWindows.FirstOrDefault( o => o.ChannelClusterName == e.ccName && o.ChannelClusterType == e.ccType );
        if ( ccWnd == null )
        {
          ccWnd = new ChannelClusterWindow( e.ccName, e.ccType );
          // The window is added to the list before it is shown, so a repeated event for the same
          // cluster raises it instead of opening a second one.
          this.ChannelClusterWindows.Add( ccWnd );
          ccWnd.Show( );
          ccWnd.Activate( );
          ccWnd.Topmost = true;
          ccWnd.Topmost = false;
          ccWnd.Focus( );
        }

        // As with voter windows, this deferred restore and activate brings back a minimised window
        // once the pending UI work has run.
        Current.Dispatcher.BeginInvoke( DispatcherPriority.Background, new Action( ( ) =>
        {
          ccWnd.WindowState = WindowState.Normal;
          ccWnd.Activate( );
        } ) );

        ccWnd.Topmost = true;
        ccWnd.Topmost = false;
        ccWnd.Focus( );
      } ) );
    }

    /// <summary>
    /// clean up ChannelClusterWindow
    /// </summary>
    /// <param name="ccName"></param>
    /// <param name="ccType"></param>
    public void RemoveChannelClusterWindow( string ccName, string ccType )
    {
      // only one cc window can be opened per a specific resource id... 
      ChannelClusterWindow ccw = this.ChannelClusterWindows.FirstOrDefault( o => o.ChannelClusterName == ccName && o.ChannelClusterType == ccType );
      // Only the first window matching the name and type is removed, and it is not closed; when
      // nothing matches, nothing happens.
      if ( ccw != null )
      {
        this.ChannelClusterWindows.Remove( ccw );
      }
    }

    /// <summary>
    /// implementation of the event for showing string
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnShowString(object sender, ShowStringEventArgs e)
    {
      // A failure while dispatching or showing the message is logged at information level and is
      // not rethrown.
      try
      {
        // we have to use the main thread in order to show the error message
        this.Dispatcher.Invoke(DispatcherPriority.Normal, new ThreadStart(() =>
        {
          Utils.MessageBox(e.stringToShow, true);
        }));
      }
      catch (Exception ex)
      {
        if (Logger.GetInstance() != null)
          Logger.GetInstance().AddToLogger((byte)(eLogLevels.logINFORMATION), "********Exception: App: OnShowString: " + ex.Message);
      }
    }
    #endregion

    #region private methods
    /// <summary>
    /// show message-box
    /// </summary>
    /// <param name="errorConst"></param>
    private void ShowErrorMessage( int errorConst )
    {
      // When there is no translator instance, no message is shown at all.
      MBStringTranslator.StringTranslator instance = MBStringTranslator.StringTranslator.GetInstance();
      if (instance == null) return;

      string msg = instance.GetTranslatedString(instance.LocalErrors, 
        LordaFen.MBInnerConstants.LocalErrorsXmlFileName,
        errorConst,
        new object[0]);

      Utils.MessageBox(msg, Utilities.eMsgType.Error, true);
    }


    /// <summary>
    /// show message-box
    /// </summary>
    /// <param name="errorConst"></param>
    /// <param name="port"></param>
    private void ShowErrorMessage( int errorConst, int port )
    {
      // The port is passed as the only format argument of the translated error text.
      MBStringTranslator.StringTranslator instance = MBStringTranslator.StringTranslator.GetInstance();
      if (instance == null) return;

      string msg = instance.GetTranslatedString(instance.LocalErrors, 
        LordaFen.MBInnerConstants.LocalErrorsXmlFileName,
        errorConst,
        new object[] { port });

      Utils.MessageBox(msg, Utilities.eMsgType.Error, true);
    }


    #endregion
    #endregion
  }
}
