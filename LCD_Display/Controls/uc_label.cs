namespace LCD_Display.Controls
{
    /// <summary>
    /// A uc_button in label mode: same look and properties, and it ignores clicks and presses.
    /// </summary>
    public class uc_label : uc_button
    {
        public uc_label()
            : base()
        {
            IsLabel = true;
        }
    }
}
