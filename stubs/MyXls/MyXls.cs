// Stand-in for the MyXls library (org.in2bits.MyXls: XlsDocument, Worksheet, Cells, Rows, Row,
// Cell, ColumnInfo), which is not served here. The members the client calls, with MyXls's 1-based
// rows and columns, hand the work to NPOI's HSSF (.xls) workbook.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace org.in2bits.MyXls
{
    public class XlsDocument
    {
        private readonly HSSFWorkbook _book;
        private readonly Workbook _workbook;

        /// <summary>A new, empty document.</summary>
        public XlsDocument()
        {
            _book = new HSSFWorkbook();
            _workbook = new Workbook(this);
        }

        /// <summary>Reads an existing .xls file.</summary>
        public XlsDocument(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                _book = new HSSFWorkbook(stream);
            FileName = fileName;
            _workbook = new Workbook(this);
            for (int i = 0; i < _book.NumberOfSheets; i++)
                _workbook.Worksheets.Wrap(_book.GetSheetAt(i));
        }

        internal HSSFWorkbook Book { get { return _book; } }

        public string FileName { get; set; }
        public Workbook Workbook { get { return _workbook; } }

        /// <summary>Writes the document to FileName, replacing a file of that name.</summary>
        public void Save()
        {
            using (FileStream stream = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                _book.Write(stream);
        }
    }

    public class Workbook
    {
        private readonly Worksheets _worksheets;
        internal Workbook(XlsDocument doc) { _worksheets = new Worksheets(doc); }
        public Worksheets Worksheets { get { return _worksheets; } }
    }

    public class Worksheets
    {
        private readonly XlsDocument _doc;
        private readonly List<Worksheet> _list = new List<Worksheet>();
        internal Worksheets(XlsDocument doc) { _doc = doc; }

        internal Worksheet Wrap(ISheet sheet)
        {
            Worksheet ws = new Worksheet(sheet);
            _list.Add(ws);
            return ws;
        }

        public Worksheet Add(string name) { return Wrap(_doc.Book.CreateSheet(name)); }
        public Worksheet AddNamed(string name) { return Add(name); }
        public Worksheet this[int index] { get { return _list[index]; } }
    }

    public class Worksheet
    {
        private readonly ISheet _sheet;
        internal Worksheet(ISheet sheet) { _sheet = sheet; }
        internal ISheet Sheet { get { return _sheet; } }

        public Cells Cells { get { return new Cells(_sheet); } }
        public Rows Rows { get { return new Rows(_sheet); } }

        public void AddColumnInfo(ColumnInfo columnInfo)
        {
            for (int c = columnInfo.ColumnIndexStart; c <= columnInfo.ColumnIndexEnd; c++)
                _sheet.SetColumnWidth(c, columnInfo.Width);
        }
    }

    /// <summary>Width (1/256 character) of the columns ColumnIndexStart..ColumnIndexEnd (0-based).</summary>
    public class ColumnInfo
    {
        public ColumnInfo(XlsDocument doc, Worksheet worksheet) { }
        public ushort ColumnIndexStart { get; set; }
        public ushort ColumnIndexEnd { get; set; }
        public ushort Width { get; set; }
        public bool Collapsed { get; set; }
    }

    public class Cells
    {
        private readonly ISheet _sheet;
        internal Cells(ISheet sheet) { _sheet = sheet; }

        /// <summary>Sets the cell at 1-based row and column; numbers stay numbers, anything else is text.</summary>
        public Cell Add(int row, int column, object value)
        {
            IRow r = _sheet.GetRow(row - 1) ?? _sheet.CreateRow(row - 1);
            ICell cell = r.GetCell(column - 1) ?? r.CreateCell(column - 1);
            if (value == null)
                cell.SetBlank();
            else if (value is double || value is int || value is long || value is decimal || value is float || value is short)
                cell.SetCellValue(Convert.ToDouble(value));
            else if (value is bool)
                cell.SetCellValue((bool)value);
            else if (value is DateTime)
                cell.SetCellValue((DateTime)value);
            else
                cell.SetCellValue(value.ToString());
            return new Cell(cell);
        }
    }

    public class Rows
    {
        private readonly ISheet _sheet;
        internal Rows(ISheet sheet) { _sheet = sheet; }

        /// <summary>Rows up to the last one used, counted from row 1 (0 for an empty sheet).</summary>
        public int Count { get { return _sheet.PhysicalNumberOfRows == 0 ? 0 : _sheet.LastRowNum + 1; } }

        /// <summary>The row of that 1-based number.</summary>
        public Row this[ushort rowNumber] { get { return new Row(_sheet.GetRow(rowNumber - 1)); } }
    }

    public class Row
    {
        private readonly IRow _row;
        internal Row(IRow row) { _row = row; }

        /// <summary>Cells up to the last one used, counted from column 1.</summary>
        public int CellCount { get { return _row == null ? 0 : Math.Max(0, (int)_row.LastCellNum); } }

        /// <summary>The cell at the 1-based column.</summary>
        public Cell GetCell(ushort column) { return new Cell(_row == null ? null : _row.GetCell(column - 1)); }
    }

    public class Cell
    {
        private readonly ICell _cell;
        internal Cell(ICell cell) { _cell = cell; }

        /// <summary>The cell's text, number or truth value; null for an empty cell.</summary>
        public object Value
        {
            get
            {
                if (_cell == null) return null;
                CellType type = _cell.CellType == CellType.Formula ? _cell.CachedFormulaResultType : _cell.CellType;
                switch (type)
                {
                    case CellType.String: return _cell.StringCellValue;
                    case CellType.Numeric: return _cell.NumericCellValue;
                    case CellType.Boolean: return _cell.BooleanCellValue;
                    default: return null;
                }
            }
        }
    }
}
