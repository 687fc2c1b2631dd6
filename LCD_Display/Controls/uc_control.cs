/*
 * A transparent 240x74 base control whose constructor only sets fixed layout defaults (no
 * auto-scaling, 8.25pt MyriadProRegular). Dispose releases its own component container before base
 * cleanup.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace LCD_Display.Controls
{
  public class uc_control : uc_base
  {
    private System.ComponentModel.IContainer components = null;

    public uc_control()
    {
      InitializeComponent();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // uc_control
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Font = new System.Drawing.Font("MyriadProRegular", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "uc_control";
      this.Size = new System.Drawing.Size(240, 74);
      this.ResumeLayout(false);
    }
  }
}
