/*
 * Drives a borderless statistics window for one Voter that is looked up by key. The constructor
 * makes the Voter the DataContext, and every button handler reads it back from there. The
 * Start/Stop, Clear and Retrieve handlers each call ProfilerRadioCtrlHeader with codes 0 and 2 on
 * every VoterNode and codes 1 and 3 on the Voter; they differ only in the third argument. Retrieve
 * then waits and builds a timestamped folder name. It writes four reports, numbered 0 to 3, from
 * fields on each VoterNode: Excel workbooks with charts when an Excel COM class is registered,
 * otherwise CSV files. Both writers use the same column layouts.
 */
using QUAMEVIA;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.IO;
using MLC8000DA.Utilities;
using QUAMEVIA.MBInterfaces;

namespace MLC8000DA
{
    /// <summary>
    /// Interaction logic for Statistics.xaml
    /// </summary>
    public partial class Statistics : Window
    {
        private DispatcherTimer dispatcherTimer;
        /// <summary>
        /// Looks up the resource by voterKey and, when it is a Voter, makes it the DataContext that
        /// the title binding and all handlers depend on. The Start/Stop button is then styled from
        /// the Voter's current IsStatisticsOn, so reopening the window while statistics run shows
        /// Stop in OrangeRed.
        /// </summary>
        public Statistics(uint voterKey)
        {
            InitializeComponent();

            Resource resource;
            Voter voter = null;

            dispatcherTimer = new DispatcherTimer();
            if (DAL.Instance.Resources.TryGetValue(voterKey, out resource) == true)
            {
                voter = resource as Voter;
                // A resource under this key that is not a Voter leaves DataContext unset and ends
                // the setup here.
                if (voter == null)
                    return;
                this.DataContext = voter;
            }

            if (voter != null)
            {
                BrushConverter converter = new BrushConverter();

                // Only the value 1 counts as running; any other value shows Start in white.
                if (voter.IsStatisticsOn == 1)
                {
                    StatisticEnableBtn.Content = "Stop";
                    StatisticEnableBtn.Foreground = (converter.ConvertFromString("OrangeRed") as SolidColorBrush);
                }
                else
                {
                    StatisticEnableBtn.Content = "Start";
                    StatisticEnableBtn.Foreground = (converter.ConvertFromString("White") as SolidColorBrush);
                }
            }

            // Uses ChannelName, the same Voter property that the title bar TextBlock binds to.
            if (voter != null)
                Title = voter.ChannelName + " - Statistics";
        }

        /// <summary>
        /// The window has WindowStyle None and so no system title bar; calling DragMove on any left
        /// press lets the user move it.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Flips IsStatisticsOn between 0 and 1 and restyles the button as bold OrangeRed Stop or
        /// normal white Start. It then sends the same third argument to every node and to the
        /// voter.
        /// </summary>
        private void StatisticEnableBtn_Click(object sender, RoutedEventArgs e)
        {
            Voter voter = (Voter)this.DataContext;
            // statisticOn holds the state before the toggle. Switching on sends 0 and switching
            // off sends 1; for example, IsStatisticsOn 0 becomes 1, the button shows Stop, and the
            // requests carry 0.
            int statisticOn = 1;
            BrushConverter converter = new BrushConverter();

            if (voter.IsStatisticsOn == 0)
            {
                statisticOn = 0;
                voter.IsStatisticsOn = 1;
                StatisticEnableBtn.Content = "Stop";
                StatisticEnableBtn.FontWeight = FontWeights.Bold;
                StatisticEnableBtn.Foreground = (converter.ConvertFromString("OrangeRed") as SolidColorBrush);
            }
            else
            {
                voter.IsStatisticsOn = 0;
                StatisticEnableBtn.Content = "Start";
                StatisticEnableBtn.FontWeight = FontWeights.Normal;
                StatisticEnableBtn.Foreground = (converter.ConvertFromString("White") as SolidColorBrush);
            }

            // Each VoterNode gets codes 0 and 2, then the Voter itself gets codes 1 and 3; the
            // clear and retrieve handlers repeat this order.
            foreach (VoterNode voterNode in voter.VoterNodes)
            {
                RadioRemoteCtrlInterface.ProfilerRadioCtrlHeader(voterNode, 0, statisticOn);
                RadioRemoteCtrlInterface.ProfilerRadioCtrlHeader(voterNode, 2, statisticOn);
            }
            RadioRemoteCtrlInterface.ProfilerRadioCtrlHeader(voter, 1, statisticOn);
            RadioRemoteCtrlInterface.ProfilerRadioCtrlHeader(voter, 3, statisticOn);
        }

