/*
 * Holds a card holder's details, money balance, gifts, promotions and level and points data, and
 * tells listeners when the money or the points change. SetBalance copies incoming amounts into the
 * Balance object this account owns, rebuilds its display strings through Functions.FormatCurrency,
 * and then fires events. ChangedBalance fires only if one of five money amounts differs from a
 * snapshot taken before the copy; ChangedPoints fires only if the points differ. Errors in the set
 * methods are logged and not rethrown.
 */
using System;

namespace LCD_Display.Common
{
  public class Account : ICloneable
  {
    public global::LCD.Types.TYPE_CARD Type;
    public Int32 AccountId;
    public Int32 Pin;
    public String Name;
    public String Address;
    public String Telephone;
    public String Email;
    public Boolean PinValidated;
    public Balance Balance;
    public Gifts Gifts;
    public Promotion Promotions;

    public Boolean ResponseAccountInfoPending;
    public Boolean RequestAccountInfoInProgress;
    public Boolean BackgroundGetInfo;
    public String PointsToNextLevel;
    public String EstimatedPoints;
    public Int64 RedeemPoints;
    public Int64 RedeemPromoPoints;
    public Int64 NonRedeemPoints;
    public String ActualLevel;
    public String NextLevelName;
    public String NextLevelPointsGenerated;
    public String NextLevelPointsDiscretionaries;
    public String LevelPoints;

    public event ChangedBalanceEventHandler ChangedBalance;
    public event ChangedPointsEventHandler ChangedPoints;

    /// <summary>
    /// Starts with account info marked as pending and no request in progress, and creates the
    /// sub-objects so that members such as HaveBalance never read through a null Balance.
    /// </summary>
    public Account()
    {
      RequestAccountInfoInProgress = false;
      ResponseAccountInfoPending = true;

      Balance = new Balance();
      Gifts = new Gifts();
      Promotions = new Promotion();
    }

    /// <summary>
    /// True only when the total is non-zero and above the reserved part: a total of 500 with 500
    /// reserved gives false, and 500 with 200 reserved gives true.
    /// </summary>
    internal Boolean HaveBalance()
    {
      return (Balance.BalanceTotal != 0 && Balance.BalanceTotal > Balance.BalanceRReserved);
    }
    /// <summary>
    /// Copies the request's cent amounts and total_points into a new Balance and passes it to the
    /// other overload, which does the comparing and formatting. The parameter named Balance hides
    /// the field here.
    /// </summary>
    internal void SetBalance(LCD_PLAYER_REQUEST_BALANCE Balance, LCD LCD)
    {
      Balance _new = new Balance();

      _new.BalanceTotal = Balance.balance.total_cents;
      _new.BalanceR = Balance.balance.redeemable_cents;
      _new.BalanceRPromo = Balance.balance.promo_redeemable_cents;
      _new.BalanceNR = Balance.balance.promo_not_redeemable_cents;
      _new.BalanceRReserved = Balance.balance.redeemable_reserved_cents;
      _new.Points = Balance.total_points;

      SetBalance(_new, LCD);

      return;
    }

    /// <summary>
    /// Clears the money amounts and their strings but leaves Points and PointsStr as they are, and
    /// raises ChangedBalance even if everything was already zero.
    /// </summary>
    internal void EmptyMoneyBalance()
    {
      Balance.BalanceTotal = 0;
      Balance.BalanceR = 0;
      Balance.BalanceRPromo = 0;
      Balance.BalanceNR = 0;
      Balance.BalanceRReserved = 0;
      Balance.BalanceStr = "";
      Balance.BalanceNotReservedStr = "";
      Balance.BalanceRStr = "";
      Balance.BalanceNRStr = "";

      OnChangedBalance(EventArgs.Empty);
    }

