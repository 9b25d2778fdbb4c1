/*
 * Shows one voter's receiver nodes in an operator window, forwards the operator's mute, force and
 * clear-all-mute commands to the voter talkpath, and closes the window when that talkpath is
 * destroyed. Talkpath notifications arrive in tp_PropertyChanged, which is the only place that
 * changes the title for status, refreshes the node list or tears the window down. In normal view,
 * VoterNodesListView1 shows the voter's live collection and sorts it with WPF SortDescriptions. In
 * split view, a LINQ-sorted snapshot is divided so that the first 32 nodes go to NodeList1 and the
 * rest go to NodeList2. The two views share isSplitView, sortColomnIx and sortDir, so a header
 * click, a talkpath refresh and a split toggle all rebuild the lists from the same column and
 * direction. The openQuestionWnd flag tracks whether the talkpath has already been removed, so
 * that Window_Closing does not remove it again.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Input;
using System.Threading;

using QUAMEVIA;
using QUAMEVIA.TalkPathTypes;
using MBLogger;
using MBStringTranslator;
using LordaFen;


using MLC8000DA.Utilities;



namespace MLC8000DA
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Synchronize the access the MainWindow resources.
        /// </summary>
        private ReaderWriterLock sync;

        /// <summary>
        /// The voter talkpath
        /// </summary>
        public TalkPathVoter tpVoter { get; set; }

        /// <summary>
        /// is the info window open
        /// </summary>
        private Window info { get; set; }

        /// <summary>
        /// Flag indicate if voter wnd is in spliViw mode.
        /// </summary>
        private bool isSplitView;

        /// <summary>
        /// sort direction
        /// </summary>
        private ListSortDirection sortDir { get; set; }

        /// <summary>
        /// Last sorted colomn
        /// </summary>
        private int sortColomnIx { get; set; }

        /// <summary>
        /// Flag we use to avoid opening annoing message box when close the wnd
        /// in case of site disconnection
        /// </summary>
        public bool openQuestionWnd = true;

        /// <summary>
        /// The list represents the columns respectively after click will sort the list
        /// (for sortColomnArray[2] - SQM) : SQM
        /// (for sortColomnArray[3] - SubSite name) : SubSiteName
        /// (for sortColomnArray[4] - Node Name) : Name
        /// (for sortColomnArray[5] - State) : NodeState
        /// (for sortColomnArray[6] - Type) : NodeType
        /// (for sortColomnArray[7] - Voter Inhibit Transmit) : Mute
        /// (for sortColomnArray[8] - Voter Active) : SelectedRx
        /// </summary>
        string[] sortColomnArray = new string[] { "", "", "SQM", "SubSiteName",
        "Name", "NodeState", "NodeType", "Mute", "SelectedRx"};

        /// <summary>
        /// In split view, NodeList1 holds the first 32 nodes of the sorted snapshot and NodeList2
        /// holds the rest. In normal view, VoterNodesListView1 is bound to the voter's own
        /// VoterNodes collection instead of these lists.
        /// </summary>
        public MBObservableCollection<VoterNode> NodeList1 = new MBObservableCollection<VoterNode>();
        public MBObservableCollection<VoterNode> NodeList2 = new MBObservableCollection<VoterNode>();

        /// <summary>
        /// Contructor
        /// </summary>
        public MainWindow(TalkPathVoter tpVoter)
        {
            // Runs before any handler is attached, so that named elements such as SplitImg,
            // NodeCol1 and the list views exist before a talkpath or collection event can reach
            // them.
            InitializeComponent();

            // Stored before the subscriptions because every handler reads tpVoter. Casting
            // Resource to Voter throws InvalidCastException if the talkpath's resource is not a
            // Voter.
            this.tpVoter = tpVoter;

            //attach to the a datchanged event with the talkpath
            tpVoter.PropertyChanged += new PropertyChangedEventHandler(tp_PropertyChanged);

            ((Voter)tpVoter.Resource).VoterNodes.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(VoterNodes_CollectionChanged);


            //attach to the a datchanged event with the voter
            tpVoter.Resource.PropertyChanged += new PropertyChangedEventHandler(voter_PropertyChanged);

            // Lock for the Exit wnd repeater table access.
            sync = new ReaderWriterLock();

            // InfoBtn_Click creates the info window only on demand; until then this reference
            // stays null.
            info = null;

            BrushConverter brushConverter = new System.Windows.Media.BrushConverter();
        }

        #region Voter

        private void voter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsStatisticsOn")
            {
                BrushConverter brushConverter = new System.Windows.Media.BrushConverter();

            }
        }

        #endregion Voter

 

        #region TalkPath

        /// <summary>
        /// Routes talkpath notifications. Each branch uses Dispatcher.Invoke, which runs its block
        /// synchronously on the window's UI thread, so this handler may be raised from any thread.
        /// </summary>
        private void tp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Status changes are handled first and end with a return, so they never fall through
            // to the node-refresh branches.
            if (e.PropertyName == "Status")
            {
                // A destroyed talkpath tears down the talkpath registration, the App's record of
                // this window, the info window and this window.
                if (tpVoter.Status == (byte)TalkpathStatus.DESTROYED)
                {
                    Dispatcher.Invoke(
                     System.Windows.Threading.DispatcherPriority.Normal,
                     new ThreadStart(() =>
                     {
                         // Cleared first so that Window_Closing, which this.Close below triggers,
                         // skips CloseTalkpath and does not remove the talkpath a second time.
                         openQuestionWnd = false;

                         // The message is built while the resource name is still reachable, before
                         // the talkpath is removed.
                         StringTranslator st = StringTranslator.GetInstance();
                         // MBErrors.xml ; 166=Talkpath to resource $0 destroyed. Closing window.
                         String msg = st.GetTranslatedString(st.LocalErrors, MBInnerConstants.LocalErrorsXmlFileName, MBInnerConstants.DA_ERR_NO_REPLY_FROM_VOTER, new object[] { (tpVoter as TalkPath).Resource.Name });

                         // Removes the talkpath and then drops this window from the App's
                         // voter-window registry, keyed by the resource Id.
                         DAL.Instance.RemoveTalkPath(tpVoter, true);
                         (Application.Current as App).RemoveVoterWindow(tpVoter.Resource.Id);
                         // The info window is bound to the same talkpath, so it is closed and the
                         // reference is cleared.
                         if (info != null)
                         {
                             info.Close();
                             info = null;
                         }
                         // The window closes before the message box is shown, so the notice
                         // appears after this window is gone.
                         this.Close();
                         // the parameter says if to give the message to conncetion or local
                         Utils.WaitMessageBox(msg, true);
                     })
                     );
                }

                else if (tpVoter.Status == (byte)TalkpathStatus.IN_PROGRESS)
                {
                    // While the talkpath is in progress, the window is dimmed to 0.9 opacity and
                    // the title gets the red brush. If the resource is missing, TryFindResource
                    // returns null and the title is left with no background.
                    Dispatcher.Invoke(
                            System.Windows.Threading.DispatcherPriority.Normal,
                            new ThreadStart(() =>
                            {
                                this.VisualOpacity = 0.9;
                                this.MyWindowTitle.Background = (System.Windows.Media.Brush)this.TryFindResource("BrushBGTitleTopRed");
                            })
                     );
                }
                else
                {
                    // Any other status restores full opacity and the normal title brush.
                    Dispatcher.Invoke(
                         System.Windows.Threading.DispatcherPriority.Normal,
                         new ThreadStart(() =>
                         {
                             this.VisualOpacity = 1;
                             this.MyWindowTitle.Background = (System.Windows.Media.Brush)this.TryFindResource("BrushBGTitleTop");

                         })
                     );
                }
                return;
            }

                #region Update nodes tables

            else if (!isSplitView && (e.PropertyName == "IsSQMUpdated" ||
                e.PropertyName == "IsStateUpdated" ||
                e.PropertyName == "IsSortUpdated" ||
                e.PropertyName == "IsVoterNodeRefresh"))
            {

                // In normal view, the bound list is the voter's live collection. Refreshing its
                // default view makes the current SortDescriptions re-evaluate changed values. For
                // example, when sorted by SQM, a node whose SQM rises moves to its new place.
                Dispatcher.Invoke(
                    System.Windows.Threading.DispatcherPriority.Normal,
                    new ThreadStart(() =>
                    {
                        try
                        {
                            ListCollectionView listCollection = (ListCollectionView)CollectionViewSource.GetDefaultView(VoterNodesListView1.ItemsSource);
                            listCollection.Refresh();
                        }
                        catch (Exception ex)
                        {
                            // Errors are logged only when a logger instance exists. The error is
                            // swallowed so that a failed refresh never escapes the Dispatcher
                            // call.
                            if (Logger.GetInstance() != null)
                            {
                                Logger.GetInstance().AddToLogger((byte)LordaFen.MBInnerConstants.LogLevelEnum.ERRORS, "********Exception: MainWindow: IsSQMUpdated: " + ex.Message);
                            }
                        }
                    })
                );
            }

#endregion Update nodes tables

            else if (isSplitView && e.PropertyName == "IsVoterNodeRefresh")
            {
                //Refresh top and bottom datagrids

                Dispatcher.Invoke(
                    System.Windows.Threading.DispatcherPriority.Normal,
                    new ThreadStart(() =>
                    {
                        // In split view, only IsVoterNodeRefresh is handled: both lists are
                        // rebuilt from a fresh snapshot. The SQM, state and sort notifications are
                        // not acted on here.
                        try
                        {
                            // A snapshot is taken so that the sort and the split work on a fixed
                            // array. In split view, sortColomnIx was already forced to 3, 4 or 6
                            // by SplitViewBtn_Click or SplitViewSort.
                            VoterNode[] nodesArr = ((Voter)tpVoter.Resource).VoterNodes.ToArray();
                            IOrderedEnumerable<VoterNode> nodes;

                            //Sort list1 and list2
                            if (sortColomnIx == 3)
                            {
                                if (sortDir == System.ComponentModel.ListSortDirection.Ascending)
                                {
                                    nodes = nodesArr.OrderBy(node => node.SubSiteName);
                                }
                                else
                                {
                                    nodes = nodesArr.OrderByDescending(node => node.SubSiteName);
                                }
                            }
                            else if (sortColomnIx == 4)
                            {
                                if (sortDir == System.ComponentModel.ListSortDirection.Ascending)
                                {
                                    nodes = nodesArr.OrderBy(node => node.Name);
                                }
                                else
                                {
                                    nodes = nodesArr.OrderByDescending(node => node.Name);
                                }
                            }
                            else if (sortColomnIx == 6)
                            {
                                if (sortDir == System.ComponentModel.ListSortDirection.Ascending)
                                {
                                    nodes = nodesArr.OrderBy(node => node.NodeType);
                                }
                                else
                                {
                                    nodes = nodesArr.OrderByDescending(node => node.NodeType);
                                }
                            }
                            else
                            {
                                nodes = nodesArr.OrderBy(node => node.Name);
                            }

                            // Counting starts at 1 and tests i <= 32, so nodes 1 to 32 go to the
                            // left list. For example, 40 nodes give 32 on the left and 8 on the
                            // right.
                            int i = 1;
                            // Both lists are emptied before refilling, so no node appears twice.
                            NodeList1.Clear();
                            NodeList2.Clear();

                            foreach (var node in nodes)
                            {
                                if (i <= 32)
                                {
                                    NodeList1.Add(node);
                                }
                                else
                                {
                                    NodeList2.Add(node);
                                }
                                i++;
                            }

                            // Reassigning ItemsSource points each view at its rebuilt list.
                            VoterNodesListView1.ItemsSource = NodeList1;

                            VoterNodesListView2.ItemsSource = NodeList2;


                            //Sort list1
                            SortDescriptionCollection sorts = VoterNodesListView1.Items.SortDescriptions;
                            sorts.Clear();

                            // The left list's view gets the same property and direction as the
                            // LINQ sort, so it stays ordered if values change. No SortDescription
                            // is set on VoterNodesListView2 here, so the right list keeps the LINQ
                            // order.
                            sorts.Add(new SortDescription(sortColomnArray[sortColomnIx], sortDir));

                            // Refresh applies the new SortDescription to the left list
                            // immediately.
                            ListCollectionView itemList = (ListCollectionView)CollectionViewSource.GetDefaultView(VoterNodesListView1.ItemsSource);
                            itemList.Refresh();

                            ListCollectionView itemList2 = (ListCollectionView)CollectionViewSource.GetDefaultView(VoterNodesListView2.ItemsSource);
                            itemList2.Refresh();

                        }
                        catch (Exception ex)
                        {
                            if (Logger.GetInstance() != null)
                            {
                                Logger.GetInstance().AddToLogger((byte)LordaFen.MBInnerConstants.LogLevelEnum.ERRORS, "********Exception: MainWindow: IsSQMUpdated: " + ex.Message);
                            }
                        }
                    })
                );
            }
        }

        #endregion TalkPath

        #region MyWindowTitle events

        /// <summary>
        /// Minimize voter wnd
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinizeButton_Click(object sender, RoutedEventArgs e)
        {
            // Minimizes this window only; the talkpath and the info window are unaffected.
            this.WindowState = WindowState.Minimized;
        }


        /// <summary>
        /// Maximize or Normal the voter wnd
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinMaxCheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Toggles between Maximized and Normal based on the current WindowState; the
            // checkbox's own checked state is never read.
            if (this.WindowState != WindowState.Maximized)
            {
                this.WindowState = WindowState.Maximized;
            }
            else
            {
                this.WindowState = WindowState.Normal;
            }
        }

        /// <summary>
        /// Close the voter wnd.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            // Removes the talkpath first; on success, the App registration, the close flag and the
            // info window are handled before the window closes.
            if (CloseTalkpath())
            {
                (Application.Current as App).RemoveVoterWindow(tpVoter.Resource.Id);
                // Cleared so that the Closing handler raised by this.Close does not call
                // CloseTalkpath again.
                openQuestionWnd = false;

                if (info != null)
                {
                    // The info window depends on this talkpath, so it closes with the voter
                    // window.
                    info.Close();
                }

                this.Close();
            }
        }

        /// <summary>
        /// To support dragging of the voter talkpath wnd.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The window has WindowStyle None and no system title bar, so any left-button press on
            // its surface starts a drag.
            this.DragMove();
        }


        /// <summary>
        /// Double click on the title maximizes or restores the voter wnd.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Title_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Only a double click, with ClickCount equal to 2, toggles between Maximized and
            // Normal; a single click just reaches the drag handler.
            if (e.ClickCount == 2)
            {
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                }
            }
        }

        /// <summary>
        /// Close a currently open talkpath of a specific resource specified in
        /// the currentTalkpath.
        /// </summary>
        /// <returns>true in case the close was succeesfull</returns>
        bool CloseTalkpath()
        {
            // Removes the talkpath only when both tpVoter and the string translator instance
            // exist. Any exception is logged, not rethrown.
            try
            {
                if (tpVoter != null)
                {
                    StringTranslator st = StringTranslator.GetInstance();

                    if (st != null)
                    {
                        string str1 = st.GetTranslatedString(st.DANotifications, MBInnerConstants.DANotificationsXmlFileName, MBInnerConstants.DA_STR_DISCONNECT_TALKPATH, new object[] { tpVoter.Resource.Name });// $0 – Resource Name.
                        string str2 = st.GetTranslatedString(st.DANotifications, MBInnerConstants.DANotificationsXmlFileName, MBInnerConstants.DA_STR_QUESTION, new object[0]); // "- select Local Terminal to close on this terminal only."

                        DAL.Instance.RemoveTalkPath(tpVoter, true);

                    }
                }
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LordaFen.MBInnerConstants.LogLevelEnum.ERRORS, "********Exception: MainViewModel: CloseTalkpath" + ex.Message);
                }
            }

            // Returns true on every path, including when nothing was removed or an exception was
            // logged.
            return true;

        }

        #endregion MyWindowTitle events

        #region Disable Vote Checkbox'es events

        /// <summary>
        /// Mute/UnMute command.
        /// Called only after the user ckick the check buttotn.
        /// Inorder to prevent from the checkbox Mute state to change we need to determine it
        /// only by the user's wish.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DisableVoteChbx_Click(object sender, RoutedEventArgs e)
        {
            // Shared by the Mute checkboxes in all three list views. Each row's checkbox has its
            // VoterNode as DataContext.
            try
            {
                if (tpVoter != null)
                {
                    // The click has already toggled the box locally. The next line puts back the
                    // node's current Mute, so the box shows the voter's reported state rather than
                    // the operator's click.
                    VoterNode nodeFromList = (sender as CheckBox).DataContext as VoterNode;
                    (sender as CheckBox).IsChecked = nodeFromList.Mute;
                    if (nodeFromList != null)
                    {
                        // The node is matched by both VoterId and Id against the voter's current
                        // collection, so a row whose node is no longer in the voter sends nothing.
                        if (((Voter)tpVoter.Resource).VoterNodes.FirstOrDefault(o => o.VoterId == nodeFromList.VoterId && o.Id == nodeFromList.Id) != null)
                        {
                                // Asks the voter to set the opposite of the node's current Mute.
                                // For example, a node with Mute false gets a mute request with
                                // true.
                                tpVoter.SendVoterRadioMute(nodeFromList.Id, !nodeFromList.Mute);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LordaFen.MBInnerConstants.LogLevelEnum.ERRORS, "********Exception: UCVoterLevel2: VoterNode_MuteCheckBoxClick" + ex.Message);
                }
            }
        }


        /// <summary>
        /// Forced active commandt.
        /// Called only after the user ckick the check buttotn.
        /// Inorder to prevent from the checkbox SelectedRx state to change we need to determine it
        /// only by the user's wish.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ForceVoteChbx_Click(object sender, RoutedEventArgs e)
        {
            // Same pattern as the mute handler, applied to SelectedRx: the box is restored to the
            // node's state and the opposite value is requested. Unlike the mute handler, this one
            // has no try/catch.
            if (tpVoter != null)
            {
                VoterNode nodeFromList = (sender as CheckBox).DataContext as VoterNode;
                (sender as CheckBox).IsChecked = nodeFromList.SelectedRx;
                if (nodeFromList != null)
                {
                    if (((Voter)tpVoter.Resource).VoterNodes.FirstOrDefault(o => o.VoterId == nodeFromList.VoterId && o.Id == nodeFromList.Id) != null)
                    {
                            // A node whose SelectedRx is true gets a request with false, and the
                            // reverse.
                            tpVoter.SendVoterRadioRX(nodeFromList.Id, !nodeFromList.SelectedRx);
                    }
                }
            }
        }

        #endregion Disable Vote Checkbox'es events

        #region Show Main wnd

        /// <summary>
        /// Sets the initial ordering only when nothing has been set yet, so a sort chosen before
        /// the window loaded is kept.
        /// </summary>
        private void MainWindow_Loded(object sender, RoutedEventArgs e)
        {

            // SubSiteId, Name
            if (VoterNodesListView1.Items.SortDescriptions.Count == 0)
            { // not set manualy
                SortDescriptionCollection sorts = VoterNodesListView1.Items.SortDescriptions;
                sorts.Clear();

                // SubSiteId is the primary key and Name the secondary one, so nodes are grouped by
                // sub site and ordered by name within each group.
                sorts.Add(new SortDescription("SubSiteId", ListSortDirection.Ascending));
                sorts.Add(new SortDescription("Name", ListSortDirection.Ascending));
                VoterNodesListView1.Items.Refresh();
            }
        }

        #endregion Show Main wnd

        /// <summary>
        /// handle the close of the voter wnd.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // The flag is still true only when the close did not start from CloseBtn_Click or the
            // destroyed-talkpath path, for example a system close. In that case the talkpath is
            // removed here.
            if (openQuestionWnd)
            {
                if (CloseTalkpath())
                {
                    if (info != null)
                    {
                        info.Close();
                    }

                    (Application.Current as App).RemoveVoterWindow(tpVoter.Resource.Id);
                }
                else
                {
                    // Cancelling the event keeps the window open when CloseTalkpath reports
                    // failure.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Detaches from the talkpath and voter events once the window is closed.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            tpVoter.PropertyChanged -= tp_PropertyChanged;
            ((Voter)tpVoter.Resource).VoterNodes.CollectionChanged -= VoterNodes_CollectionChanged;
            tpVoter.Resource.PropertyChanged -= voter_PropertyChanged;
            base.OnClosed(e);
        }

        #region IMPLEMENT VOTER SORT ASCENDING/DESCENDING

        /// <summary>
        /// implement sort by clicking on the list column.
        /// send IsSQMSort or IsStateSort (in the refresh are the current sort)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnHeaderClick(object sender, RoutedEventArgs e)
        {
            // Handles ButtonBase.Click bubbling up from the first list's column headers. The
            // header that was clicked arrives as e.OriginalSource.
            try
            {
                if (sender != null) // sender is a "ListView"
                {

                    // The clicked header's Column is the one looked up in the GridView below.
                    GridViewColumn column = ((System.Windows.Controls.GridViewColumnHeader)e.OriginalSource).Column;
                    ListView view = sender as ListView;
                    if (view != null)
                    {
                        GridView gridview = view.View as GridView;
                        if (gridview != null)
                        {

                            // The column's position in the GridView is also its index into
                            // sortColomnArray. For example, the State column is index 5 and maps
                            // to NodeState.
                            int cIndex = gridview.Columns.IndexOf(column);

                            // Index 0 (Status) and index 1 (Site) have empty property names in
                            // sortColomnArray and are not sortable.
                            if (cIndex < 2) // should not sort in 'Status', 'SiteName' Columns
                            {
                                return;
                            }

                            // In split view, sorting is done by LINQ over the two lists, not by
                            // SortDescriptions.
                            if (isSplitView)
                            {
                                SplitViewSort(cIndex);
                            }
                            else // not split mode
                            {

                                // Tells the talkpath whether the sort is currently by SQM or by
                                // state. These flags are set to false for every other column.
                                tpVoter.IsSQMSort = ((sortColomnArray[cIndex].Equals("SQM")));
                                tpVoter.IsStateSort = ((sortColomnArray[cIndex].Equals("NodeState")));

                                SortDescriptionCollection sorts = view.Items.SortDescriptions;

                                // avoid arrows presentation on the column that are not await to apiar.
                                if (sorts.Count != 0)
                                {
                                    // When the primary sort moves to another property, the arrow
                                    // on the previously sorted column is removed first.
                                    if (!sorts[0].PropertyName.Equals(sortColomnArray[cIndex]))
                                    {
                                        for (int i = 0; i < sortColomnArray.Length; i++)
                                        {
                                            string str = sortColomnArray[i];
                                            if (sorts[0].PropertyName.Equals(str))
                                            {
                                                // Removing the header template drops the arrow from
                                                // the old column, whose index is found by matching
                                                // its property name in sortColomnArray.
                                                gridview.Columns[i].HeaderTemplate = null;
                                                break;
                                            }
                                            // The Mute column shows its arrows through its own
                                            // Path elements, not a header template, so those are
                                            // collapsed. This check runs on the first loop pass.
                                            if (sorts[0].PropertyName.Equals("Mute"))
                                            {
                                                SortArrowDown.Visibility = Visibility.Collapsed;
                                                SortArrowUP.Visibility = Visibility.Collapsed;
                                            }
                                        }
                                    }
                                }

                                // find the sort direction
                                sortColomnIx = cIndex;
                                // sortColomnIx is recorded so that split view later starts from
                                // the same column. GetSortDirection chooses the new direction and
                                // RenderSort applies it.
                                RenderSort(sorts, column, cIndex, GetSortDirection(sorts));
                                (sender as ListView).Items.Refresh();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LordaFen.MBInnerConstants.LogLevelEnum.ERRORS, "********Exception: MainWindow: OnColumnHeaderClick: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// get the sort direction according to the sort desriprion (ascending/descending)
        /// </summary>
        /// <param name="sorts"></param>
        /// <returns></returns>
        private ListSortDirection GetSortDirection(SortDescriptionCollection sorts)
        {
            // The direction depends only on the current primary SortDescription, not on its
            // column. Ascending gives Descending, and Descending or an empty collection gives
            // Ascending. The result is also stored in sortDir.
            if (sorts.Count != 0)
            {
                if (sorts[0].Direction == ListSortDirection.Ascending)
                {
                    ListSortDirection ascending = ListSortDirection.Descending;
                    sortDir = ascending;
                    return ascending;
                }
            }
            // For example, when sorts[0] is Descending, or no sort exists, the next sort is
            // Ascending.
            ListSortDirection direction = ListSortDirection.Ascending;
            sortDir = direction;
            return direction;
        }


        /// <summary>
        /// get the sort direction according to the sort desriprion (ascending/descending) in split mode
        /// </summary>
        /// <param name="sortDir"></param>
        /// <returns></returns>
        private ListSortDirection GetSortDirectionSplit(ListSortDirection sortDir)
        {
            // Returns the direction opposite to its argument; SplitViewSort stores the result in
            // the sortDir field.
            if (sortDir == ListSortDirection.Ascending)
            {
                ListSortDirection ascending = ListSortDirection.Descending;
                sortDir = ascending;
                return ascending;
            }
            ListSortDirection direction = ListSortDirection.Ascending;
            sortDir = direction;
            return direction;
        }


        /// <summary>
        /// used to add sorted column to sort description and add styles of arrow for viewing it in UI
        /// </summary>
        /// <param name="sorts"></param>
        /// <param name="column"></param>
        /// <param name="cIndex"></param>
        /// <param name="direction"></param>
        private void RenderSort(SortDescriptionCollection sorts, GridViewColumn column, int cIndex, ListSortDirection direction)
        {
            // Every column except Mute (index 7) shows its arrow through a header template
            // resource.
            if (cIndex != 7)
            {
                // The resource key is "HeaderTemplate" followed by the enum name, so Descending
                // looks up "HeaderTemplateDescending".
                column.HeaderTemplate = (DataTemplate)this.TryFindResource("HeaderTemplate" + direction);
            }
            else // mute column
            {
                // Ascending shows the down arrow on the Mute header and Descending shows the up
                // arrow.
                if (direction == ListSortDirection.Ascending)
                {
                    SortArrowDown.Visibility = Visibility.Visible;
                    SortArrowUP.Visibility = Visibility.Collapsed;
                }
                else
                {
                    SortArrowDown.Visibility = Visibility.Collapsed;
                    SortArrowUP.Visibility = Visibility.Visible;
                }
            }
            // The old descriptions are replaced, so the clicked column becomes the only primary
            // key.
            sorts.Clear();
            sorts.Add(new SortDescription(sortColomnArray[cIndex], direction));

            // SQM ascending breaks ties unless SQM is itself the primary key. For example,
            // clicking State gives NodeState first, then SQM ascending.
            if (cIndex != 2) // not sqm then add sqm sort
            {
                sorts.Add(new SortDescription(sortColomnArray[2], ListSortDirection.Ascending));
            }
        }

        #endregion IMPLEMENT VOTER SORT ASCENDING/DESCENDING

        #region Split view

        /// <summary>
        /// Sort nodes, when voter pannel is split, in order to know the order in each one of the split lists
        /// </summary>
        /// <param name="colomnIx"></param>
        public void SplitViewSort(int colomnIx)
        {
            // Re-sorts and re-splits the node snapshot when a header is clicked in split view.
            GridView gridview = VoterNodesListView1.View as GridView;
            GridViewColumn column = null;

            // Sort only by sub site, node or type
            if (colomnIx != 3 && colomnIx != 4 && colomnIx != 6)
            {
                // Only Sub Site (3), Node (4) and Type (6) can be sorted in split view; clicks on
                // other columns do nothing.
                return;
            }

            // A fixed snapshot of the voter's nodes is ordered with LINQ.
            VoterNode[] nodesArr = ((Voter)tpVoter.Resource).VoterNodes.ToArray();

            // deafult sort in case of voter just opened
            IOrderedEnumerable<VoterNode> nodes = nodesArr.OrderBy(node => node.Name);

            // first sort
            if (colomnIx != sortColomnIx)
            {
                // A different column starts at Ascending and loses nothing from the old one except
                // its arrow.
                sortDir = ListSortDirection.Ascending;

                // The arrow is removed from the previous sort column before sortColomnIx moves to
                // the new column.
                if (gridview != null && gridview.Columns.Count >= sortColomnIx)
                {
                    column = gridview.Columns.ElementAt(sortColomnIx);
                    column.HeaderTemplate = null;
                }
                sortColomnIx = colomnIx;
            }
            else
            {
                // Clicking the same column again flips the direction. For example, Node ascending
                // becomes Node descending.
                sortDir = GetSortDirectionSplit(sortDir);
            }

            // Counting starts at 0 and tests i < 32, so indices 0 to 31 go to the left list. This
            // gives the same 32-node split as the other split paths.
            int i = 0;
            if (sortColomnIx == 3)
            {
                if (sortDir == System.ComponentModel.ListSortDirection.Ascending)
                {
                    nodes = nodesArr.OrderBy(node => node.SubSiteName);
                }
                else
                {
                    nodes = nodesArr.OrderByDescending(node => node.SubSiteName);
                }
            }
            else if (sortColomnIx == 4)
            {
                if (sortDir == System.ComponentModel.ListSortDirection.Ascending)
                {
                    nodes = nodesArr.OrderBy(node => node.Name);
                }
                else
                {
                    nodes = nodesArr.OrderByDescending(node => node.Name);
                }
            }
            else if (sortColomnIx == 6)
            {
                if (sortDir == System.ComponentModel.ListSortDirection.Ascending)
                {
                    nodes = nodesArr.OrderBy(node => node.NodeType);
                }
                else
                {
                    nodes = nodesArr.OrderByDescending(node => node.NodeType);
                }
            }
            else
            {
                nodes = nodesArr.OrderBy(node => node.Name);
            }

            // The arrow for the current direction is put on the column now being sorted.
            if (gridview != null && gridview.Columns.Count >= sortColomnIx)
            {
                column = gridview.Columns.ElementAt(sortColomnIx);
                 column.HeaderTemplate = (DataTemplate)this.TryFindResource("HeaderTemplate" + sortDir);
            }

            // Both lists are rebuilt from the ordered snapshot.
            NodeList1.Clear();
            NodeList2.Clear();

            foreach (var node in nodes)
            {
                if (i < 32)
                {
                    NodeList1.Add(node);
                }
                else
                {
                    NodeList2.Add(node);
                }
                i++;
            }

            VoterNodesListView1.ItemsSource = NodeList1;

            VoterNodesListView2.ItemsSource = NodeList2;

            // The left list's view is given the same property and direction, so WPF keeps it in
            // the LINQ order.
            SortDescriptionCollection sorts = VoterNodesListView1.Items.SortDescriptions;
            sorts.Clear();
            sorts.Add(new SortDescription(sortColomnArray[sortColomnIx], sortDir));

            ListCollectionView itemList = (ListCollectionView)CollectionViewSource.GetDefaultView(VoterNodesListView1.ItemsSource);
            itemList.Refresh();

            ListCollectionView itemList2 = (ListCollectionView)CollectionViewSource.GetDefaultView(VoterNodesListView2.ItemsSource);
            itemList2.Refresh();
        }

        /// <summary>
        /// Split button was pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SplitViewBtn_Click(object sender, RoutedEventArgs e)
        {
            // Toggles split view. Splitting rebuilds the two halves, and unsplitting goes back to
            // one list bound to the live collection.
            GridLengthConverter gridLengthConverter = new GridLengthConverter();
            // "0.5*" gives both columns an equal share. "*" and "0" restore the single-column
            // layout.
            GridLength star = (GridLength)gridLengthConverter.ConvertFromString("0.5*");
            GridLength hundredPixels = (GridLength)gridLengthConverter.ConvertFromString("*"); //not split
            GridLength zeroPixels = (GridLength)gridLengthConverter.ConvertFromString("0"); //not split
            if (!isSplitView) //Split Action
            {
                // Both node columns get half of the width.
                NodeCol1.Width = star;
                NodeCol2.Width = star;

                // The button icon swaps so that it offers to unsplit.
                SplitImg.Visibility = Visibility.Collapsed;
                UnsplitImg.Visibility = Visibility.Visible;
                // The flag is set before the rebuild, so later talkpath refreshes take the split
                // branch.
                isSplitView = true;


                // Called from the UI thread, so the block runs immediately.
                Dispatcher.Invoke(
                    System.Windows.Threading.DispatcherPriority.Normal,
                    new ThreadStart(() =>
                    {
                        try
                        {
                            VoterNode[] nodesArr = ((Voter)tpVoter.Resource).VoterNodes.ToArray();
                            IOrderedEnumerable<VoterNode> nodes;

                            // Split view sorts only by columns 3, 4 or 6. Any other current sort
                            // loses its arrow and is replaced by Node (4) ascending.
                            if (sortColomnIx != 3 && sortColomnIx != 4 && sortColomnIx != 6)
                            {
                                GridView gridview = VoterNodesListView1.View as GridView;
                            GridViewColumn column = null;

                            if (gridview != null && gridview.Columns.Count >= sortColomnIx)
                            {
                                column = gridview.Columns.ElementAt(sortColomnIx);
                                column.HeaderTemplate = null;
                            }

                            // Node ascending becomes the split view's starting sort.
                            sortColomnIx = 4;
                            sortDir = ListSortDirection.Ascending;

                            if (gridview != null && gridview.Columns.Count >= sortColomnIx)
                            {
                                column = gridview.Columns.ElementAt(sortColomnIx);
                                column.HeaderTemplate = (DataTemplate)this.TryFindResource("HeaderTemplate" + sortDir);
                                }
                            }

                            //Sort nodesList and save values in List1 and List2
                            if (sortColomnIx == 3)
                            {
                                if (sortDir == System.ComponentModel.ListSortDirection.Ascending)
                                {
                                    nodes = nodesArr.OrderBy(node => node.SubSiteName);
                                }
                                else
                                {
                                    nodes = nodesArr.OrderByDescending(node => node.SubSiteName);
                                }
                            }
                            else if (sortColomnIx == 4)
                            {
                                if (sortDir == System.ComponentModel.ListSortDirection.Ascending)
                                {
                                    nodes = nodesArr.OrderBy(node => node.Name);
                                }
                                else
                                {
                                    nodes = nodesArr.OrderByDescending(node => node.Name);
                                }
                            }
                            else if (sortColomnIx == 6)
                            {
                                if (sortDir == System.ComponentModel.ListSortDirection.Ascending)
                                {
                                    nodes = nodesArr.OrderBy(node => node.NodeType);
                                }
                                else
                                {
                                    nodes = nodesArr.OrderByDescending(node => node.NodeType);
                                }
                            }
                            else
                            {
                                nodes = nodesArr.OrderBy(node => node.Name);
                            }

                            // i starts at 1 and tests i <= 32, so the first 32 nodes go to the
                            // left list and any further nodes to the right.
                            int i = 1;
                            NodeList1.Clear();
                            NodeList2.Clear();

                            foreach (var node in nodes)
                            {
                                if (i <= 32)
                                {
                                    NodeList1.Add(node);
                                }
                                else
                                {
                                    NodeList2.Add(node);
                                }
                                i++;
                            }

                            VoterNodesListView1.ItemsSource = NodeList1;

                            VoterNodesListView2.ItemsSource = NodeList2;


                            //Sort list1
                            SortDescriptionCollection sorts = VoterNodesListView1.Items.SortDescriptions;
                            sorts.Clear();
                            sorts.Add(new SortDescription(sortColomnArray[sortColomnIx], sortDir));

                            ListCollectionView itemList = (ListCollectionView)CollectionViewSource.GetDefaultView(VoterNodesListView1.ItemsSource);
                            itemList.Refresh();

                            ListCollectionView itemList2 = (ListCollectionView)CollectionViewSource.GetDefaultView(VoterNodesListView2.ItemsSource);
                            itemList2.Refresh();

                            //Reset list scroll position
                            ScrollViewer myScrollViewer = Utils.FindVisualChild<ScrollViewer>(VoterNodesListView1);
                            // Both lists now hold rebuilt contents, so each is scrolled back to
                            // the top.
                            if (myScrollViewer != null)
                            {
                            myScrollViewer.ScrollToHome();
                            }

                            ScrollViewer myScrollViewer2 = Utils.FindVisualChild<ScrollViewer>(VoterNodesListView2);
                            if (myScrollViewer2 != null)
                            {
                            myScrollViewer2.ScrollToHome();
                        }

                    }
                        catch (Exception ex)
                        {
                            if (Logger.GetInstance() != null)
                            {
                                Logger.GetInstance().AddToLogger((byte)LordaFen.MBInnerConstants.LogLevelEnum.ERRORS, "********Exception: MainWindow: IsSQMUpdated: " + ex.Message);
                            }
                        }
                    })
                );

            }
            else //Unsplit Action
            {
                // The first column takes the whole width and the second collapses to zero.
                NodeCol1.Width = hundredPixels;
                NodeCol2.Width = zeroPixels;

                // The first list is bound back to the voter's live collection, so in-place updates
                // and the normal-view refresh path apply again.
                VoterNodesListView1.ItemsSource = ((Voter)tpVoter.Resource).VoterNodes;
                ListCollectionView itemList = (ListCollectionView)CollectionViewSource.GetDefaultView(VoterNodesListView1.ItemsSource);
                itemList.Refresh();

                SplitImg.Visibility = Visibility.Visible;
                UnsplitImg.Visibility = Visibility.Collapsed;
                // Cleared last, after the list is rebound to the live collection.
                isSplitView = false;
            }
        }


        #endregion Split View


        /// <summary>
        /// Click on Info button will open the info window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InfoBtn_Click(object sender, RoutedEventArgs e)
        {
            // A new info window is created when there is none or when the previous one is no
            // longer visible. An open one is reused.
            if (info == null || (info != null && !info.IsVisible))
            {
                info = new VGUAdditionalInfo(tpVoter);

                // The info window binds against the same talkpath.
                info.DataContext = tpVoter;
            }


            info.Show();
            info.Activate();

            // Setting Topmost true and then false brings the window to the front without keeping
            // it above other windows.
            info.Topmost = true;  // important
            info.Topmost = false; // important
            info.Focus();

        }

        #region Clear All Disable Vote Checkbox event

        /// <summary>
        /// Clear Mute/Unmute command according to Extended menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearAllDisableVoteChbx_Click(object sender, RoutedEventArgs e)
        {
            // The header box acts as a momentary button: it is unchecked at once, and the voter is
            // asked to clear every mute.
            try
            {
                (sender as CheckBox).IsChecked = false;
                if (tpVoter != null)
                {
                    // Mute boxes change only when the voter reports the new states through their
                    // bindings.
                    tpVoter.SendClearAllMute();
                }
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)MBInnerConstants.LogLevelEnum.ERRORS, "********Exception: MainWindow: ClearAllDisableVoteChbx_Click: " + ex.Message);
                }
            }
        }

        #endregion Clear All Disable Vote Checkbox event

        #region CollectionChanged Handle

        /// <summary>
        /// Reacts to nodes being added to or removed from the voter.
        /// </summary>
        private void VoterNodes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Hide split icon if needed
            Voter voter;
            voter = tpVoter.Resource as Voter;

            // With more than 32 nodes, a split is still needed and nothing changes.
            if (voter.VoterNodes.Count > 32)
            {
                return;
            }
            else
            {
                // With 32 or fewer nodes, a single list holds them all, so the split icon is
                // restored.
                SplitImg.Visibility = Visibility.Visible;
                UnsplitImg.Visibility = Visibility.Collapsed;
                // If the window was split, it is unsplit the same way as the Unsplit action in
                // SplitViewBtn_Click.
                if (isSplitView == true)
                {
                    isSplitView = false;

                    // Adjust total width to be only right column
                    GridLengthConverter gridLengthConverter = new GridLengthConverter();
                    GridLength hundredPixels = (GridLength)gridLengthConverter.ConvertFromString("*"); //not split
                    GridLength zeroPixels = (GridLength)gridLengthConverter.ConvertFromString("0"); //not split


                    NodeCol1.Width = hundredPixels;
                    NodeCol2.Width = zeroPixels;


                    // The first list is bound back to the voter's live collection and refreshed.
                    VoterNodesListView1.ItemsSource = ((Voter)tpVoter.Resource).VoterNodes;
                    ListCollectionView itemList = (ListCollectionView)CollectionViewSource.GetDefaultView(VoterNodesListView1.ItemsSource);
                    itemList.Refresh();

                    SplitImg.Visibility = Visibility.Visible;
                    UnsplitImg.Visibility = Visibility.Collapsed;

                }
            }
        }


        #endregion CollectionChanged Handle

    }
}
