// Stands in for Microsoft Excel, which does not run here: a worksheet kept in memory.
namespace Excel
{
  using System.Collections;
  using System.Collections.Generic;

  public class Worksheet : _Worksheet
  {
    internal readonly Dictionary<(int, int), object> Values = new();

    public Range this[object Cell1, object Cell2] => new CellRange(this, Address(Cell1), Address(Cell2 as string ?? Cell1));

    public Range Cells => new CellRange(this, (1, 1), (1048576, 16384));

    static (int, int) Address(object Cell)
    {
      string address = (string)Cell;
      int column = 0, i = 0;
      for (; i < address.Length && char.IsLetter(address[i]); i++)
        column = column * 26 + char.ToUpper(address[i]) - 'A' + 1;
      return (int.Parse(address[i..]), column);
    }
  }

  class CellRange(Worksheet sheet, (int Row, int Column) first, (int Row, int Column) last) : Range
  {
    public int Row => first.Row;

    /// <summary>
    /// This stub keeps the format only on this range object, so a new range over the same cells
    /// reads "General" again; Excel stores it on the cells.
    /// </summary>
    public object NumberFormatLocal { get; set; } = "General";

    public object this[object RowIndex, object ColumnIndex]
    {
      get => Cell(first.Row + (int)RowIndex - 1, first.Column + (int)ColumnIndex - 1);
      set => sheet.Values[(first.Row + (int)RowIndex - 1, first.Column + (int)ColumnIndex - 1)] = value;
    }

    public Range get_End(XlDirection Direction)
    {
      var (rowStep, columnStep) = Direction switch
      {
        XlDirection.xlDown => (1, 0),
        XlDirection.xlUp => (-1, 0),
        XlDirection.xlToRight => (0, 1),
        _ => (0, -1),
      };
      var (r, c) = first;
      if (Filled(r, c) && Filled(r + rowStep, c + columnStep))
        while (Filled(r + rowStep, c + columnStep))
          (r, c) = (r + rowStep, c + columnStep);
      else
        while (r + rowStep >= 1 && r + rowStep <= 1048576 && c + columnStep >= 1 && c + columnStep <= 16384)
        {
          (r, c) = (r + rowStep, c + columnStep);
          if (Filled(r, c))
            break;
        }
      return Cell(r, c);
    }

    public IEnumerator GetEnumerator()
    {
      for (int r = first.Row; r <= last.Row; r++)
        for (int c = first.Column; c <= last.Column; c++)
          yield return Cell(r, c);
    }

    bool Filled(int r, int c) => sheet.Values.GetValueOrDefault((r, c)) != null;

    Range Cell(int r, int c) => new CellRange(sheet, (r, c), (r, c));
  }
}