    /// <summary>
    /// Changes only the points; any value of zero or below is shown as "0".
    /// </summary>
    internal void SetBalancePoints(Balance Balance, LCD LCD)
    {
      try
      {
        if (this.Balance.Points != Balance.Points)
        {
          this.Balance.Points = Balance.Points;
          this.Balance.PointsStr = (this.Balance.Points > 0 ? Functions.FormatCurrency(this.Balance.Points, false, false, false, LCD) : "0");
          OnChangedPoints(EventArgs.Empty);
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      return;
    }
    internal void SetBalance(Balance Balance, LCD LCD)
    {
      Boolean _data_changed;

      try
      {
        Balance _previous_balance;

        // The snapshot has to be taken before the fields are overwritten, because BalanceChanged
        // compares the new values against this copy.
        _previous_balance = (LCD_Display.Common.Balance)this.Balance.Clone();

        _data_changed = false;

        this.Balance.BalanceTotal = Balance.BalanceTotal;
        this.Balance.BalanceR = Balance.BalanceR;
        this.Balance.BalanceRPromo = Balance.BalanceRPromo;
        this.Balance.BalanceNR = Balance.BalanceNR;
        // The redeemable display amount adds the plain and promo redeemable parts, so 300 plus 200
        // cents is formatted as 500.
        Int64 BalanceRRed = this.Balance.BalanceR + this.Balance.BalanceRPromo;

        this.Balance.BalanceRReserved = Balance.BalanceRReserved;

        // Important: Check if balance changed after set new balance!.
        if (BalanceChanged(this.Balance, _previous_balance))
        {
          _data_changed = true;
        }

        this.Balance.BalanceStr = (this.Balance.BalanceTotal != 0 ? Functions.FormatCurrency(this.Balance.BalanceTotal, LCD) : "");
        // The unreserved string is the total minus the reserved part: 1000 minus 250 gives 750.
        // Like the others, it is empty when the total is zero.
        this.Balance.BalanceNotReservedStr = (this.Balance.BalanceTotal != 0 ? Functions.FormatCurrency(this.Balance.BalanceTotal - this.Balance.BalanceRReserved, LCD) : "");
        this.Balance.BalanceRStr = (BalanceRRed != 0 ? Functions.FormatCurrency(BalanceRRed, LCD) : "");
        this.Balance.BalanceNRStr = (this.Balance.BalanceNR != 0 ? Functions.FormatCurrency(this.Balance.BalanceNR, false, true, true, LCD) : "");
        this.Balance.BalanceRReservedStr = (this.Balance.BalanceRReserved != 0 ? Functions.FormatCurrency(this.Balance.BalanceRReserved, false, true, true, LCD) : "");

        // Points are compared with the current value rather than the snapshot, and ChangedPoints
        // fires before ChangedBalance.
        if (this.Balance.Points != Balance.Points)
        {
          this.Balance.Points = Balance.Points;
          this.Balance.PointsStr = (this.Balance.Points > 0 ? Functions.FormatCurrency(this.Balance.Points, false, false, false, LCD) : "0");
          OnChangedPoints(EventArgs.Empty);
        }

        // The balance event is raised only after every string has been rebuilt, so handlers read
        // the new formatted values.
        if (_data_changed)
        {
          OnChangedBalance(EventArgs.Empty);
        }
      }
      catch (Exception _ex)
      {
        Log.Add(_ex);
      }

      return;
    }

    /// <summary>
    /// Looks only at the five money amounts; points and strings never count as a change.
    /// </summary>
    private Boolean BalanceChanged(LCD_Display.Common.Balance ActualBalance, LCD_Display.Common.Balance PreviousBalance)
    {
      if (ActualBalance.BalanceNR != PreviousBalance.BalanceNR)
      {
        return true;
      }

      if (ActualBalance.BalanceR != PreviousBalance.BalanceR)
      {
        return true;
      }

      if (ActualBalance.BalanceRPromo != PreviousBalance.BalanceRPromo)
      {
        return true;
      }

      if (ActualBalance.BalanceTotal != PreviousBalance.BalanceTotal)
      {
        return true;
      }

      if (ActualBalance.BalanceRReserved != PreviousBalance.BalanceRReserved)
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Calls any subscribed handlers at once on the caller's thread; nothing happens when there are
    /// none.
    /// </summary>
    protected virtual void OnChangedBalance(EventArgs e)
    {
      if (ChangedBalance != null)
      {
        ChangedBalance(this, e);
      }
    }
    protected virtual void OnChangedPoints(EventArgs e)
    {
      if (ChangedPoints != null)
      {
        ChangedPoints(this, e);
      }
    }

    /// <summary>
    /// MemberwiseClone makes a shallow copy, so the clone shares the same Balance, Gifts and
    /// Promotions objects.
    /// </summary>
    public Object Clone()
    {
      return this.MemberwiseClone();
    }
  }
}
