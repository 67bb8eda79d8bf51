// Stand-in for the spreadsheet library: only what the program calls. Load hands on to
// ExcelDataReader: .xls and .xlsx, one sheet a worksheet, numbers as double, text as string,
// empty cells null.
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace C1.C1Excel
{
    public class C1XLBook
    {
        public List<XLSheet> Sheets { get; } = new List<XLSheet>();

        public void Load(string fileName)
        {
            this.Clear();
            using (FileStream stream = File.OpenRead(fileName))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    XLSheet sheet = new XLSheet();
                    for (int row = 0; reader.Read(); row++)
                    {
                        for (int col = 0; col < reader.FieldCount; col++)
                        {
                            sheet[row, col].Value = reader.GetValue(col);
                        }
                    }
                    this.Sheets.Add(sheet);
                }
                while (reader.NextResult());
            }
        }

        public void Clear()
        {
            this.Sheets.Clear();
        }
    }

    public class XLSheet
    {
        public List<List<XLCell>> Rows { get; } = new List<List<XLCell>>();

        // A cell is made on demand, so any index gives a cell.
        public XLCell this[int row, int col]
        {
            get
            {
                while (this.Rows.Count <= row)
                {
                    this.Rows.Add(new List<XLCell>());
                }
                while (this.Rows[row].Count <= col)
                {
                    this.Rows[row].Add(new XLCell());
                }
                return this.Rows[row][col];
            }
        }
    }

    public class XLCell
    {
        public object Value { get; set; }
    }
}
