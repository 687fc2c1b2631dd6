/*
 * Builds an empty auto-sizing user control, starting at 800x256 on a dim gray background, whose
 * only work is setting that appearance and disposing its component container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace LCD_Display.Controls
{
    public class uc_shader_message : uc_base
    {
        #region [.Constants.]
        #endregion

        #region [.Variables.]
        private IContainer components = null;

        #endregion
        #region [.Cotr.]

        public uc_shader_message()
        {
            InitializeComponent();
        }
        #endregion

        #region [.Events.]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region [.Methods.]
        /// <summary>
        /// AutoScaleMode None keeps these pixel sizes unscaled by system font settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // uc_shader_message
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "uc_shader_message";
            this.Size = new System.Drawing.Size(800, 256);
            this.ResumeLayout(false);
        }



        #endregion
    }
}
