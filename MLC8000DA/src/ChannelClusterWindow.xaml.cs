/*
 * Lists the voters of one channel cluster, identified by a name and type pair, and lets the user
 * open a talk path to one of them. On Loaded the list is filled from DAL.Instance.Resources, and
 * the window subscribes to the DAL update event, whose handler rebuilds the list on the UI thread.
 * The Connect button in each row hands its Voter to a new thread that calls AddTalkPath, first
 * reloading the cluster configuration if the voter's cluster name no longer matches. Closing asks
 * the App to remove this window by the same name and type, and clicking the Name header toggles an
 * ascending or descending sort.
 */
using System;
using System.Linq;
using QUAMEVIA;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using MLC8000DA.Windows;
using System.ComponentModel;


namespace MLC8000DA
{
    public partial class ChannelClusterWindow : System.Windows.Window
    {
        /// <summary>
        /// Created once per window and afterwards only cleared and refilled, so the ListView bound
        /// to it keeps the same instance.
        /// </summary>
        public MBObservableCollection<Voter> ccVotersList { get; set; }
        /// <summary>
        /// Name and type together select which voters are shown and identify the window when it is
        /// removed from the App on closing; the name is also the window title.
        /// </summary>
        public string ChannelClusterName { get; set; }
        public string ChannelClusterType { get; set; }

        public ChannelClusterWindow()
        {
            InitializeComponent();
            this.DataContext = this;

            this.ccVotersList = new MBObservableCollection<Voter>();
            this.Loaded += new RoutedEventHandler(ChannelClusterWindow_Loaded);

            // The parameterless form takes the cluster currently selected in the DAL settings.
            this.ChannelClusterName = DAL.Instance.DaSettings.CurrentChannelClusterName;
            this.ChannelClusterType = DAL.Instance.DaSettings.CurrentChannelClusterType;
        }

        public ChannelClusterWindow(string ccName, string ccType)
        {
            InitializeComponent();
            this.DataContext = this;

            this.ccVotersList = new MBObservableCollection<Voter>();
            this.Loaded += new RoutedEventHandler(ChannelClusterWindow_Loaded);

            this.ChannelClusterName = ccName;
            this.ChannelClusterType = ccType;
        }

        void ChannelClusterWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The list is filled first and the subscription made after it, so updates raised from
            // then on rebuild it.
            this.UpdateVotersList();
            DAL.Instance.UpdateChannelClusterWindowEvent += new DAL.UpdateChannelClusterWindowEventHandler(OnUpdateChannelClusterWindowEvent);
        }