        /// <summary>
        /// Sends the requests with 3 as the third argument and also resets the locally held
        /// counters and histograms on every VoterNode, so a report taken afterwards starts from
        /// empty values.
        /// </summary>
        private void StatisticClearBtn_Click(object sender, RoutedEventArgs e)
        {
            Voter voter = (Voter)this.DataContext;

            foreach (VoterNode voterNode in voter.VoterNodes)
            {
                RadioRemoteCtrlInterface.ProfilerRadioCtrlHeader(voterNode, 0, 3);
                RadioRemoteCtrlInterface.ProfilerRadioCtrlHeader(voterNode, 2, 3);
                voterNode.PacketDelayStat.Clear();
                // Start and end are both set to now, so a report taken before new data arrives
                // shows a zero-length period beginning at the clear.
                voterNode.startLTDStat = DateTime.Now;
                voterNode.endLTDStat = DateTime.Now;
                voterNode.TxVoicePackeLosstCounter = 0;
                voterNode.TxVoicePacketCounter = 0;
                voterNode.TxPacketDisorderCounter = 0;
                voterNode.TxVoiceUnexpectedPacketCounter = 0;
                voterNode.startTxPLStat = DateTime.Now;
                voterNode.endTxPLStat = DateTime.Now;

                // The Rx link-delay histogram, its totals, threshold and deviation go back to zero
                // as well, matching every field the type 1 report reads.
                voterNode.RxLinkDelayStat.Clear();
                voterNode.totalRxPacketsReceivedCount = 0;
                voterNode.RxPacketsExceedingMaxDelayCount = 0;
                voterNode.LinkDelayThreshold = 0;
                voterNode.LinkDelayDeviation = 0;
                voterNode.startRxLDStat = DateTime.Now;
                voterNode.endRxLDStat = DateTime.Now;
                // The Rx packet-loss fields read by report type 3 are reset here, after the Tx
                // ones used by type 2.
                voterNode.RxVoicePackeLosstCounter = 0;
                voterNode.RxVoicePacketCounter = 0;
                voterNode.RxPacketDisorderCounter = 0;
                voterNode.RxVoiceUnexpectedPacketCounter = 0;
                voterNode.startRxPLStat = DateTime.Now;
                voterNode.endRxPLStat = DateTime.Now;
            }
            RadioRemoteCtrlInterface.ProfilerRadioCtrlHeader(voter, 1, 3);
            RadioRemoteCtrlInterface.ProfilerRadioCtrlHeader(voter, 3, 3);

        }

