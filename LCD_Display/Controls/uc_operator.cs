/*
 * Operator screen with two buttons that ask the main form to swap its container body for the
 * status view or the log viewer; setting up the controls also hides the main form's menu button.
 */
using System;
using System.Windows.Forms;

namespace LCD_Display.Controls
{
	public partial class uc_operator : uc_body
    {
        public uc_operator():base()
        {
            InitializeComponent();
        }

        internal override void Bind()
        {
            base.Bind();
        }

        internal override void SetControls()
        {
            base.SetControls();
            // Set after the base setup has run, so this hidden state is the last value applied by
            // this method.
            MainForm.btn_menu.Visible = false;
        }

        private void btn_status_Click(object sender, EventArgs e)
        {
            MainForm.BindContainer(TYPE_BODY.STATUS);
        }

        private void btn_log_Click(object sender, EventArgs e)
        {
            MainForm.BindContainer(TYPE_BODY.LOG_VIEWER);
        }

    }
}
