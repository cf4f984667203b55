// Stand-in for Microsoft.Office.Interop.Excel (Excel can't run here): the members EnforceInfo calls, on NPOI (.xls).
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoFalse = 0, msoTrue = -1 }
}

namespace Microsoft.Office.Interop.Excel
{
    public enum XlBordersIndex { xlDiagonalDown = 5, xlDiagonalUp = 6 }

    public enum XlLineStyle { xlContinuous = 1, xlLineStyleNone = -4142 }

    public enum XlColorIndex { xlColorIndexAutomatic = -4105 }

    public enum XlInsertShiftDirection { xlShiftDown = -4121 }

    public class Application
    {
        /// <summary>
        /// Visible is only stored and nothing is shown, whereas setting it true in Excel shows the
        /// application window.
        /// </summary>
        public bool Visible { get; set; }
        public bool AlertBeforeOverwriting { get; set; } = true;
        public bool DisplayAlerts { get; set; } = true;
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
            Workbooks.Close();
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> open = new List<Workbook>();

        /// <summary>
        /// Only Filename is used here, and the file is read as .xls; ReadOnly, Password and the
        /// other arguments are ignored, unlike Excel, which honours them.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword,
            object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter,
            object AddToMru, object Local, object CorruptLoad)
        {
            // The whole file is read first, so no stream stays open on it.
            Workbook wb = new Workbook(Filename, new HSSFWorkbook(new MemoryStream(File.ReadAllBytes(Filename))));
            open.Add(wb);
            return wb;
        }