        /// <summary>
        /// Requests the statistics with 2 as the third argument, then writes all four reports into
        /// one folder. Everything runs on the UI thread, so the window does not respond until the
        /// last file is written and the button is enabled again.
        /// </summary>
        private void StatisticRetreiveBtn_Click(object sender, RoutedEventArgs e)
        {
            Voter voter = (Voter)this.DataContext;

            StatisticRetreiveBtn.IsEnabled = false;

            foreach (VoterNode voterNode in voter.VoterNodes)
            {
                RadioRemoteCtrlInterface.ProfilerRadioCtrlHeader(voterNode, 0, 2);
                RadioRemoteCtrlInterface.ProfilerRadioCtrlHeader(voterNode, 2, 2);
            }
            RadioRemoteCtrlInterface.ProfilerRadioCtrlHeader(voter, 1, 2);
            RadioRemoteCtrlInterface.ProfilerRadioCtrlHeader(voter, 3, 2);
            // Blocks the UI thread for two seconds after the requests, before either writer reads
            // any VoterNode field.
            Thread.Sleep(2000);
            // Folder name is the voter Name followed by month, day, year, hour, minute and second,
            // joined by underscores and without zero padding. Retrievals in different seconds get
            // separate folders; two in the same second share one.
            string DirName = @"C:\ProgramData\Pritatro\MLC8000 CT\Data\Reports\" + voter.Name + "_" + DateTime.Now.Month + "_" + DateTime.Now.Day + "_" + DateTime.Now.Year + "_" + DateTime.Now.Hour + "_" + DateTime.Now.Minute + "_" + DateTime.Now.Second;
            // The wait cursor is set only after the sleep and is restored to Arrow once all four
            // files are written.
            Mouse.OverrideCursor = Cursors.Wait;
            // GetTypeFromProgID returns null when no Excel.Application COM class is registered,
            // and that case selects the CSV writers.
            Type officeType = Type.GetTypeFromProgID("Excel.Application");
            if (officeType == null)
            {
                // Each report type is written by its own call with its own try/catch, so one
                // failure shows a message and the remaining types are still attempted.
                SaveStatisticsToCsv(0, DirName);
                SaveStatisticsToCsv(1, DirName);
                SaveStatisticsToCsv(2, DirName);
                SaveStatisticsToCsv(3, DirName);
            }
            else
            {
                SaveStatisticsToExcel(0, DirName);
                SaveStatisticsToExcel(1, DirName);
                SaveStatisticsToExcel(2, DirName);
                SaveStatisticsToExcel(3, DirName);
            }
            // Forcing a collection and waiting for finalizers lets runtime callable wrappers that
            // were not released explicitly drop their COM references, such as the ranges returned
            // by Cells.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            Mouse.OverrideCursor = Cursors.Arrow;
            // The confirmation appears even when a writer has already shown an error message.
            Utils.MessageBox("Voter " + voter.Name + " Statistics were saved under the following directory\n" + DirName + "\n", eMsgType.Info, true);

            StatisticRetreiveBtn.IsEnabled = true;
        }
        /// <summary>
        /// Writes one report as an .xls workbook. Each call starts its own Excel.Application, adds
        /// a workbook and a worksheet named after the voter, and fills a header row and one row per
        /// VoterNode. It adds a clustered column chart for types 0 and 1, then saves, closes and
        /// releases the COM objects. Any exception is shown in a message box and ends only this
        /// call.
        /// </summary>
        private void SaveStatisticsToExcel(int type, string DirName)
        {
            Voter voter = (Voter)this.DataContext;
            // actualsize, startvalue and step describe the histogram columns: actualsize buckets
            // whose header labels start at startvalue and grow by step.
            int actualsize = 0;
            int startvalue = 0;
            int step = 0;
            Excel.Application excelApp = null;
            Excel.Workbook excelWorkBook = null;

            try
            {
                excelApp = new Excel.Application();
                Excel.Worksheet workSheet = null;

                string excelFile = "";
                DateTime dt = DateTime.Now;
                DateTime et = DateTime.Now;
                string chartRangeStart = "A2";
                string chartRangeEnd = "";

                if (!Directory.Exists(@"C:\ProgramData\Pritatro\MLC8000 CT\Data\Reports"))
                {
                    Directory.CreateDirectory(@"C:\ProgramData\Pritatro\MLC8000 CT\Data\Reports");
                }
                // CreateDirectory also creates missing parents and does nothing when the folder
                // exists, so the first writer call creates the report folder and the later ones
                // reuse it.
                Directory.CreateDirectory(DirName);

                if (type == 0)
                {
                    // Type 0 has 13 buckets labeled -50 to 70 (−50 + 12×10) in columns B through
                    // N. Column O is a blank spacer and P and Q hold the start and end times,
                    // which is why P1:Q1 is autofitted and the chart range ends at N.
                    actualsize = 13;
                    startvalue = -50;
                    step = 10;

                    excelFile = DirName + @"\LDTStatistics_" + voter.Name + ".xls";
                    // When a file of this name exists, Workbooks.Add uses it as a template for a
                    // new workbook; in a fresh timestamped folder it normally does not exist, so a
                    // blank workbook is added.
                    if (File.Exists(excelFile))
                    {
                        excelWorkBook = excelApp.Workbooks.Add(excelFile) as Excel.Workbook;
                    }
                    else
                    {
                        excelWorkBook = excelApp.Workbooks.Add(Type.Missing) as Excel.Workbook;
                    }
                    // Worksheets.Add inserts the new sheet before the active one; it becomes the
                    // report sheet while the workbook's default sheets remain.
                    workSheet = excelWorkBook.Worksheets.Add() as Excel.Worksheet;

                    workSheet.Cells[1, 1] = "BR Name";

                    for (int i = 2, j = startvalue; i < actualsize + 2; i++, j += step)
                    {
                        workSheet.Cells[1, i] = j;
                    }

                    workSheet.Cells[1, actualsize + 2] = " ";
                    workSheet.Cells[1, actualsize + 3] = "Start Time";
                    workSheet.Cells[1, actualsize + 4] = "End Time";

                    int linenuber = 2;
                    int colnumber = linenuber;

                    foreach (VoterNode voterNode in voter.VoterNodes)
                    {
                        colnumber = 2;
                        workSheet.Cells[linenuber, 1] = voterNode.Name;
                        // Nodes with an empty PacketDelayStat get only a name and times. Otherwise
                        // the stat is indexed by each bucket label j from -50 to 70, not by
                        // position.
                        if (voterNode.PacketDelayStat.Count > 0)
                        {
                            for (int j = startvalue; colnumber < actualsize + 2; colnumber++, j += step)
                            {
                                workSheet.Cells[linenuber, colnumber] = voterNode.PacketDelayStat[j];
                            }
                        }
                        dt = voterNode.startLTDStat;
                        et = voterNode.endLTDStat;
                        // Times are written as month/day/year hour:minute:second without zero
                        // padding, so 09:05:02 appears as 9:5:2.
                        workSheet.Cells[linenuber, actualsize + 3] = dt.Month + "/" + dt.Day + "/" + dt.Year + " " + dt.Hour + ":" + dt.Minute + ":" + dt.Second;
                        workSheet.Cells[linenuber, actualsize + 4] = et.Month + "/" + et.Day + "/" + et.Year + " " + et.Hour + ":" + et.Minute + ":" + et.Second;

                        // linenuber advances once per node, so row 2 holds the first VoterNode and
                        // row Count+1 the last; the chart range depends on this.
                        linenuber++;
                    }

                    workSheet.Name = voter.Name;
                    workSheet.get_Range("P1", "Q1").EntireColumn.AutoFit();
                    chartRangeEnd = "N";
                }
                else if (type == 1)
                {
                    // Type 1 has 61 buckets labeled 0 to 300 (60×5) in columns B through BJ, and
                    // BK is blank. BL to BQ hold total received, exceeding max delay, threshold,
                    // deviation, start and end, matching the BL1:BQ1 autofit and the chart end BJ.
                    actualsize = 61;
                    startvalue = 0;
                    step = 5;

                    excelFile = DirName + @"\RxLDStatistics_" + voter.Name + ".xls";
                    if (File.Exists(excelFile))
                    {
                        excelWorkBook = excelApp.Workbooks.Add(excelFile) as Excel.Workbook;
                    }
                    else
                    {
                        excelWorkBook = excelApp.Workbooks.Add(Type.Missing) as Excel.Workbook;
                    }
                    workSheet = excelWorkBook.Worksheets.Add() as Excel.Worksheet;

                    workSheet.Cells[1, 1] = "BR Name";

                    for (int i = 2, j = startvalue; i < actualsize + 2; i++, j += step)
                    {
                        workSheet.Cells[1, i] = j;
                    }

                    workSheet.Cells[1, actualsize + 2] = " ";
                    workSheet.Cells[1, actualsize + 3] = "Total Packets Received";
                    workSheet.Cells[1, actualsize + 4] = "Packets Exceeding Max Delay";
                    workSheet.Cells[1, actualsize + 5] = "Link Delay Threshold";
                    workSheet.Cells[1, actualsize + 6] = "Link Delay Deviation";
                    workSheet.Cells[1, actualsize + 7] = "Start Time";
                    workSheet.Cells[1, actualsize + 8] = "End Time";

                    int linenuber = 2;
                    int colnumber = linenuber;

                    foreach (VoterNode voterNode in voter.VoterNodes)
                    {
                        colnumber = 2;
                        workSheet.Cells[linenuber, 1] = voterNode.Name;
                        if (voterNode.RxLinkDelayStat.Count > 0)
                        {
                            for (int j = startvalue; colnumber < actualsize + 2; colnumber++, j += step)
                            {
                                // Only labels below 100 are read, that is j = 0 to 95, which fills
                                // columns B through U; columns V to BJ stay empty in every row.
                                if (j < 100)
                                {
                                    workSheet.Cells[linenuber, colnumber] = voterNode.RxLinkDelayStat[j];
                                }
                            }
                        }
                        dt = voterNode.startRxLDStat;
                        et = voterNode.endRxLDStat;
                        workSheet.Cells[linenuber, actualsize + 3] = voterNode.totalRxPacketsReceivedCount;
                        workSheet.Cells[linenuber, actualsize + 4] = voterNode.RxPacketsExceedingMaxDelayCount;
                        workSheet.Cells[linenuber, actualsize + 5] = voterNode.LinkDelayThreshold;
                        workSheet.Cells[linenuber, actualsize + 6] = voterNode.LinkDelayDeviation;
                        workSheet.Cells[linenuber, actualsize + 7] = dt.Month + "/" + dt.Day + "/" + dt.Year + " " + dt.Hour + ":" + dt.Minute + ":" + dt.Second;
                        workSheet.Cells[linenuber, actualsize + 8] = et.Month + "/" + et.Day + "/" + et.Year + " " + et.Hour + ":" + et.Minute + ":" + et.Second;

                        linenuber++;
                    }

                    workSheet.Name = voter.Name;
                    workSheet.get_Range("BL1", "BQ1").EntireColumn.AutoFit();
                    chartRangeEnd = "BJ";
                }
                else if (type == 2)
                {
                    // Types 2 and 3 share one flat layout with no chart: name, then the loss,
                    // packet, disorder and unexpected counters, then start and end times in
                    // columns A to G. Type 2 reads the Tx fields and type 3 the Rx fields.
                    excelFile = DirName + @"\TxPLStatistics_" + voter.Name + ".xls";
                    if (File.Exists(excelFile))
                    {
                        excelWorkBook = excelApp.Workbooks.Add(excelFile) as Excel.Workbook;
                    }
                    else
                    {
                        excelWorkBook = excelApp.Workbooks.Add(Type.Missing) as Excel.Workbook;
                    }

                    workSheet = excelWorkBook.Worksheets.Add() as Excel.Worksheet;

                    workSheet.Cells[1, 1] = "BR Name";
                    workSheet.Cells[1, 2] = "Packet Loss counter";
                    workSheet.Cells[1, 3] = "Packet Counter";
                    workSheet.Cells[1, 4] = "Packet Disorder Counter";
                    workSheet.Cells[1, 5] = "unexpected Packet Counter";
                    workSheet.Cells[1, 6] = "Start Time";
                    workSheet.Cells[1, 7] = "End Time";

                    int linenuber = 2;

                    foreach (VoterNode voterNode in voter.VoterNodes)
                    {

                        workSheet.Cells[linenuber, 1] = voterNode.Name;
                        workSheet.Cells[linenuber, 2] = voterNode.TxVoicePackeLosstCounter;
                        workSheet.Cells[linenuber, 3] = voterNode.TxVoicePacketCounter;
                        workSheet.Cells[linenuber, 4] = voterNode.TxPacketDisorderCounter;
                        workSheet.Cells[linenuber, 5] = voterNode.TxVoiceUnexpectedPacketCounter;
                        dt = voterNode.startTxPLStat;
                        et = voterNode.endTxPLStat;
                        workSheet.Cells[linenuber, 6] = dt.Month + "/" + dt.Day + "/" + dt.Year + " " + dt.Hour + ":" + dt.Minute + ":" + dt.Second;
                        workSheet.Cells[linenuber, 7] = et.Month + "/" + et.Day + "/" + et.Year + " " + et.Hour + ":" + et.Minute + ":" + et.Second;

                        linenuber++;
                    }
                    workSheet.Name = voter.Name;
                    workSheet.get_Range("A1", "G1").EntireColumn.AutoFit();
                }
                else if (type == 3)
                {
                    excelFile = DirName + @"\RxPLStatistics_" + voter.Name + ".xls";
                    if (File.Exists(excelFile))
                    {
                        excelWorkBook = excelApp.Workbooks.Add(excelFile) as Excel.Workbook;
                    }
                    else
                    {
                        excelWorkBook = excelApp.Workbooks.Add(Type.Missing) as Excel.Workbook;
                    }

                    workSheet = excelWorkBook.Worksheets.Add() as Excel.Worksheet;

                    workSheet.Cells[1, 1] = "BR Name";
                    workSheet.Cells[1, 2] = "Packet Loss counter";
                    workSheet.Cells[1, 3] = "Packet Counter";
                    workSheet.Cells[1, 4] = "Packet Disorder Counter";
                    workSheet.Cells[1, 5] = "unexpected Packet Counter";
                    workSheet.Cells[1, 6] = "Start Time";
                    workSheet.Cells[1, 7] = "End Time";

                    int linenuber = 2;

                    foreach (VoterNode voterNode in voter.VoterNodes)
                    {

                        workSheet.Cells[linenuber, 1] = voterNode.Name;
                        workSheet.Cells[linenuber, 2] = voterNode.RxVoicePackeLosstCounter;
                        workSheet.Cells[linenuber, 3] = voterNode.RxVoicePacketCounter;
                        workSheet.Cells[linenuber, 4] = voterNode.RxPacketDisorderCounter;
                        workSheet.Cells[linenuber, 5] = voterNode.RxVoiceUnexpectedPacketCounter;
                        dt = voterNode.startRxPLStat;
                        et = voterNode.endRxPLStat;
                        workSheet.Cells[linenuber, 6] = dt.Month + "/" + dt.Day + "/" + dt.Year + " " + dt.Hour + ":" + dt.Minute + ":" + dt.Second;
                        workSheet.Cells[linenuber, 7] = et.Month + "/" + et.Day + "/" + et.Year + " " + et.Hour + ":" + et.Minute + ":" + et.Second;

                        linenuber++;
                    }
                    workSheet.Name = voter.Name;
                    workSheet.get_Range("A1", "G1").EntireColumn.AutoFit();
                }

                //creating the Chart
                if (workSheet != null)
                {
                    // Only the two histogram reports get a chart; types 2 and 3 go straight to
                    // saving.
                    if (type == 0 || type == 1)
                    {
                        // Adds a chart sheet to the active workbook, which is the one just added,
                        // and names it C_ plus the worksheet name.
                        Excel.Chart xlCharts = (Excel.Chart)excelApp.ActiveWorkbook.Charts.Add(Type.Missing, Type.Missing, 1, Type.Missing);
                        xlCharts.Name = "C_" + workSheet.Name;
                        xlCharts.ChartType = Excel.XlChartType.xlColumnClustered;
                        // startvalue is 0 only for type 1 and -50 only for type 0, so this picks
                        // the chart title: Rx Statistics for type 1 and Tx Statistics for type 0.
                        // The Rx call also passes 13 as the fifth wizard argument.
                        if (startvalue == 0)
                        {
                            xlCharts.ChartWizard(Type.Missing, Type.Missing, Type.Missing, Type.Missing, 13, Type.Missing, true, "Rx Statistics", Type.Missing, Type.Missing, Type.Missing);
                        }
                        else if (startvalue == -50)
                        {
                            xlCharts.ChartWizard(Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, true, "Tx Statistics", Type.Missing, Type.Missing, Type.Missing);
                        }

                        // The data range runs from A2 to the last histogram column on the last
                        // node row; with 3 nodes, type 0 plots A2:N4 and type 1 plots A2:BJ4.
                        Excel.Range PlotArea = workSheet.get_Range(chartRangeStart, chartRangeEnd + (voter.VoterNodes.Count + 1));
                        // xlColumns tells the chart to read the source range column by column.
                        xlCharts.SetSourceData(PlotArea, Excel.XlRowCol.xlColumns);

                        Excel.Axis CatAxis = (Excel.Axis)xlCharts.Axes(Excel.XlAxisType.xlCategory, Excel.XlAxisGroup.xlPrimary);
                        // Category labels come from the bucket header row, B1 to N1 for type 0 or
                        // B1 to BJ1 for type 1.
                        CatAxis.CategoryNames = workSheet.get_Range("B1", chartRangeEnd + "1");


                        Marshal.ReleaseComObject(xlCharts);

                    }
                }

                // Turning off Excel prompts keeps SaveAs from stopping to ask, for example about
                // replacing an existing file.
                excelApp.DisplayAlerts = false;

                // excelFile stays empty only when type is none of 0 to 3. Otherwise the workbook
                // is saved in the classic workbook format that matches the .xls extension and then
                // closed.
                if (excelFile != "")
                {
                    excelWorkBook.SaveAs(excelFile, Excel.XlFileFormat.xlWorkbookNormal, Type.Missing, Type.Missing, false, false, Excel.XlSaveAsAccessMode.xlNoChange, Excel.XlSaveConflictResolution.xlLocalSessionChanges, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    excelWorkBook.Close(true, excelFile, Type.Missing);
                }
                // The workbook, worksheet and application are released here; the chart was already
                // released after it was set up.
                Marshal.ReleaseComObject(excelWorkBook);
                Marshal.ReleaseComObject(workSheet);
                Marshal.ReleaseComObject(excelApp);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                try
                {
                    if (excelWorkBook != null)
                    {
                        excelWorkBook.Close(false, Type.Missing, Type.Missing);
                    }
                    if (excelApp != null)
                    {
                        excelApp.Quit();
                    }
                }
                catch (COMException)
                {
                }
                if (excelWorkBook != null)
                {
                    Marshal.ReleaseComObject(excelWorkBook);
                }
                if (excelApp != null)
                {
                    Marshal.ReleaseComObject(excelApp);
                }
            }
        }

        /// <summary>
        /// Writes the same four reports as CSV text for systems without Excel, without charts,
        /// following the workbook column layout including the blank spacer column. File.CreateText
        /// creates or overwrites each file, and lines end with a bare newline; exceptions are shown
        /// in a message box.
        /// </summary>
        private void SaveStatisticsToCsv(int type, string DirName)
        {
            Voter voter = (Voter)this.DataContext;
            int actualsize = 0;
            int startvalue = 0;
            int step = 0;

            try
            {
                string csvfile = "";
                DateTime dt = DateTime.Now;
                DateTime et = DateTime.Now;

                if (!Directory.Exists(@"C:\ProgramData\Pritatro\MLC8000 CT\Data\Reports"))
                {
                    Directory.CreateDirectory(@"C:\ProgramData\Pritatro\MLC8000 CT\Data\Reports");
                }
                Directory.CreateDirectory(DirName);


                if (type == 0)
                {
                    csvfile = DirName + @"\LDTStatistics_" + voter.Name + ".csv";

                    StreamWriter fs = File.CreateText(csvfile);
                    actualsize = 13;
                    startvalue = -50;
                    step = 10;

                    fs.Write("BR Name");
                    for (int i = 2, j = startvalue; i < actualsize + 2; i++, j += step)
                    {
                        fs.Write("," + j);
                    }
                    fs.Write(",,Start Time,End Time\n");

                    int linenuber = 2;
                    int colnumber = linenuber;

                    foreach (VoterNode voterNode in voter.VoterNodes)
                    {
                        colnumber = 2;
                        fs.Write(voterNode.Name);
                        // Unlike the Excel writer, every node row gets all 13 separators, with
                        // values only when PacketDelayStat is not empty, so the columns stay
                        // aligned with the header.
                        for (int j = startvalue; colnumber < actualsize + 2; colnumber++, j += step)
                        {
                            fs.Write(",");
                            if (voterNode.PacketDelayStat.Count > 0)
                            {
                                fs.Write(voterNode.PacketDelayStat[j]);
                            }
                        }
                        // This comma and the one before the start time leave the blank spacer
                        // column that the header's double comma creates.
                        fs.Write(",");
                        dt = voterNode.startLTDStat;
                        et = voterNode.endLTDStat;
                        fs.Write("," + dt.Month + "/" + dt.Day + "/" + dt.Year + " " + dt.Hour + ":" + dt.Minute + ":" + dt.Second);
                        fs.Write("," + et.Month + "/" + et.Day + "/" + et.Year + " " + et.Hour + ":" + et.Minute + ":" + et.Second);
                        fs.Write("\n");
                    }

                    // Flush and Close write out the buffered text and release the file before the
                    // method returns.
                    fs.Flush();
                    fs.Close();
                }
                else if (type == 1)
                {

                    csvfile = DirName + @"\RxLDStatistics_" + voter.Name + ".csv";

                    StreamWriter fs = File.CreateText(csvfile);

                    actualsize = 61;
                    startvalue = 0;
                    step = 5;

                    fs.Write("BR Name");
                    for (int i = 2, j = startvalue; i < actualsize + 2; i++, j += step)
                    {
                        fs.Write("," + j);
                    }

                    fs.Write(",,Total Packets Received,Packets Exceeding Max Delay,Link Delay Threshold,Link Delay Deviation,Start Time,End Time\n");

                    int colnumber = 0;

                    foreach (VoterNode voterNode in voter.VoterNodes)
                    {
                        colnumber = 0;
                        fs.Write(voterNode.Name);
                        // colnumber counts buckets 0 to 60 while j runs 0, 5, …, 300, and a value
                        // is written only while colnumber is below RxLinkDelayStat.Count. For
                        // example, with Count 20 buckets 0 to 95 are filled and the other 41
                        // fields stay empty.
                        for (int j = startvalue; colnumber < actualsize; colnumber++, j += step)
                        {
                            fs.Write(",");
                            if (colnumber < voterNode.RxLinkDelayStat.Count)
                            {
                                fs.Write(voterNode.RxLinkDelayStat[j]);
                            }
                        }
                        dt = voterNode.startRxLDStat;
                        et = voterNode.endRxLDStat;
                        // The leading double comma leaves the spacer column before the totals, as
                        // in the header.
                        fs.Write(",," + voterNode.totalRxPacketsReceivedCount + "," + voterNode.RxPacketsExceedingMaxDelayCount +
                                                  "," + voterNode.LinkDelayThreshold + "," + voterNode.LinkDelayDeviation);
                        fs.Write("," + dt.Month + "/" + dt.Day + "/" + dt.Year + " " + dt.Hour + ":" + dt.Minute + ":" + dt.Second);
                        fs.Write("," + et.Month + "/" + et.Day + "/" + et.Year + " " + et.Hour + ":" + et.Minute + ":" + et.Second + "\n");

                    }

                    fs.Flush();
                    fs.Close();

                }
                else if (type == 2)
                {
                    csvfile = DirName + @"\TxPLStatistics_" + voter.Name + ".csv";

                    StreamWriter fs = File.CreateText(csvfile);

                    // Type 2 and 3 rows have seven fields, the same as columns A to G in the
                    // workbook version.
                    fs.Write("BR Name,Packet Loss counter,Packet Counter,Packet Disorder Counter,unexpected Packet Counter,Start Time,End Time\n");

                    foreach (VoterNode voterNode in voter.VoterNodes)
                    {

                        fs.Write(voterNode.Name + "," + voterNode.TxVoicePackeLosstCounter + "," + voterNode.TxVoicePacketCounter + "," +
                                   voterNode.TxPacketDisorderCounter + "," + voterNode.TxVoiceUnexpectedPacketCounter);
                        dt = voterNode.startTxPLStat;
                        et = voterNode.endTxPLStat;
                        fs.Write("," + dt.Month + "/" + dt.Day + "/" + dt.Year + " " + dt.Hour + ":" + dt.Minute + ":" + dt.Second);
                        fs.Write("," + et.Month + "/" + et.Day + "/" + et.Year + " " + et.Hour + ":" + et.Minute + ":" + et.Second + "\n");

                    }

                    fs.Flush();
                    fs.Close();
                }
                else if (type == 3)
                {
                    // This branch differs from type 2 only in reading the Rx loss counters and the
                    // Rx start and end times.
                    csvfile = DirName + @"\RxPLStatistics_" + voter.Name + ".csv";

                    StreamWriter fs = File.CreateText(csvfile);

                    fs.Write("BR Name,Packet Loss counter,Packet Counter,Packet Disorder Counter,unexpected Packet Counter,Start Time,End Time\n");

                    foreach (VoterNode voterNode in voter.VoterNodes)
                    {

                        fs.Write(voterNode.Name + "," + voterNode.RxVoicePackeLosstCounter + "," + voterNode.RxVoicePacketCounter + "," +
                                   voterNode.RxPacketDisorderCounter + "," + voterNode.RxVoiceUnexpectedPacketCounter);
                        dt = voterNode.startRxPLStat;
                        et = voterNode.endRxPLStat;
                        fs.Write("," + dt.Month + "/" + dt.Day + "/" + dt.Year + " " + dt.Hour + ":" + dt.Minute + ":" + dt.Second);
                        fs.Write("," + et.Month + "/" + et.Day + "/" + et.Year + " " + et.Hour + ":" + et.Minute + ":" + et.Second + "\n");

                    }

                    fs.Flush();
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
