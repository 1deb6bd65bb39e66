namespace Excel
{
  using System;
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Calls on Range go through IDispatch, so each member's DispId, not its order here, selects the
  /// Excel member it reaches.
  /// </summary>
  [TypeIdentifier()]
  [Guid("00020846-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [ComImport()]
  public interface Range : IEnumerable
  {
    int Row
    {
      [MethodImpl(MethodImplOptions.PreserveSig)]
      [DispId(257)]
      get;
    }
    
    object NumberFormatLocal
    {
      [MethodImpl(MethodImplOptions.PreserveSig)]
      [DispId(1097)]
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [MethodImpl(MethodImplOptions.PreserveSig)]
      [DispId(1097)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Struct)]
      set;
    }
    
    /// <summary>
    /// DispId 0 is the default member, so range[row, column] reads or writes a cell value; either
    /// index can be omitted.
    /// </summary>
    [IndexerName("_Default")]
    object this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object RowIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColumnIndex]
    {
      [MethodImpl(MethodImplOptions.PreserveSig)]
      [DispId(0)]
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [MethodImpl(MethodImplOptions.PreserveSig)]
      [DispId(0)]
      [param: In]
      [param: Optional]
      [param: MarshalAs(UnmanagedType.Struct)]
      set;
    }
    
    /// <summary>
    /// Returns the edge cell reached by moving from this range in Direction, the way Ctrl plus an
    /// arrow key does.
    /// </summary>
    [DispId(500)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [SpecialName()]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    Range get_End([In] XlDirection Direction);
  }
  
  /// <summary>
  /// The scope GUID and type name let the runtime treat this enum as equivalent to Excel's
  /// XlDirection, so these values pass directly as Excel's int constants.
  /// </summary>
  [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Excel.XlDirection")]
  public enum XlDirection : int
  {
    xlDown = -4121,
    xlToLeft = -4159,
    xlToRight = -4161,
    xlUp = -4162,
  }

  [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Excel.XlPlatform")]
  public enum XlPlatform : int
  {
    xlMacintosh = 1,
    xlMSDOS = 3,
    xlWindows = 2,
  }
  
  [TypeIdentifier()]
  [Guid("000208D8-0000-0000-C000-000000000046")]
  [ComImport()]
  public interface _Worksheet
  {
    /// <summary>
    /// Takes one address, or two corner cells that bound the returned range.
    /// </summary>
    [IndexerName("Range")]
    Range this[[In, MarshalAs(UnmanagedType.Struct)] object Cell1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Cell2]
    {
      [DispId(197)]
      [return: MarshalAs(UnmanagedType.Interface)]
      get;
    }
    
    /// <summary>
    /// Returns every cell of the sheet, which is usually narrowed through Range's default indexer.
    /// </summary>
    Range Cells
    {
      [return: MarshalAs(UnmanagedType.Interface)]
      [DispId(238)]
      get;
    }
  }
}
