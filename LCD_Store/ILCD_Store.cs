/*
 * Declares the lookup that turns a model number into an ILCD driver.
 */
namespace LCD_Display
{
    public interface ILCD_Store
    {
        /// <summary>
        /// LCD_StoreManager returns null when loading fails, so callers must check.
        /// </summary>
        ILCD Model(int Model);
    }
}
