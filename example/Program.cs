/*
 * Writes the arguments down column A, formats that block as text with "@" and prints each row's
 * number and format.
 */
namespace Excel
{
  using System;

  static class Program
  {
    static void Main(string[] args)
    {
      _Worksheet sheet = new Worksheet();
      for (int row = 1; row <= args.Length; row++)
        sheet.Cells[row, 1] = args[row - 1];
      // Searching up from the bottom row finds the last filled row; with no arguments it stops at
      // row 1, so the range is A1 alone.
      int lastRow = ((Range)sheet.Cells[1048576, 1]).get_End(XlDirection.xlUp).Row;
      Range range = sheet["A1", "A" + lastRow];
      range.NumberFormatLocal = "@";
      foreach (Range cell in range)
        Console.WriteLine($"A{cell.Row} {range.NumberFormatLocal}");
    }
  }
}
