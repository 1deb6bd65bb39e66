/*
 * Tests the in-memory worksheet's get_End across filled blocks, gaps and the sheet edge, and how
 * it reads letter addresses in either case.
 */
namespace Excel
{
  using System.Linq;
  using Xunit;

  public class Tests
  {
    [Fact]
    public void EndGoesThroughBlocksAcrossGapsAndToTheEdge()
    {
      _Worksheet sheet = new Worksheet();
      foreach (int row in new[] { 1, 2, 3, 6 })
        sheet.Cells[row, 1] = "x";
      Assert.Equal(3, sheet["A1"].get_End(XlDirection.xlDown).Row);
      Assert.Equal(6, sheet["A3"].get_End(XlDirection.xlDown).Row);
      Assert.Equal(1048576, sheet["A6"].get_End(XlDirection.xlDown).Row);
    }

    [Fact]
    public void RangesByAddress()
    {
      _Worksheet sheet = new Worksheet();
      Range range = sheet["aa2", "AB3"];
      Assert.Equal(new[] { 2, 2, 3, 3 }, range.Cast<Range>().Select(cell => cell.Row));
      range[2, 1] = "x";
      // Range row 2, column 1 is sheet cell AA3, so going down from the empty AA1 stops at row 3.
      Assert.Equal(3, sheet["AA1"].get_End(XlDirection.xlDown).Row);
      Assert.Throws<System.FormatException>(() => sheet["B"]);
    }
  }
}
