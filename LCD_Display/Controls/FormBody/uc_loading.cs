/*
 * Body control derived from uc_body that adds nothing beyond designer initialization.
 */
using System.Windows.Forms;

namespace LCD_Display.Controls.FormBody
{
  public partial class uc_loading : uc_body
  {
    public uc_loading()
    {
      InitializeComponent();
    }
  }
}
