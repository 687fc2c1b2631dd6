using System;

namespace LCD_Display
{
    /// <summary>
    /// Called by the driver with the code of the pressed key.
    /// </summary>
    public delegate void KeyPressed(int Key);

    /// <summary>
    /// Returns an unmanaged pointer to the formatted text; the host owns that memory.
    /// </summary>
    public delegate IntPtr FormatNumberToString(
        ulong Amount,                               // The amount to format.
        bool ShowCurrencySymbol,                    // TRUE if the currency symbol must be shown.
        bool ShowDecimals,                          // TRUE if decimals must be shown.
        bool AmountIsInCents);                      // TRUE if amount is in cents.

    /// <summary>
    /// Called by the driver to send a request (its TYPE_REQUEST code) with its parameters to the host.
    /// </summary>
    public delegate void ProtocolRequest(int Request, string Parameters);

    public interface ILCD
    {
        void Init(int PortNumber);
        bool MsgInterface(int Type, string Parameters);
        /// <summary>
        /// The handler pointers are native function pointers supplied by the host, so its delegates
        /// must stay alive while the driver uses them.
        /// </summary>
        void SetKeyPressedHandler(IntPtr Handler);
        void ProtocolRequestHandler(IntPtr Handler);
        void ProtocolResponse(int FunctionCode, int Result, IntPtr Data);
        void FormatNumberToStringHandler(IntPtr Handler);
    }
}
