using System.Runtime.InteropServices;
using Microsoft.VisualStudio.OLE.Interop;

namespace LCD_Display
{
  /// <summary>
  /// The members of the COM browser that uc_web_browser uses. It is called through IDispatch, so
  /// only the DispIds matter, not the order of the members.
  /// </summary>
  [ComImport, Guid("D30C1661-CDAF-11D0-8A3E-00C04FC9E26E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface IWebBrowser2
  {
    [DispId(106)]
    void Stop();
    /// <summary>
    /// Closes the browser window; for an embedded browser it only releases it.
    /// </summary>
    [DispId(300)]
    void Quit();
    /// <summary>
    /// Runs an OLE command (zoom, print...) on the page; pvaIn and pvaOut carry its argument and
    /// result.
    /// </summary>
    [DispId(502)]
    void ExecWB([In] OLECMDID cmdID, [In] OLECMDEXECOPT cmdexecopt, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object pvaIn, [MarshalAs(UnmanagedType.Struct), In, Out, Optional] ref object pvaOut);
  }
}
