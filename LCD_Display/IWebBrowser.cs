/*
 * A COM import of the IWebBrowser dispatch interface, identified by its GUID. Each member carries
 * a DispId, so calls go through those dispatch ids. Strings are marshalled as BSTR and
 * object-valued properties as IDispatch pointers.
 */
using System.Runtime.InteropServices;
using System;

namespace LCD_Display
{
  [ComImport, TypeLibType((short)4176), Guid("EAB22AC1-30C1-11CF-A7EB-0000C05BAE0B")]
  public interface IWebBrowser
  {
    [DispId(100)]
    void GoBack();
    [DispId(101)]
    void GoForward();
    [DispId(102)]
    void GoHome();
    [DispId(103)]
    void GoSearch();
    /// <summary>
    /// After the URL, the four parameters are VARIANTs passed by reference and marked optional.
    /// </summary>
    [DispId(104)]
    void Navigate([MarshalAs(UnmanagedType.BStr), In] string URL, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Flags, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object TargetFrameName, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object PostData, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Headers);
    /// <summary>
    /// This uses the standard negative dispatch id -550, not the 100-range used by the other
    /// navigation methods.
    /// </summary>
    [DispId(-550)]
    void Refresh();
    /// <summary>
    /// A variant of Refresh that takes a refresh level as a VARIANT.
    /// </summary>
    [DispId(105)]
    void Refresh2([MarshalAs(UnmanagedType.Struct), In, Optional] ref object Level);
    [DispId(106)]
    void Stop();
    [DispId(200)]
    object Application { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(200)] get; }
    [DispId(201)]
    object Parent { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(201)] get; }
    [DispId(202)]
    object Container { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(202)] get; }
    [DispId(203)]
    object Document { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(203)] get; }
    [DispId(204)]
    bool TopLevelContainer { [DispId(204)] get; }
    [DispId(205)]
    string Type { [return: MarshalAs(UnmanagedType.BStr)] [DispId(205)] get; }
    /// <summary>
    /// Position and size are read-write; most other properties here only have getters.
    /// </summary>
    [DispId(206)]
    int Left { [DispId(206)] get; [param: In] [DispId(206)] set; }
    [DispId(207)]
    int Top { [DispId(207)] get; [param: In] [DispId(207)] set; }
    [DispId(208)]
    int Width { [DispId(208)] get; [param: In] [DispId(208)] set; }
    [DispId(209)]
    int Height { [DispId(209)] get; [param: In] [DispId(209)] set; }
    [DispId(210)]
    string LocationName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(210)] get; }
    [DispId(211)]
    string LocationURL { [return: MarshalAs(UnmanagedType.BStr)] [DispId(211)] get; }
    /// <summary>
    /// A read-only flag reported by the browser object.
    /// </summary>
    [DispId(212)]
    bool Busy { [DispId(212)] get; }
  }
}
