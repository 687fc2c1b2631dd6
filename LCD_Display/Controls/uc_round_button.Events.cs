/*
 * Declares the three public events the round button raises instead of the standard Click,
 * MouseDown and MouseUp. The control's internal handlers raise each one before running its own
 * background-image and activity logic.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

using LCD.Types;

/// <summary>
///     Auto generated event for Click_Button event properties of the uc_round_button user control.
/// </summary>
namespace LCD_Display.Controls
{
    public partial class uc_round_button
    {
        [Description("Click button event. * This replace Click event *")]
        [Category("Action")]
        public virtual event EventHandler Click_Button;

        [Description("MouseDown button event. * This replace MouseDown event *")]
        [Category("Mouse")]
        public virtual event MouseEventHandler MouseDown_Button;

        [Description("MouseUp button event. * This replace MouseUp event *")]
        [Category("Mouse")]
        public virtual event MouseEventHandler MouseUp_Button;
    }
}