        // Closes without saving, as Excel does with DisplayAlerts off.
        public void Close()
        {
            foreach (Workbook wb in open)
                wb.Book.Close();
            open.Clear();
        }
    }

    public class Workbook
    {
        private readonly string fileName;

        internal Workbook(string fileName, HSSFWorkbook book)
        {
            this.fileName = fileName;
            Book = book;
            Worksheets = new Sheets(book);
        }

        internal HSSFWorkbook Book { get; }
        public Sheets Worksheets { get; }

        public void Save()
        {
            MemoryStream ms = new MemoryStream();
            Book.Write(ms);
            File.WriteAllBytes(fileName, ms.ToArray());
        }
    }

    public class Sheets
    {
        private readonly HSSFWorkbook book;

        internal Sheets(HSSFWorkbook book)
        {
            this.book = book;
        }

        /// <summary>
        /// Index must convert to a number, so a sheet name throws here, while Excel also accepts a
        /// name.
        /// </summary>
        public object this[object Index] => new Worksheet(book.GetSheetAt(Convert.ToInt32(Index) - 1));
    }

    public class Worksheet
    {
        private readonly ISheet sheet;

        internal Worksheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public Range Cells => new Range(sheet, 0, 0, Range.LastRow, Range.LastColumn, false);
        public Range Rows => new Range(sheet, 0, 0, Range.LastRow, Range.LastColumn, true);
        public Shapes Shapes => new Shapes(sheet);

        /// <summary>
        /// Cell2 is ignored and the range is Cell1's single cell, whereas Excel spans Cell1 to
        /// Cell2.
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            CellReference cell = new CellReference((string)Cell1);
            return new Range(sheet, cell.Row, cell.Col, cell.Row, cell.Col, false);
        }
    }

    public class Range
    {
        internal const int LastRow = 65535, LastColumn = 255;   // the .xls limits

        private readonly ISheet sheet;
        private readonly int row, col, lastRow, lastCol;        // 0-based, inclusive
        private readonly bool byRows;                           // from Worksheet.Rows: the indexer picks whole rows

        internal Range(ISheet sheet, int row, int col, int lastRow, int lastCol, bool byRows)
        {
            this.sheet = sheet;
            this.row = row;
            this.col = col;
            this.lastRow = lastRow;
            this.lastCol = lastCol;
            this.byRows = byRows;
        }

        // Row and column are 1-based from this range's top-left cell; the column is a letter.
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = row + Convert.ToInt32(RowIndex) - 1;
                if (byRows)
                    return new Range(sheet, r, 0, r, LastColumn, false);
                int c = col + CellReference.ConvertColStringToIndex((string)ColumnIndex);
                return new Range(sheet, r, c, r, c, false);
            }
            // Every value is stored as text, a number included, whereas Excel keeps a number
            // assigned to a cell as a number.
            set
            {
                int r = row + Convert.ToInt32(RowIndex) - 1;
                int c = col + CellReference.ConvertColStringToIndex((string)ColumnIndex);
                object text = value;
                GetCell(sheet, r, c, true).SetCellValue(text?.ToString());
            }
        }

        // The top-left cell's value as Excel gives it: a number as double, a date as DateTime, else
        // its text, or null when it is missing or empty.
        public object Value
        {
            get
            {
                ICell cell = GetCell(sheet, row, col, false);
                if (cell != null && cell.CellType == CellType.Numeric)
                    return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                string text = cell == null ? "" : new DataFormatter().FormatCellValue(cell);
                return text.Length == 0 ? null : text;
            }
        }

        public object Left => Sum(ColumnPoints, 0, col - 1);
        public object Top => Sum(RowPoints, 0, row - 1);
        public object Width => Sum(ColumnPoints, col, lastCol);
        public object Height => Sum(RowPoints, row, lastRow);
        public Borders Borders => new Borders(GetCell(sheet, row, col, true));

        /// <summary>
        /// Does nothing here, while Excel makes the range the selection.
        /// </summary>
        public object Select()
        {
            return true;
        }

        // Inserts one blank row at this range's first row, shifting it and the rows below down,
        // and gives the new row the height and cell styles of the row above, as Excel does.
        public object Insert(object Shift, object CopyOrigin)
        {
            // Shift and CopyOrigin are ignored and whole rows move even for a one-cell range,
            // whereas Excel with xlShiftDown moves only the cells under the range.
            if (sheet.PhysicalNumberOfRows > 0 && row <= sheet.LastRowNum)
                sheet.ShiftRows(row, sheet.LastRowNum, 1, true, false);
            IRow above = row > 0 ? sheet.GetRow(row - 1) : null;
            if (above != null)
            {
                IRow inserted = sheet.GetRow(row) ?? sheet.CreateRow(row);
                inserted.Height = above.Height;
                foreach (ICell cell in above)
                    inserted.CreateCell(cell.ColumnIndex).CellStyle = cell.CellStyle;
            }
            return true;
        }

        internal static ICell GetCell(ISheet sheet, int row, int col, bool create)
        {
            IRow r = sheet.GetRow(row) ?? (create ? sheet.CreateRow(row) : null);
            return r == null ? null : r.GetCell(col) ?? (create ? r.CreateCell(col) : null);
        }

        // Column width in points: 1/256 characters, about 7 pixels a character, 0.75 points a pixel.
        internal static float ColumnPoints(ISheet sheet, int col)
        {
            return sheet.GetColumnWidth(col) / 256f * 7 * 0.75f;
        }

        internal static float RowPoints(ISheet sheet, int row)
        {
            IRow r = sheet.GetRow(row);
            return r == null ? sheet.DefaultRowHeightInPoints : r.HeightInPoints;
        }

        private object Sum(Func<ISheet, int, float> size, int first, int last)
        {
            float points = 0;
            for (int i = first; i <= last; i++)
                points += size(sheet, i);
            return points;
        }
    }

    public class Borders
    {
        private readonly ICell cell;

        internal Borders(ICell cell)
        {
            this.cell = cell;
        }

        public Border this[XlBordersIndex Index] => new Border(cell, Index == XlBordersIndex.xlDiagonalDown ? BorderDiagonal.Backward : BorderDiagonal.Forward);
    }

    public class Border
    {
        private readonly ICell cell;
        private readonly BorderDiagonal direction;   // Backward is "\" (down), Forward is "/" (up)

        internal Border(ICell cell, BorderDiagonal direction)
        {
            this.cell = cell;
            this.direction = direction;
        }

        public object LineStyle
        {
            get { return (cell.CellStyle.BorderDiagonal & direction) != 0 ? XlLineStyle.xlContinuous : XlLineStyle.xlLineStyleNone; }
            set
            {
                ICellStyle style = CopyStyle();
                if (Convert.ToInt32(value) == (int)XlLineStyle.xlLineStyleNone)
                    style.BorderDiagonal &= ~direction;
                else
                    style.BorderDiagonal |= direction;
                style.BorderDiagonalLineStyle = style.BorderDiagonal == BorderDiagonal.None ? BorderStyle.None : BorderStyle.Thin;
            }
        }

        // Excel's colour indexes 1..56 are the palette entries 8..63; automatic is 64.
        public object ColorIndex
        {
            get
            {
                short color = cell.CellStyle.BorderDiagonalColor;
                return color == HSSFColor.Automatic.Index ? (int)XlColorIndex.xlColorIndexAutomatic : color - 7;
            }
            set
            {
                int index = Convert.ToInt32(value);
                CopyStyle().BorderDiagonalColor = index == (int)XlColorIndex.xlColorIndexAutomatic ? HSSFColor.Automatic.Index : (short)(index + 7);
            }
        }

        // Styles are shared between cells, so the cell gets its own copy before a change.
        private ICellStyle CopyStyle()
        {
            ICellStyle style = cell.Sheet.Workbook.CreateCellStyle();
            style.CloneStyleFrom(cell.CellStyle);
            cell.CellStyle = style;
            return style;
        }
    }

    public class Shapes
    {
        private readonly ISheet sheet;

        internal Shapes(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public Shape AddPicture(string Filename, Microsoft.Office.Core.MsoTriState LinkToFile, Microsoft.Office.Core.MsoTriState SaveWithDocument,
            float Left, float Top, float Width, float Height)
        {
            // Any extension other than .png is embedded as JPEG, and LinkToFile and
            // SaveWithDocument are ignored, so the picture is always embedded; Excel reads the
            // file's real format and can link it.
            PictureType type = Path.GetExtension(Filename).ToLowerInvariant() == ".png" ? PictureType.PNG : PictureType.JPEG;
            int picture = sheet.Workbook.AddPicture(File.ReadAllBytes(Filename), type);
            sheet.CreateDrawingPatriarch().CreatePicture(Anchor(Left, Top, Left + Width, Top + Height), picture);
            return new Shape();
        }

        public Shape AddLine(float BeginX, float BeginY, float EndX, float EndY)
        {
            HSSFSimpleShape line = ((HSSFPatriarch)sheet.CreateDrawingPatriarch()).CreateSimpleShape(Anchor(BeginX, BeginY, EndX, EndY));
            line.ShapeType = HSSFSimpleShape.OBJECT_TYPE_LINE;
            return new Shape();
        }

        // An anchor from the cell holding (x1, y1) to the cell holding (x2, y2), points from the sheet's top-left.
        private HSSFClientAnchor Anchor(float x1, float y1, float x2, float y2)
        {
            int col1 = Locate(Range.ColumnPoints, x1, Range.LastColumn, 1024, out int dx1);
            int row1 = Locate(Range.RowPoints, y1, Range.LastRow, 256, out int dy1);
            int col2 = Locate(Range.ColumnPoints, x2, Range.LastColumn, 1024, out int dx2);
            int row2 = Locate(Range.RowPoints, y2, Range.LastRow, 256, out int dy2);
            return new HSSFClientAnchor(dx1, dy1, dx2, dy2, col1, row1, col2, row2);
        }

        // The column (or row) holding the point, and the offset into it in 1/units of its size.
        private int Locate(Func<ISheet, int, float> size, float points, int last, int units, out int offset)
        {
            int i = 0;
            points = Math.Max(points, 0);
            while (i < last && points >= size(sheet, i))
                points -= size(sheet, i++);
            float cell = size(sheet, i);
            offset = cell > 0 ? Math.Min(units - 1, (int)(points / cell * units)) : 0;
            return i;
        }
    }

    public class Shape
    {
    }
}
