/*
 * Holds session, account, terminal, display text, amount and FB settings together in one SASParams
 * object. Every property only reads or writes its backing field, with no validation or conversion.
 * The constructor gives the fields their starting values.
 */
using System;

namespace LCD_Display
{
  public class SASParams
      {
          /// <summary>
          /// A struct, so the FBParams getter returns a copy. To change one of its fields, a whole
          /// new value must be assigned through FBParams, because writing a field of the returned
          /// copy does not compile.
          /// </summary>
          public struct FBSASParams
          {
              /// <summary>
              /// Enabled and PinRequest are UInt32 values rather than bool; the constructor sets
              /// both to 0.
              /// </summary>
              public UInt32 Enabled;
              public UInt32 PinRequest;
              public String   HostAddress;
              public String   Url;
              public String   Login;
              public String   Password;
          }

          private ulong       m_play_session_id;
          private ulong       m_account_id;
          private uint        m_TerminalId;
          private String        m_terminal_name;
          private String        m_partner_id;
          private String        m_provider_name;
          private String        m_url;
          /// <summary>
          /// The only string field the constructor leaves unset, so UrlTest reads null rather than
          /// String.Empty until it is assigned.
          /// </summary>
          private String        m_url_test;
          private UInt16      m_language;
          private String        m_popup_message_text;
          private String        m_logo;
          /// <summary>
          /// Jackpot and prize are held both as unsigned amounts and as separate texts; nothing
          /// here keeps the amounts and texts in step.
          /// </summary>
          private ulong       m_jackpot;
          private ulong       m_prize;
          private String        m_jackpot_text;
          private String        m_prize_text;
          private uint        m_type;
          private UInt16      m_reserved_mode;
          private UInt64      m_cmd_id;
          private FBSASParams m_fb_params;

          public UInt64 PlaySessionID
          {
              set { m_play_session_id = value; }
              get { return m_play_session_id; }
          }

          public UInt64 AccountID
          {
              set { m_account_id = value; }
              get { return m_account_id; }
          }

          public UInt32 TerminalId
          {
              set { m_TerminalId = value; }
              get { return m_TerminalId; }
          }
          
          public String TerminalName
          {
              set { m_terminal_name = value; }
              get { return m_terminal_name; }
          }

          public String ProviderName
          {
              set { m_provider_name = value; }
              get { return m_provider_name; }
          }
          public String PartnerId
          {
              set { m_partner_id = value; }
              get { return m_partner_id; }
          }
          public String Url
          {
              set { m_url = value; }
              get { return m_url; }
          }
          public String UrlTest
          {
              set { m_url_test = value; }
              get { return m_url_test; }
          }

          public UInt16 Language
          {
              set { m_language = value; }
              get { return m_language; }
          }

          public String PopUpMessageText
          {
              set { m_popup_message_text = value; }
              get { return m_popup_message_text; }
          }

          public String Logo
          {
              set { m_logo = value; }
              get { return m_logo; }
          }

          public UInt64 Jackpot
          {
              set { m_jackpot = value; }
              get { return m_jackpot; }
          }

          public UInt64 Prize
          {
              set { m_prize = value; }
              get { return m_prize; }
          }

          public String JackPotText
          {
              set { m_jackpot_text = value; }
              get { return m_jackpot_text; }
          }

          public String PrizeText
          {
              set { m_prize_text = value; }
              get { return m_prize_text; }
          }

          public UInt32 Type
          {
              set { m_type = value; }
              get { return m_type; }
          }

          public UInt16 ReservedMode
          {
              set { m_reserved_mode = value; }
              get { return m_reserved_mode; }
          }

          public UInt64 CmdId
          {
              set { m_cmd_id = value; }
              get { return m_cmd_id; }
          }

          /// <summary>
          /// Setting FBParams copies the whole struct in, so later changes to the caller's variable
          /// do not reach this object.
          /// </summary>
          public FBSASParams FBParams
          {
              set { m_fb_params = value; }
              get { return m_fb_params; }
          }

          /// <summary>
          /// Numbers start at 0 and strings at String.Empty. The nested struct's fields can be
          /// written one by one here because m_fb_params is accessed as a field, not through the
          /// FBParams property.
          /// </summary>
          public SASParams()
          {
              this.m_play_session_id    = 0;
              this.m_account_id         = 0;
              this.m_TerminalId         = 0;
              this.m_terminal_name      = String.Empty;
              this.m_partner_id         = String.Empty;
              this.m_provider_name      = String.Empty;
              this.m_url                = String.Empty;
              this.m_language           = 0;
              this.m_popup_message_text = String.Empty;
              this.m_logo               = String.Empty;
              this.m_jackpot            = 0;
              this.m_prize              = 0;
              this.m_jackpot_text       = String.Empty;
              this.m_prize_text         = String.Empty;
              this.m_type               = 0;
              this.m_reserved_mode      = 0;
              this.m_cmd_id             = 0;

              this.m_fb_params.Enabled     = 0;
              this.m_fb_params.PinRequest  = 0;
              this.m_fb_params.HostAddress = String.Empty;
              this.m_fb_params.Url         = String.Empty;
              this.m_fb_params.Login       = String.Empty;
              this.m_fb_params.Password    = String.Empty;
          }
      }
}
