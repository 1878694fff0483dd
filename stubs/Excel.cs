// Stand-in for the Excel COM interop (top-level namespace Excel, used as
// "using MyExcel = Excel;"). Only what the program calls: Application, Workbooks.Add,
// Workbook.Worksheets[n], Worksheet.Cells[row, col] = value, Workbook.Saved and
// Workbook.SaveCopyAs, which writes a real .xls (BIFF8) file through NPOI's HSSF.

using System;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Excel
{
    public enum XlWBATemplate
    {
        xlWBATWorksheet = -4167
    }

    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks { get { return workbooks; } }
    }

    public class Workbooks
    {
        // A workbook made from the worksheet template has one sheet, "Sheet1".
        public Workbook Add(XlWBATemplate Template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        internal readonly HSSFWorkbook Book = new HSSFWorkbook();
        private readonly Sheets sheets;

        internal Workbook()
        {
            sheets = new Sheets(new Worksheet(this, Book.CreateSheet("Sheet1")));
            Saved = true;
        }

        public Sheets Worksheets { get { return sheets; } }

        // False once a cell has changed; SaveCopyAs leaves it as it is.
        public bool Saved { get; set; }

        // The path is a Windows one: "\" becomes "/", and a leading drive ("c:") stands for
        // the working directory.
        public void SaveCopyAs(string Filename)
        {
            string path = Filename.Replace('\\', '/');
            if (path.Length >= 2 && path[1] == ':' && char.IsLetter(path[0]))
                path = Path.Combine(Directory.GetCurrentDirectory(), path.Substring(2).TrimStart('/'));
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                Book.Write(stream);
        }
    }

    public class Sheets
    {
        private readonly Worksheet[] items;

        internal Sheets(params Worksheet[] items) { this.items = items; }

        // 1-based, as in Excel.
        public object this[int Index]
        {
            get
            {
                if (Index < 1 || Index > items.Length)
                    throw new ArgumentOutOfRangeException("Index");
                return items[Index - 1];
            }
        }
    }

    public class Worksheet
    {
        private readonly Range cells;

        internal Worksheet(Workbook book, ISheet sheet) { cells = new Range(book, sheet); }

        public Range Cells { get { return cells; } }
    }

    public class Range
    {
        private readonly Workbook book;
        private readonly ISheet sheet;

        internal Range(Workbook book, ISheet sheet)
        {
            this.book = book;
            this.sheet = sheet;
        }

        // Cells[row, col] = value, both 1-based. As when typed into Excel, a string that reads
        // as a number is stored as a number, unless it starts with "'" (kept as text, without
        // the "'"). Null, DBNull or "" empties the cell.
        public object this[int RowIndex, int ColumnIndex]
        {
            set
            {
                IRow row = sheet.GetRow(RowIndex - 1) ?? sheet.CreateRow(RowIndex - 1);
                ICell cell = row.GetCell(ColumnIndex - 1) ?? row.CreateCell(ColumnIndex - 1);
                Store(cell, value);
                book.Saved = false;
            }
        }

        private static void Store(ICell cell, object value)
        {
            if (value == null || value is DBNull)
            {
                cell.SetCellType(CellType.Blank);
                return;
            }
            if (value is bool)
            {
                cell.SetCellValue((bool)value);
                return;
            }
            if (IsNumber(value))
            {
                cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                return;
            }
            string text = value as string ?? Convert.ToString(value, CultureInfo.CurrentCulture);
            double number;
            if (text.Length == 0)
                cell.SetCellType(CellType.Blank);
            else if (text[0] == '\'')
                cell.SetCellValue(text.Substring(1));
            else if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number)
                     && !double.IsNaN(number) && !double.IsInfinity(number))
                cell.SetCellValue(number);
            else
                cell.SetCellValue(text);
        }

        private static bool IsNumber(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte:
                case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32:
                case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
    }
}
