using System;

namespace QUAMEVIA.Presenter
{
    /// <summary>
    /// This class defines the expend season of the panel and the order in the grid.
    /// </summary>
    [Serializable]
    public class PanelDefinitions
    {
        private string name;
        private bool isExpanded;
        private int row;
        private int column;

        /// <summary>
        /// The name of the panel.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// The exand sessons of the panel.
        /// </summary>
        public bool IsExpanded
        {
            get { return isExpanded; }
            set { isExpanded = value; }
        }

        /// <summary>
        /// The row of the panel on the grid.
        /// </summary>
        public int Row
        {
            get { return row; }
            set { row = value; }
        }

        /// <summary>
        /// The column of the panel on the grid.
        /// </summary>
        public int Column
        {
            get { return column; }
            set { column = value; }
        }

        /// <summary>
        /// A constructor that initializes all the values to default ones.
        /// </summary>
        public PanelDefinitions()
        {
            IsExpanded = false;
            Name = "";
            Row = 0;
            Column = 0;
        }
    }

    /// <summary>
    /// This class defines the width of each grid column.
    /// </summary>
    [Serializable]
    public class GridColumnDefinitions
    {
        private double width;
        private int columnNumber;

        /// <summary>
        /// The width of the column.
        /// </summary>
        public double Width
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// The column number.
        /// </summary>
        public int ColumnNumber
        {
            get { return columnNumber; }
            set { columnNumber = value; }
        }

        /// <summary>
        /// A constructor that sets the width to zero and sets the current column.
        /// </summary>
        /// <param name="columnNum">The column's number.</param>
        public GridColumnDefinitions(int columnNum)
        {
            Width = 0;
            ColumnNumber = columnNum;
        }
    }

    /// <summary>
    /// This class defines the height of each grid row.
    /// </summary>
    [Serializable]
    public class GridRowDefinitions
    {
        private double height;
        private int rowNumber;

        /// <summary>
        /// The height of the row.
        /// </summary>
        public double Height
        {
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// The number of the row.
        /// </summary>
        public int RowNumber
        {
            get { return rowNumber; }
            set { rowNumber = value; }
        }

        /// <summary>
        /// A constructor that sets the height to zero and the row's number.
        /// </summary>
        /// <param name="rowNum">The number of the row.</param>
        public GridRowDefinitions(int rowNum)
        {
            Height = 0;
            RowNumber = rowNum;
        }
    }
}
