/*
 * Parses a pipe-separated instruction into typed draw values and rebuilds them as a key=value
 * query string joined by '&'. The constructor splits the text on '|' and fills the properties only
 * when exactly thirteen fields arrive. Integers are parsed with the invariant culture and flags go
 * through ToBool, so a field that fails to parse keeps its default of 0 or false. The Params
 * property formats the three amounts with Functions.FormatCurrency, using the LCD given to the
 * constructor, and converts the timeout to milliseconds. Url and GameIds are stored but never
 * appear in Params.
 */
using System;
using System.Globalization;

namespace LCD_Display
{
    public class TerminalDrawNavigationParams
    {
        // The expected number of parameters.
        const int NUM_PARAMS = 13;

        // Position where to find the URL and others.
        const int POSITION_URL               = 0;
        const int POSITION_BET_AMOUNT        = 1;
        const int POSITION_IS_WINNER         = 2;
        const int POSITION_WIN_AMOUNT        = 3;
        const int POSITION_BALANCE           = 4;
        const int POSITION_TIMEOUT           = 5;
        const int POSITION_IS_FORCED         = 6;
        const int POSITION_RUN_DRAW          = 7;
        const int POSITION_SHOW_RESULT       = 8;
        const int POSITION_AUTO_DRAW         = 9;
        const int POSITION_ACCOUNT_ID        = 10;
        const int POSITION_GAME_IDS          = 11;

        #region Private Members

        private LCD m_lcd;
        private string m_url;
        private long m_timeout;
        private long m_account_id;
        private long m_bet_amount;
        private long m_balance;
        private long m_win_amount;
        private bool m_is_winner;
        private bool m_is_forced;
        private bool m_params_ok;
        private bool m_run_draw;
        private bool m_show_result;
        private bool m_auto_draw;
        private string m_game_ids;

        #endregion

        #region Public properties

        /// <summary>
        /// Passed to Functions.FormatCurrency for BetAmount, WinAmount and Balance in Params. The
        /// constructor assigns it before any parsing, so it is set even when ParamsOk ends up
        /// false.
        /// </summary>
        public LCD Lcd
        {
          get { return m_lcd; }
          set { m_lcd = value; }
        }
        
        public String Url
        {
          get { return m_url; }
          set { m_url = value; }
        } 
        
        /// <summary>
        /// Holds the received timeout plus 2, or 0 if that field did not parse; Params multiplies
        /// it by 1000.
        /// </summary>
        public long TimeOut
        {
          get { return m_timeout; }
          set { m_timeout = value; }
        } 

        public long AccountId
        {
          get { return m_account_id; }
          set { m_account_id = value; }
        } 

        public long BetAmount
        {
          get { return m_bet_amount; }
          set { m_bet_amount = value; }
        } 

        public long Balance
        {
          get { return m_balance; }
          set { m_balance = value; }
        } 

        public long WinAmount
        {
          get { return m_win_amount; }
          set { m_win_amount = value; }
        } 

        public bool IsWinner
        {
          get { return m_is_winner; }
          set { m_is_winner = value; }
        } 

        public bool IsForced
        {
          get { return m_is_forced; }
          set { m_is_forced = value; }
        } 

        /// <summary>
        /// True only means the field count matched; a bad amount or flag inside a well-formed
        /// instruction does not turn it back to false.
        /// </summary>
        public bool ParamsOk
        {
          get { return m_params_ok; }
          set { m_params_ok = value; }
        } 

        public bool RunDraw
        {
          get { return m_run_draw; }
          set { m_run_draw = value; }
        } 

        public bool ShowResult
        {
          get { return m_show_result; }
          set { m_show_result = value; }
        } 

        public bool AutoDraw
        {
          get { return m_auto_draw; }
          set { m_auto_draw = value; }
        } 

        public String GameIds
        {
          get { return m_game_ids; }
          set { m_game_ids = value; }
        } 

        /// <summary>
        /// Returns the navigation params.
        /// </summary>
        public String Params
        {
            get
            {
                // Several query keys differ from the property names: IsWinner is sent as Won,
                // IsForced as ForceDraw and RunDraw as ShowDraw. The provider argument has no
                // effect on bool.ToString, so flags are written as True or False. For example, a
                // received timeout of 10 is stored as 12 and written as Timeout=12000.
                return "BetAmount=" + Functions.FormatCurrency(BetAmount, Lcd)
                     + "&Won="      + IsWinner.ToString(CultureInfo.InvariantCulture)
                     + "&WinAmount=" + Functions.FormatCurrency(WinAmount, Lcd)
                     + "&Balance="  + Functions.FormatCurrency(Balance, Lcd)
                     + "&Timeout="  + ((1000*TimeOut).ToString(CultureInfo.InvariantCulture))
                     + "&ForceDraw=" + IsForced.ToString(CultureInfo.InvariantCulture)
                     + "&ShowDraw="  + RunDraw.ToString(CultureInfo.InvariantCulture)
                     + "&ShowResult=" + ShowResult.ToString(CultureInfo.InvariantCulture)
                     + "&AutoDraw=" + AutoDraw.ToString(CultureInfo.InvariantCulture)
                     + "&AccountId=" + AccountId.ToString(CultureInfo.InvariantCulture);
            }
        }


