/*
 * Takes the host's events and its answers to requests and routes each to the main form, or to one
 * of the form's bodies, on the form's UI thread. MsgInterface checks the event code, splits the
 * parameters on '|' and runs HostEvent through OnForm, which invokes it synchronously and logs any
 * exception. ProtocolResponse first copies whatever Data points to on the calling thread, then
 * hands the copy to the form the same way. Terminal parameters, feature flags and SAS settings are
 * written into the LCD object's own state (m_params, m_video) or into the form's SASParams.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using LCD.Types;
using LCD_Display.Controls;

namespace LCD_Display
{
  /// <summary>
  /// Host events (MsgInterface) and host answers (ProtocolResponse), each handed to its entry
  /// point on the main form's UI thread. The README gives the codes and formats.
  /// </summary>
  public partial class LCD
  {
    #region MsgInterface

    /// <summary>
    /// An undefined event, or any event while m_main_form_running is false, is logged and dropped
    /// with false. Otherwise the result is OnForm's, so true only when the handler finished without
    /// throwing. A null Parameters becomes an empty string, which Split turns into one empty field.
    /// </summary>
    public bool MsgInterface(int Type, string Parameters)
    {
      if (!Enum.IsDefined(typeof(LCD_EVENT), Type) || !m_main_form_running)
      {
        Log.Add(TYPE_LCD_MESSAGE.TYPE_WARNING, String.Format("MsgInterface: unknown event {0} [{1}]", Type, Parameters));
        return false;
      }
      Log.Add(TYPE_LCD_MESSAGE.TYPE_INFO, String.Format("MsgInterface: {0} [{1}]", (LCD_EVENT)Type, Parameters));
      String _parameters = Parameters ?? String.Empty;
      return OnForm(() => HostEvent((LCD_EVENT)Type, _parameters, _parameters.Split('|')));
    }

    /// <summary>
    /// Runs on the UI thread. Fixed fields are read by position, so a missing one throws
    /// IndexOutOfRangeException and a bad number throws FormatException; OnForm logs either one and
    /// MsgInterface returns false.
    /// </summary>
    private void HostEvent(LCD_EVENT Event, String Parameters, String[] Fields)
    {
      frm_main _form = m_main_form;

      switch (Event)
      {
        // Fields are card type|holder|validated|show PIN, and only the type is required. Validated
        // is true only for "1". ShowRequestPin is set to SHOW only for "1" and is otherwise left
        // as it was.
        case LCD_EVENT.CARD_INSERTED:
          CardType = ParseEnum<TYPE_CARD>(Fields[0]);
          HolderName = Fields.Length > 1 ? Fields[1] : String.Empty;
          _form.TypeCardMode = CardType;
          _form.IsInsertedCardValidated = Fields.Length > 2 && Fields[2] == "1";
          if (Fields.Length > 3 && Fields[3] == "1")
            _form.ShowRequestPin = STATUS_REQUEST_PIN.SHOW;
          _form.InsertCard(HolderName);
          _form.BindContainer();
          break;
        case LCD_EVENT.CARD_EXTRACTED:
          HolderName = String.Empty;
          _form.ExtractCard();
          // MAIN stays up after a player's card: it is drawn again without the holder.
          if (_form.CurrentBody == TYPE_BODY.MAIN)
            _form.Body.Main.Bind();
          break;
        // Fields are id|card type. CardType is copied back from the form afterwards, so it holds
        // what OperatorLogin left in TypeCardMode, not the parsed value.
        case LCD_EVENT.OPERATOR_LOGIN:
          _form.OperatorLogin(Int32.Parse(Fields[0]), ParseEnum<TYPE_CARD>(Fields[1]));
          CardType = _form.TypeCardMode;
          break;
        // Same fields and copy-back as OPERATOR_LOGIN, through MobileBank.
        case LCD_EVENT.MOBILE_BANK:
          _form.MobileBank(Int32.Parse(Fields[0]), ParseEnum<TYPE_CARD>(Fields[1]));
          CardType = _form.TypeCardMode;
          break;
        // The whole parameter string, any '|' included, is the marquee text.
        case LCD_EVENT.MARQUEE:
          _form.SetMarqueeMessage(Parameters);
          break;
        // As with the marquee, the unsplit string is the block reason.
        case LCD_EVENT.BLOCK_REASON:
          BlockReason = Parameters;
          _form.ShowBlockReasons();
          break;
        // Fields are type|text|from host. "1" in the third field queues a SAS host message;
        // anything else, or no third field, queues a plain LCD_Message. Example: "ERROR|text|1"
        // goes to SAS_HOST.
        case LCD_EVENT.MESSAGE:
          if (Fields.Length > 2 && Fields[2] == "1")
            _form.MessageQueue.Enqueue(MESSAGE_SOURCE.SAS_HOST, ParseEnum<TYPE_LCD_MESSAGE>(Fields[0]), Fields[1]);
          else
            _form.MessageQueue.Enqueue(new LCD_Message(ParseEnum<TYPE_LCD_MESSAGE>(Fields[0]), Fields[1]));
          break;
        case LCD_EVENT.CLOSE_WAIT_MESSAGE:
          _form.CloseWaitMessage();
          break;
        case LCD_EVENT.JACKPOT_AWARDED:
          _form.ShowJackpot(ParseEnum<TYPE_JACKPOT>(Fields[0]), Fields[1]);
          break;
        case LCD_EVENT.JACKPOT_INTERVAL:
          _form.ShowJackpotInterval(Int32.Parse(Parameters));
          _form.StartJackpotTimer();
          break;
        case LCD_EVENT.JACKPOT_PANEL:
          _form.ShowJackpotPanel();
          break;
        case LCD_EVENT.FUNCTIONALITIES:
          SetFunctionalities(Parameters);
          break;
        case LCD_EVENT.CASH_OUT:
          _form.CashOutEvent(Int32.Parse(Parameters));
          break;
        case LCD_EVENT.OPERATOR_PANEL:
          _form.ShowOperatorPanel();
          break;
        case LCD_EVENT.KEYBOARD:
          _form.ShowKeyboard();
          break;
        case LCD_EVENT.LOADING:
          _form.ShowLoadingPanel(ParseEnum<TYPE_LOADING>(Parameters));
          break;
        // The name ends at the first '=' and the value is everything after it, so "Video=a=b" sets
        // Video to "a=b". Without any '=', IndexOf gives -1, and the name and the value are both
        // the whole string.
        case LCD_EVENT.PARAMETERS:
          SetParameter(Parameters.Split('=')[0], Parameters.Substring(Parameters.IndexOf('=') + 1));
          break;
        // SASParams is created only on first use, so each event sets one member and the members
        // set earlier are kept.
        case LCD_EVENT.GAME_GATEWAY:
          if (_form.SASParams == null)
            _form.SASParams = new SASParams();
          SetMember(_form.SASParams, Parameters);
          break;
        case LCD_EVENT.FOOD_AND_BEVERAGE:
          if (_form.SASParams == null)
            _form.SASParams = new SASParams();
          // FBParams is held as an object, changed by SetMember through reflection, then assigned
          // back. If FBParams is a struct, SetMember changes a boxed copy, and without the
          // assignment the change would be lost.
          object _fb = _form.SASParams.FBParams;
          SetMember(_fb, Parameters);
          _form.SASParams.FBParams = (SASParams.FBSASParams)_fb;
          break;
        case LCD_EVENT.TERMINAL_DRAW:
          TerminalDrawNavigationParams _draw = new TerminalDrawNavigationParams(Parameters, this);
          // An instruction that does not parse is refused; the draw keeps its parameters.
          if (!_draw.ParamsOk)
            throw new FormatException("TERMINAL_DRAW: " + Parameters);
          // The parsed parameters are stored on the form before the open page is updated or a new
          // draw is started.
          _form.TerminalDrawNavigationParams = _draw;
          // Only an open draw page (INIT to RUNNING) takes the new parameters; else the draw starts.
          if (!(_form.BrowserTarget == TARGET_BROWSER.TERMINAL_DRAW && _form.BrowserState >= STATUS_BROWSER.INIT
            && _form.BrowserState <= STATUS_BROWSER.RUNNING && _form.UpdateTerminalDrawBrowser()))
          {
            // This line is also reached when UpdateTerminalDrawBrowser returns false, so a failed
            // update falls back to starting the browser again.
            _form.BrowserTarget = TARGET_BROWSER.TERMINAL_DRAW;
            _form.StartBrowser();
          }
          break;
        // Three required fields, int|text|int. This is the format ProtocolResponse builds for
        // TERMINAL_REQUEST when Data is zero.
        case LCD_EVENT.TERMINAL_RESERVE:
          _form.Body.TerminalReserve.SetInfo(Int32.Parse(Fields[0]), Fields[1], Int32.Parse(Fields[2]));
          // The screen already up is bound again to show the answer.
          if (_form.CurrentBody == TYPE_BODY.TERMINAL_RESERVE)
            _form.Body.TerminalReserve.Bind();
          else
            _form.BindContainer(TYPE_BODY.TERMINAL_RESERVE);
          break;
        case LCD_EVENT.MOBIBANK_STATUS:
          LCD_MOBIBANK_RECHARGE_NOTIFICATION _recharge = new LCD_MOBIBANK_RECHARGE_NOTIFICATION();
          // Fields are status|amount|recharge type. The amount and type are read only when a third
          // field exists, otherwise the notification stays default. Example: "status|500" ignores
          // 500.
          if (Fields.Length > 2)
          {
            _recharge.TransferAmount = UInt64.Parse(Fields[1]);
            _recharge.TransferType = ParseEnum<MOBIBANK_RECHARGE_TYPE>(Fields[2]);
          }
          _form.Body.Mobibank.SetInfo(ParseEnum<MOBIBANK_STATUS>(Fields[0]), _recharge);
          _form.BindContainer(TYPE_BODY.MOBI_BANK);
          break;
        case LCD_EVENT.CAN_TRANSFER:
          // Only "1" allows transfers; any other value, empty included, forbids them.
          _form.Body.CreditTransfer.CanTransfer = Parameters == "1";
          break;
      }
    }

    /// <summary>
    /// "code,code,..." of LCD_FUNCTIONALITIES: the account menu's functions.
    /// </summary>
    private void SetFunctionalities(String Parameters)
    {
      UInt16[] _codes = new UInt16[Constants.MAX_PARAM_FUNC];
      // Empty entries are skipped and each code is trimmed before parsing.
      String[] _fields = Parameters.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
      UInt16 _count = 0;

      foreach (String _field in _fields)
      {
        // At most MAX_PARAM_FUNC codes are kept and the rest are dropped. With room for 2, "A,
        // B,,C" gives A and B with a count of 2. An unknown name throws here, before m_params is
        // written, so the previous list stays.
        if (_count < _codes.Length)
          _codes[_count++] = (UInt16)ParseEnum<LCD_FUNCTIONALITIES>(_field.Trim());
      }
      m_params.Parameters.functionalities = _codes;
      m_params.Parameters.num_functionalities = _count;
      m_main_form.CheckShowJackpotAwared_Funcionality(_count, _codes);
    }

    /// <summary>
    /// One "Name=value" parameter of the terminal: the feature flags (1 on), NRTransferAmounts,
    /// ProviderName, SubsystemMode, MachineName, Video and NextVideo.
    /// </summary>
    private void SetParameter(String Name, String Value)
    {
      // A flag is on only for "1"; "0", "true" or an empty value turns it off.
      Boolean _on = Value == "1";

      switch (Name)
      {
        case "GameGateway": IsGameGatewayEnabled = _on; break;
        case "ReserveCredit": IsGameGatewayReserveCredit = _on; break;
        case "MobiBank": IsMobiBankEnabled = _on; break;
        case "TerminalReservation": IsTerminalReservationEnabled = _on; break;
        case "Tito": IsTitoMode = _on; break;
        case "Cashless": IsCashlessMode = _on; break;
        case "Mico": IsMicoMode = _on; break;
        case "TerminalDraw": IsTerminalDraw = _on; break;
        case "NRTransferAmounts": NRTransferAmounts = Value; break;
        case "ProviderName": m_params.GameGateWayParameters.ProviderName = Value; break;
        // Parsed case-insensitively, then stored as its integer value.
        case "SubsystemMode": m_params.SubsystemMode = (Int32)ParseEnum<LCD_MODE>(Value); break;
        case "MachineName": m_main_form.lbl_egm_name.Text = Value; break;
        case "Video":
          m_video.CurrentVideo = Value;
          // Existence is checked once, when the parameter arrives. A file added later is not seen
          // until the next Video parameter.
          m_video.Exists = File.Exists(Value);
          m_video.IsDefault = false;
          break;
        case "NextVideo": m_video.NextVideo = Value; break;
        default:
          // OnForm logs this exception and MsgInterface returns false.
          throw new ArgumentException("Unknown parameter " + Name);
      }
    }

    /// <summary>
    /// "Member=value" on a field or property of Target, converted to the member's type.
    /// </summary>
    private static void SetMember(object Target, String Parameters)
    {
      // The string is split into at most two parts, so the value may itself contain '='. Names
      // match public instance members, ignoring case, and a property is tried before a field.
      String[] _name_value = Parameters.Split(new char[] { '=' }, 2);
      const BindingFlags _flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
      PropertyInfo _property = Target.GetType().GetProperty(_name_value[0], _flags);

      if (_property != null)
      {
        // Convert.ChangeType uses the current culture, so number text must follow that culture's
        // format.
        _property.SetValue(Target, Convert.ChangeType(_name_value[1], _property.PropertyType));
        return;
      }
      FieldInfo _field = Target.GetType().GetField(_name_value[0], _flags);
      // With no matching member, _field is null and this line throws. A string without '=' already
      // throws at _name_value[1].
      _field.SetValue(Target, Convert.ChangeType(_name_value[1], _field.FieldType));
    }

    private static T ParseEnum<T>(String Value)
    {
      // Enum.Parse also accepts a number string, even one outside the defined values.
      return (T)Enum.Parse(typeof(T), Value.Trim(), true);
    }

    #endregion

    #region ProtocolResponse

    public void ProtocolResponse(int FunctionCode, int Result, IntPtr Data)
    {
      TYPE_PROTOCOL_RESPONSE _result = (TYPE_PROTOCOL_RESPONSE)Result;

      try
      {
        // The code is named as an account response when that enum defines it, otherwise as a
        // request. This logging runs even when there is no main form.
        Log.Add(TYPE_LCD_MESSAGE.TYPE_INFO, String.Format("ProtocolResponse: {0} {1}",
          Enum.IsDefined(typeof(TYPE_ACCOUNT_RESPONSE), FunctionCode) ? ((TYPE_ACCOUNT_RESPONSE)FunctionCode).ToString() : ((TYPE_REQUEST)FunctionCode).ToString(), _result));

        // Without a main form, the answer is only logged.
        if (m_main_form == null)
          return;

        // What Data carries is read here, on the host's thread, while the host still owns it.
        switch (FunctionCode)
        {
          case (int)TYPE_ACCOUNT_RESPONSE.INFO:
          case (int)TYPE_ACCOUNT_RESPONSE.SESSION_POINTS:
          case (int)TYPE_ACCOUNT_RESPONSE.DRAWS:
            // Data is copied as an ANSI string; a zero pointer gives empty text.
            String _text = Data == IntPtr.Zero ? String.Empty : Marshal.PtrToStringAnsi(Data);
            OnForm(() => m_main_form.ProtocolResponse((TYPE_ACCOUNT_RESPONSE)FunctionCode, _result, _text));
            break;
          case (int)TYPE_ACCOUNT_RESPONSE.GIFTS:
            LCD_PLAYER_GIFTS _gifts = ReadData<LCD_PLAYER_GIFTS>(Data);
            OnForm(() => m_main_form.ProtocolResponse(TYPE_ACCOUNT_RESPONSE.GIFTS, _result, _gifts));
            break;
          case (int)TYPE_ACCOUNT_RESPONSE.PROMOTIONS:
            LCD_PLAYER_PROMOTIONS _promotions = ReadData<LCD_PLAYER_PROMOTIONS>(Data);
            OnForm(() => m_main_form.ProtocolResponse(TYPE_ACCOUNT_RESPONSE.PROMOTIONS, _result, _promotions));
            break;
          case (int)TYPE_REQUEST.Get_Balance:
            LCD_PLAYER_REQUEST_BALANCE _balance = ReadData<LCD_PLAYER_REQUEST_BALANCE>(Data);
            // The balance is read even on failure, but only an OK answer reaches the form. A
            // failed one changes nothing, BackgroundGetInfo included.
            if (_result != TYPE_PROTOCOL_RESPONSE.OK)
              break;
            OnForm(() =>
            {
              PlayerRequestBalance = _balance;
              m_main_form.Account.SetBalance(_balance, this);
              m_main_form.Account.BackgroundGetInfo = false;
            });
            break;
          case (int)TYPE_REQUEST.ACCOUNT_PIN:
            OnForm(() => m_main_form.Body.Login.ResponsePin(_result));
            break;
          case (int)TYPE_REQUEST.GIFTS_USER_REQUEST:
            OnForm(() => m_main_form.Body.GiftDetail.ResponseGiftRequest(_result));
            break;
          case (int)TYPE_REQUEST.CASHIER_PROMOTION_REQUEST:
            OnForm(() => m_main_form.Body.PromotionDetail.ResponsePromotionRequest(_result));
            break;
          case (int)TYPE_REQUEST.GIFT_REQUEST:
          case (int)TYPE_REQUEST.CARD_TRANSFER_EX:
            OnForm(() => m_main_form.Body.CreditTransfer.ResponseCreditTransfer(_result));
            break;
          case (int)TYPE_REQUEST.MSG_ID_REQUEST_RESERVE:
            OnForm(() => m_main_form.Body.ReservedTransfer.ResponseGameGatewayReserveCredit(_result));
            break;
          case (int)TYPE_REQUEST.TERMINAL_REQUEST:
            // Without data, the answer becomes "0||0" for OK or "1||0" otherwise, the three fields
            // TERMINAL_RESERVE needs. Going through MsgInterface gives it the same check, logging
            // and UI-thread call as a host event.
            String _reserve = Data != IntPtr.Zero ? Marshal.PtrToStringAnsi(Data) : (_result == TYPE_PROTOCOL_RESPONSE.OK ? "0" : "1") + "||0";
            MsgInterface((int)LCD_EVENT.TERMINAL_RESERVE, _reserve);
            break;
          case (int)TYPE_REQUEST.MOBIBANK_RECHARGE_REQUEST:
          case (int)TYPE_REQUEST.MOBIBANK_CANCEL_REQUEST:
          case (int)TYPE_REQUEST.MOBIBANK_CANCEL_RECHARGE:
            OnForm(() => MobiBankAnswer((TYPE_REQUEST)FunctionCode, _result));
            break;
          default:
            Log.Add(TYPE_LCD_MESSAGE.TYPE_WARNING, String.Format("ProtocolResponse: no handler for {0}", FunctionCode));
            break;
        }
      }
      catch (Exception ex)
      {
        Log.Add(ex);
      }
    }

    /// <summary>
    /// A recharge request taken: "request sent", and the button now cancels it. A cancel request
    /// taken: the Yes/No question. The recharge cancelled: the button asks again. A refused
    /// request shows the host's result and leaves the button ready to ask again.
    /// </summary>
    private void MobiBankAnswer(TYPE_REQUEST Request, TYPE_PROTOCOL_RESPONSE Result)
    {
      uc_mobibank _mobibank = m_main_form.Body.Mobibank;

      // On a failed recharge request, ChangeStatus(REQUEST) sets the button back to asking. On a
      // failed cancel, the button keeps its status and only the message is queued.
      if (Result != TYPE_PROTOCOL_RESPONSE.OK)
      {
        if (Request == TYPE_REQUEST.MOBIBANK_RECHARGE_REQUEST)
          _mobibank.ChangeStatus(MOBIBANK_STATUS.REQUEST);
        m_main_form.MessageQueue.Enqueue(MESSAGE_SOURCE.LCD, TYPE_LCD_MESSAGE.ERROR, Result.ToString(), "MESSAGE_NOT_COMPLETED");
        return;
      }
      switch (Request)
      {
        case TYPE_REQUEST.MOBIBANK_RECHARGE_REQUEST:
          _mobibank.SetInfo(MOBIBANK_STATUS.REQUESTING, new LCD_MOBIBANK_RECHARGE_NOTIFICATION());
          _mobibank.ChangeStatus(MOBIBANK_STATUS.CANCEL);
          m_main_form.BindContainer(TYPE_BODY.MOBI_BANK);
          break;
        case TYPE_REQUEST.MOBIBANK_CANCEL_REQUEST:
          _mobibank.SetInfo(MOBIBANK_STATUS.CANCEL, new LCD_MOBIBANK_RECHARGE_NOTIFICATION());
          m_main_form.BindContainer(TYPE_BODY.MOBI_BANK);
          break;
        default:
          // From ProtocolResponse only MOBIBANK_CANCEL_RECHARGE reaches this case; the body shown
          // before Mobibank is bound again.
          _mobibank.ChangeStatus(MOBIBANK_STATUS.REQUEST);
          m_main_form.BindContainer(m_main_form.PreviousBody);
          break;
      }
    }

    /// <summary>
    /// The struct Data points to; a zero pointer gives the empty struct.
    /// </summary>
    private static T ReadData<T>(IntPtr Data) where T : struct
    {
      return Data == IntPtr.Zero ? default(T) : (T)Marshal.PtrToStructure(Data, typeof(T));
    }

    /// <summary>
    /// Runs Action on the main form's UI thread and waits for it; false when it threw.
    /// </summary>
    private bool OnForm(Action Action)
    {
      // _done is written inside the delegate. Invoke waits for the delegate to finish, so the
      // value returned on the last line is final.
      bool _done = false;
      MethodInvoker _call = () =>
      {
        try
        {
          Action();
          _done = true;
        }
        catch (Exception ex)
        {
          Log.Add(ex);
        }
      };

      // From another thread, Invoke blocks until the UI thread has run the call; on the UI thread
      // itself the call runs inline.
      if (m_main_form.InvokeRequired)
        m_main_form.Invoke(_call);
      else
        _call();
      return _done;
    }

    #endregion
  }
}
