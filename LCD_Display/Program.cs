using System;
using System.Windows.Forms;

namespace LCD_Display
{
  static class Program
  {
    /// <summary>
    /// Punto de entrada principal para la aplicación.
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      // Must run before any window is created, or it throws.
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new frm_main(null));
    }
  }
}
