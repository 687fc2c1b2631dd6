/*
 * Body control that asks the LCD object to show the block reason when it is bound, and moves its
 * control setup onto the UI thread.
 */
using System.Windows.Forms;
using LCD.Types;

namespace LCD_Display.Controls
{
  public partial class uc_void : Controls.uc_body
  {
    #region Class Methods

    public uc_void()
    {
      InitializeComponent();
    }

    #endregion // Class Methods

    #region Internal

    internal override void Bind()
    {
      base.Bind();

      MainForm.LCD.ShowBlockReason();
    }

    /// <summary>
    /// Set controls visibility and properties
    /// </summary>
    internal override void SetControls()
    {
      if ( MainForm == null )
      {
        return; // Prevents Execeptions on program close.
      }

      // Off the UI thread, BeginInvoke queues this same method without waiting. The re-entered
      // call checks MainForm again and then runs base.SetControls on the UI thread.
      MethodInvoker InvokeMethod = 
        new MethodInvoker(delegate() 
                          {
                            SetControls();
                          } );
      if ( this.InvokeRequired )
      {
        this.BeginInvoke(InvokeMethod);
      }
      else
      {
        base.SetControls();
      }
    }

    #endregion // Internal
  }


}