        #endregion

        public TerminalDrawNavigationParams(String Params, LCD Lcd)
        {
            // ParamsOk turns true only when the instruction has the expected number of fields.
            ParamsOk = false;
            this.Lcd = Lcd;

            // On null or empty input nothing else is assigned, so every value keeps its default
            // and ParamsOk stays false.
            if(!string.IsNullOrEmpty(Params))
            {
                long _aux_amount;
                long _aux_timeout;
                long _aux_win_amount;
                long _aux_balance;
                long _aux_account_id;
                bool _aux_winner;
                bool _aux_forced;
                bool _aux_run_draw;
                bool _aux_show_result;
                bool _aux_auto_draw;

                // Split keeps empty entries, so "a||b" counts as three fields. An empty numeric
                // field then fails TryParse and leaves its property at 0.
                string[] _params = Params.Split('|');

                // Exactly 13 fields are required, although positions only go up to 11, so a
                // well-formed instruction carries one trailing field that is never read. With any
                // other count every property keeps its default and ParamsOk stays false.
                if (_params.Length == NUM_PARAMS)
                {
                    ParamsOk = true;
                    Url = _params[POSITION_URL];

                    // NumberStyles.Integer accepts surrounding whitespace and a leading sign but
                    // no decimals or group separators. For example, "1,000" fails and BetAmount
                    // stays 0.
                    if (long.TryParse(_params[POSITION_BET_AMOUNT], NumberStyles.Integer, CultureInfo.InvariantCulture, out _aux_amount))
                    {
                        BetAmount = _aux_amount;
                    }

                    if (long.TryParse(_params[POSITION_WIN_AMOUNT], NumberStyles.Integer, CultureInfo.InvariantCulture, out _aux_win_amount))
                    {
                        WinAmount = _aux_win_amount;
                    }

                    if (long.TryParse(_params[POSITION_BALANCE], NumberStyles.Integer, CultureInfo.InvariantCulture, out _aux_balance))
                    {
                        Balance = _aux_balance;
                    }

                    if (long.TryParse(_params[POSITION_TIMEOUT], NumberStyles.Integer, CultureInfo.InvariantCulture, out _aux_timeout))
                    {
                        // Two is added only when the parse succeeds. A field of "5" gives TimeOut
                        // 7, while an unparsable field leaves TimeOut at 0 with nothing added.
                        TimeOut = _aux_timeout + 2;
                    }

                    if (long.TryParse(_params[POSITION_ACCOUNT_ID], NumberStyles.Integer, CultureInfo.InvariantCulture, out _aux_account_id))
                    {
                        AccountId = _aux_account_id;
                    }

                    // Kept as raw text without splitting or validation, and not included in
                    // Params.
                    GameIds = _params[POSITION_GAME_IDS];

                    // ToBool's return value is ignored here. Since Split never yields null
                    // entries, its catch branch cannot be reached from this constructor, and any
                    // unrecognised text simply becomes false.
                    ToBool(_params[POSITION_IS_WINNER],out _aux_winner);
                    IsWinner = _aux_winner;

                    ToBool(_params[POSITION_IS_FORCED], out _aux_forced);
                    IsForced = _aux_forced;

                    ToBool(_params[POSITION_RUN_DRAW], out _aux_run_draw);
                    RunDraw = _aux_run_draw;

                    ToBool(_params[POSITION_SHOW_RESULT], out _aux_show_result);
                    ShowResult = _aux_show_result;

                    ToBool(_params[POSITION_AUTO_DRAW], out _aux_auto_draw);
                    AutoDraw = _aux_auto_draw;
                }
            }
        }

        /// <summary>
        /// Transforms a String value (0 o 1) to Boolean
        /// Returns boolean if conversion correct
        /// </summary>
        private bool ToBool(String Val, out bool Result)
        {
            // Only a null Val can throw here, from the ToUpper call; the catch then reports
            // failure with Result false.
            try
            {
                // Upper-casing lets "true", "True" and "t" match the cases below. Any other text,
                // such as "yes", "0" or "", sets Result to false, yet the method still returns
                // true. The return value therefore only signals that Val was not null.
                switch (Val.ToUpper(CultureInfo.InvariantCulture))
                {
                    case "1":
                    case "TRUE":
                    case "T":
                        Result = true;

                        break;
                    default:
                        Result = false;

                        break;
                }

                return true;
            }
            catch
            {
                Result = false;
                return false;
            }
        }
    }
}
