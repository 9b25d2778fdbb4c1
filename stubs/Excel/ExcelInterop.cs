/*
 * Stand-in, compile-only: the part of the Excel interop assembly that Statistics.SaveStatisticsToExcel
 * compiles against. NuGet does not serve the interop assembly, and Excel itself is a host program
 * that is not rebuilt here. The program takes this path only when Type.GetTypeFromProgID finds an
 * Excel.Application class; elsewhere it writes the reports with its CSV writer. On a machine with
 * Excel, reference the real interop assembly instead of this project. Creating the Application
 * here fails as it does where Excel is not installed.
 */
using System;

namespace Microsoft.Office.Interop.Excel
{
  public enum XlChartType { xlColumnClustered = 51 }

  public enum XlRowCol { xlColumns = 2 }

  public enum XlAxisType { xlCategory = 1 }

  public enum XlAxisGroup { xlPrimary = 1 }

  public enum XlFileFormat { xlWorkbookNormal = -4143 }

  public enum XlSaveAsAccessMode { xlNoChange = 1 }

  public enum XlSaveConflictResolution { xlLocalSessionChanges = 2 }

  public class Application
  {
    public Application( )
    {
      throw new NotSupportedException( "Excel is not installed on this machine" );
    }

    public Workbooks Workbooks { get; }
    public Workbook ActiveWorkbook { get; }
    public bool DisplayAlerts { get; set; }
    public void Quit( ) { }
  }

  public interface Workbooks
  {
    Workbook Add( object Template );
  }

  public interface Workbook
  {
    Sheets Worksheets { get; }
    Sheets Charts { get; }
    void SaveAs( object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
                 XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local );
    void Close( object SaveChanges, object Filename, object RouteWorkbook );
  }

  public interface Sheets
  {
    object Add( object Before = null, object After = null, object Count = null, object Type = null );
  }

  public interface Worksheet
  {
    string Name { get; set; }
    Range Cells { get; }
    Range get_Range( object Cell1, object Cell2 );
  }

  public interface Range
  {
    object this[ object RowIndex, object ColumnIndex ] { get; set; }
    Range EntireColumn { get; }
    object AutoFit( );
  }

  public interface Chart
  {
    string Name { get; set; }
    XlChartType ChartType { get; set; }
    void ChartWizard( object Source, object Gallery, object Format, object PlotBy, object CategoryLabels, object SeriesLabels,
                      object HasLegend, object Title, object CategoryTitle, object ValueTitle, object ExtraTitle );
    void SetSourceData( Range Source, object PlotBy );
    object Axes( object Type, XlAxisGroup AxisGroup );
  }

  public interface Axis
  {
    object CategoryNames { get; set; }
  }
}