        public void OnUpdateChannelClusterWindowEvent(object sender, EventArgs e)
        {
            // The DAL event may be raised on another thread, and a collection bound to a ListView
            // must be changed on the UI thread. Invoke also blocks the raising thread until the
            // rebuild is done.
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, (ThreadStart)delegate()
            {
                this.UpdateVotersList();
            });
        }

        public void UpdateVotersList()
        {
            // Keeps entries whose runtime type is exactly Voter, so a subclass fails the GetType
            // comparison. Both CCName and CCType must also equal this window's values.
            var votersList = from res in DAL.Instance.Resources
                             where res.Value.GetType() == typeof(Voter) 
                                    && ((Voter)res.Value).CCName == this.ChannelClusterName 
                                    && ((Voter)res.Value).CCType == this.ChannelClusterType
                             select (Voter)res.Value;

            // The query is lazy and runs at ToList, which copies the matches before they are added
            // one at a time. Items appear in the order Resources enumerates them unless a sort is
            // active.
            this.ccVotersList.Clear();
            foreach (Voter voter in votersList.ToList()) 
            {
                this.ccVotersList.Add(voter);
            }
        }

        private void MinizeButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void MinMaxCheckBox_Click(object sender, RoutedEventArgs e)
        {
            if (this.WindowState != WindowState.Maximized)
                this.WindowState = WindowState.Maximized;
            else
                this.WindowState = WindowState.Normal;
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void Title_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 2)
            {
                if (this.WindowState != WindowState.Maximized)
                    this.WindowState = WindowState.Maximized;
                else
                    this.WindowState = WindowState.Normal;
            }
        }

        private void CreateConnectionBtn_Click(object sender, RoutedEventArgs e)
        {
            // The Connect button sits in a row template, so its DataContext is that row's Voter.
            Voter aVoter = (sender as Button).DataContext as Voter;
            Resource res = null;
            string ccTag;
            if (aVoter != null)
            {
                // Voters enter the list only when CCName matches, so this branch runs only if the
                // voter's cluster name has changed since the list was built. The window cluster's
                // configuration is then reparsed by its tag, and if the voter's resource key is
                // still absent, nothing is connected.
                if (!aVoter.CCName.Equals(this.ChannelClusterName) )
                {
                    ccTag = null;
                    if (DAL.Instance.ChannelClusters.TryGetValue(this.ChannelClusterName, out ccTag))
                    {
                        DAL.Instance.parseMMCConfigFile(ccTag); 
                    }

                    if (!DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(aVoter.Id, Utilities.ResourceType.VOTER), out res))
                    {
                        return;
                    }
                }

                // The talk path is added on a new thread so that the click returns at once. Such a
                // thread is a foreground thread by default and keeps the process alive until
                // AddTalkPath returns.
                Thread thread = new Thread(AddTalkpath);
                thread.Start(aVoter);
            }
        }

        /// <summary>
        /// Thread.Start passes its argument as object, so it is cast back to Voter here.
        /// </summary>
        private void AddTalkpath(object voter)
        {
            DAL.Instance.AddTalkPath((Voter)voter, true, false);
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            DAL.Instance.UpdateChannelClusterWindowEvent -= new DAL.UpdateChannelClusterWindowEventHandler(OnUpdateChannelClusterWindowEvent);
            // The window is removed from the App's records only when a string translator instance
            // exists.
            var sT = MBStringTranslator.StringTranslator.GetInstance();
            if (sT != null)
            {
                (App.Current as App).RemoveChannelClusterWindow(this.ChannelClusterName, this.ChannelClusterType);
            }
        }

        /// <summary>
        /// Header clicks bubble up from GridViewColumnHeader. Only the first column, Name, sorts,
        /// other indexes are ignored, and any exception here is swallowed.
        /// </summary>
        private void OnColumnHeaderClick(Object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    GridViewColumn column = ((GridViewColumnHeader)e.OriginalSource).Column;
                    ListView list = sender as ListView;
                    if (list != null)
                    {
                        GridView gridView = list.View as GridView;
                        if (gridView != null)
                        {
                            int cIndex = gridView.Columns.IndexOf(column);
                            switch (cIndex)
                            {
                                case 0:
                                    SortDescriptionCollection sorts = list.Items.SortDescriptions;
                                    RenderSort(sorts, column, 0, GetSortDirection(sorts));
                                    (sender as ListView).Items.Refresh();
                                    break;
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Toggles against the current first sort: Ascending becomes Descending, and any other
        /// direction or no sort gives Ascending. Successive clicks therefore go Ascending,
        /// Descending, Ascending.
        /// </summary>
        private ListSortDirection GetSortDirection(SortDescriptionCollection sorts)
        {
            if (sorts.Count > 0)
            {
                if (sorts[0].Direction == ListSortDirection.Ascending)
                {
                    return ListSortDirection.Descending;
                }

                return ListSortDirection.Ascending;
            }

            return ListSortDirection.Ascending;
        }

        /// <summary>
        /// The header template is looked up by a key such as "HeaderTemplateDescending" and is null
        /// if that key is absent. The sort list is then replaced by a single Name sort in the given
        /// direction.
        /// </summary>
        private void RenderSort(SortDescriptionCollection sorts, GridViewColumn column, int cIndex, ListSortDirection direction)
        {
            column.HeaderTemplate = (DataTemplate)this.TryFindResource("HeaderTemplate" + direction);
            sorts.Clear();
            sorts.Add(new SortDescription("Name", direction));
        }
    }
}
