/*
 * Carries a saved screen layout: zoom ratio, the selected tab of the control panel, panel
 * definitions, and the main grid's column and row sizes.
 */
using System.Collections.Generic;
namespace QUAMEVIA.Presenter
{
    public class DisplayParameters
    {
        /// <summary>
        /// SelectedTab stores these members as int, so AllResources is 0, RecentResources 1 and
        /// CategoryOrGroup 2; reordering the members changes what saved values mean.
        /// </summary>
        public enum ResourcesPanelSelectedTab { AllResources, RecentResources, CategoryOrGroup };
        public double ZoomRatio { get; set; }
        /// <summary>
        /// the selected tab indicator of the control/options panel (left bottom panel) 
        /// </summary>
        public int SelectedTab { get; set; }
        public List<PanelDefinitions> PanelDefinitionsList { get; set; }
        public List<GridColumnDefinitions> MainGridColumns { get; set; }
        public List<GridRowDefinitions> MainGridRows { get; set; }
        /// <summary>
        /// Sets intialization values
        /// </summary>
        public DisplayParameters()
        {
            // Defaults are no zoom (1.0), the first tab, and empty but non-null lists so callers
            // can add to them at once.
            ZoomRatio = 1.0;
            SelectedTab = (int)ResourcesPanelSelectedTab.AllResources;
            PanelDefinitionsList = new List<PanelDefinitions>();
            MainGridColumns = new List<GridColumnDefinitions>();
            MainGridRows = new List<GridRowDefinitions>();
        }
    }
}
