/*
 * Keeps a table of Country entries and resolves callsigns, DXCC numbers, names and ARRL prefixes
 * to entries, alongside activation programs and their items. UpdateActiveStatus sets each entry's
 * Active flag from its Status and dates. FindByCallsign reads that flag to choose which entries it
 * searches and in what order, so flags should be refreshed before lookups. The Countries lookups
 * return a clone of the first match in list order, or an empty Country whose Valid is false, and
 * never null. QsoActivationProgram owns a list of QsoActivation items, copies its program code and
 * custom-award flag into them when those are set, and returns an item clone or null from
 * GetByCode.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using NORDABEX.Framework;

namespace NORDABEX.ConfigManager.V1
{
  /// <summary>
  /// Owns the country table as a private list plus a last-update string, exposed through get/set
  /// method pairs rather than properties. Lookups hand back clones, so editing a result does not
  /// change the stored entry.
  /// </summary>
  [Serializable]
  [CollectionDataContract(Namespace = "http//NORDABEX/ConfigManager/V1")]
  public sealed class Countries : ICloneable
  {
    /// <summary>
    /// Free-form text that nothing here parses. CountryActiveList and the list overload of
    /// FindByDxCCNumber do not copy it, so their results keep it empty.
    /// </summary>
    private string lastUpdate = string.Empty;
    /// <summary>
    /// Entry order matters: every lookup returns the first match in this order.
    /// </summary>
    private List<Country> countryList = new List<Country>();

    public Countries() { }

    /// <summary>
    /// Deep copy: each entry goes through Country.Clone, so the copy's entries can be edited
    /// without touching these. Each cloned entry starts with an empty CountryTag list.
    /// </summary>
    public object Clone()
    {
      Countries clone = new Countries();
      clone.lastUpdate = lastUpdate;
      for (int i = 0; i < countryList.Count; i++)
      {
        clone.countryList.Add((Country)countryList[i].Clone());
      }

      return clone;
    }

    /// <summary>
    /// Recomputes every entry's Active flag against the current UTC time; FindByCallsign depends on
    /// these flags to pick its passes. Any exception thrown inside the loop ends it in the empty
    /// catch, so entries after the failing one keep their earlier flag.
    /// </summary>
    public void UpdateActiveStatus()
    {
      try
      {
        DateTime atDateTime = DateTime.UtcNow;
        // Iterates the live list returned by CountryList(), so the flags land on the stored
        // entries themselves.
        foreach (Country country in CountryList())
        {
          // Only status D can make an entry active; any other status, including an empty one,
          // turns it off.
          if (country.Status != "D")
          {
            country.Active = false;
            continue;
          }

          // لم يحدد لها تاريخ نهاية
          if (string.IsNullOrEmpty(country.EndDate))
          {
            // Open-ended entry: it is active when no start is given or the start has already
            // passed. A StartDate later than now leaves it inactive until that moment.
            if (string.IsNullOrEmpty(country.StartDate) || FwDateTime.StringToDate(country.StartDate, "yyyy-MM-ddTHH:mm:ss.fff", null) <= atDateTime)
            {
              country.Active = true;
            }
            else
            {
              country.Active = false;
            }

            continue;
          }

          // Once an end date is present, the start date is not consulted. An end exactly equal to
          // now still counts as active because the test is strict.
          if (FwDateTime.StringToDate(country.EndDate, "yyyy-MM-ddTHH:mm:ss.fff", null) < atDateTime)
          {
            // expired
            country.Active = false;
            continue;
          }

          // is valid
          country.Active = true;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Resolves a callsign to a clone of the first matching entry. It returns an empty Country
    /// (Valid false) when nothing matches or anything throws. A null atDateTime means now.
    /// </summary>
    public Country FindByCallsign(string callsign, DateTime? atDateTime)
    {
      Regex rgx = null;
      Country country;
      try
      {
        string prefix, sufix;
        // truncateCalls is true only for a given date on a day other than today's UTC date. In
        // that case the entries currently marked inactive are searched before the active ones.
        // Example: yesterday gives true, while null or any time today gives false.
        bool truncateCalls = true;
        if (atDateTime is null)
        {
          atDateTime = DateTime.UtcNow;
          truncateCalls = false;
        }
        else if (atDateTime.Value.Date == DateTime.UtcNow.Date)
        {
          truncateCalls = false;
        }
        else
        {
          truncateCalls = true; 
        }

        // Removes every occurrence of the text ARRL anywhere in the trimmed input, not only a
        // leading one. A null callsign throws here and ends in the catch with an empty Country.
        var usrInput = callsign.Trim().Replace("ARRL", string.Empty);
        // This value is compared as-is with the entry dates below. DateTime comparison ignores
        // Kind, so a non-UTC value shifts the validity window.
        DateTime currentUtcDateTime = atDateTime.Value;

        string fixTail = string.Empty;
        prefix = string.Empty; sufix = string.Empty;

        string occ;
        // FwHam.ExtractCallsign fills prefix and sufix, which drive every matching pass below.
        FwHam.ExtractCallsign(usrInput, out prefix, out sufix, out occ, true);
        rgx = null;
        // Inactive-entry block: the same three passes as the active block further down, restricted
        // to entries whose Active flag is false. Any hit returns at once; otherwise control falls
        // through to the active block.
        if (truncateCalls)
        {
          foreach (Country dt in countryList)
          {
            // Skips active entries, the reverse of the filter used after this block.
            if (dt.Active == true)
            {
              continue;
            }

            // Is within range validity range
            // EndDate is the first to fall
            DateTime cdEndDate;
            // Date window: an empty or unparsable EndDate means no end, and an empty or unparsable
            // StartDate means no start. DateTime.TryParse uses the current culture, not the fixed
            // pattern of UpdateActiveStatus. An EndDate before currentUtcDateTime skips the entry;
            // an end equal to it is kept.
            if (string.IsNullOrEmpty(dt.EndDate))
            {
              cdEndDate = DateTime.MaxValue;
            }
            else if (DateTime.TryParse(dt.EndDate, out cdEndDate) == false)
            {
              // If parse was unable to convert, then just use max date
              cdEndDate = DateTime.MaxValue;
            }

            if (cdEndDate < currentUtcDateTime)
            {
              continue;
            }

            DateTime cdStartDate;
            if (string.IsNullOrEmpty(dt.StartDate))
            {
              cdStartDate = DateTime.MinValue;
            }
            else if (DateTime.TryParse(dt.StartDate, out cdStartDate) == false)
            {
              // If parse was unable to convert, then just use min date
              cdStartDate = DateTime.MinValue;
            }

            if (cdStartDate > currentUtcDateTime)
            {
              continue;
            }

            // Gambia, The has C5 and is located in Africa
            // Corsica has TK and is located in Europe
            // Canary Islands has EA8 and is located in Africa
            // Balearic Islands has EA6 and is located in Europe
            // Martinique, FG prefix has List including FS-
            // St. Martin, FS-prefix has list of FS, and FS-
            // But condition is all different (Americas for FG and Asia for FS)
            rgx = new Regex(dt.PrefixList.Replace("\\d?(?=-)", ".*"), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            // The Replace above is a literal text swap, not a regex one: the exact text \d?(?=-)
            // in PrefixList becomes .*, so FS\d?(?=-) turns into FS.* and matches FS followed by
            // anything. Match is unanchored, so the pattern can hit anywhere in prefix unless
            // PrefixList anchors it itself.
            if (rgx.Match(prefix).Success)
            {
              country = (Country)dt.Clone();
              return country;
            }
          }

          // Second pass, run only when a suffix was extracted: the unmodified PrefixList is
          // matched against the suffix.
          if (sufix.Length > 0)
          {
            foreach (Country dt in countryList)
            {
              if (dt.Active == true)
              {
                continue;
              }

              // Is within range validity range
              // EndDate is the first to fall
              DateTime cdEndDate;
              if (string.IsNullOrEmpty(dt.EndDate))
              {
                cdEndDate = DateTime.MaxValue;
              }
              else if (DateTime.TryParse(dt.EndDate, out cdEndDate) == false)
              {
                // If parse was unable to convert, then just use max date
                cdEndDate = DateTime.MaxValue;
              }

              if (cdEndDate < currentUtcDateTime)
              {
                continue;
              }

              DateTime cdStartDate;
              if (string.IsNullOrEmpty(dt.StartDate))
              {
                cdStartDate = DateTime.MinValue;
              }
              else if (DateTime.TryParse(dt.StartDate, out cdStartDate) == false)
              {
                // If parse was unable to convert, then just use min date
                cdStartDate = DateTime.MinValue;
              }

              if (cdStartDate > currentUtcDateTime)
              {
                continue;
              }

              // fixTail keeps the raw PrefixList so that the .* check below tests the list text.
              fixTail = dt.PrefixList;
              rgx = new Regex(fixTail, RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
              if (rgx.Match(sufix).Success)
              {
                country = (Country)dt.Clone();
                return country;
              }

              // if prefix is .* means that it can be found ANYWHERE
              if (fixTail.Contains(".*"))
              {
                // When the list contains .*, the two characters .* are appended to the input text,
                // not to the pattern, before matching again.
                if (rgx.Match(sufix + ".*").Success)
                {
                  country = (Country)dt.Clone();
                  return country;
                }
              }
            }
          }

          // Third pass: the unmodified PrefixList against the prefix, so an entry whose list only
          // matches without the \d?(?=-) swap can still be found.
          foreach (Country dt in countryList)
          {
            if (dt.Active == true)
            {
              continue;
            }

            DateTime cdEndDate;
            if (string.IsNullOrEmpty(dt.EndDate))
            {
              cdEndDate = DateTime.MaxValue;
            }
            else if (DateTime.TryParse(dt.EndDate, out cdEndDate) == false)
            {
              // If parse was unable to convert, then just use max date
              cdEndDate = DateTime.MaxValue;
            }

            if (cdEndDate < currentUtcDateTime)
            {
              continue;
            }

            DateTime cdStartDate;
            if (string.IsNullOrEmpty(dt.StartDate))
            {
              cdStartDate = DateTime.MinValue;
            }
            else if (DateTime.TryParse(dt.StartDate, out cdStartDate) == false)
            {
              // If parse was unable to convert, then just use min date
              cdStartDate = DateTime.MinValue;
            }

            if (cdStartDate > currentUtcDateTime)
            {
              continue;
            }

            rgx = new Regex(dt.PrefixList, RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            if (rgx.Match(prefix).Success)
            {
              country = (Country)dt.Clone();
              return country;
            }
          }
        }

        // Active block, reached when truncateCalls is false or the inactive block found nothing.
        // It repeats the same three passes over entries whose Active flag is true.
        foreach (Country dt in countryList)
        {
          // If the prefix is not active, we can outright ignore it.
          if (dt.Active == false)
          {
            continue;
          }

          // Is within range validity range
          // EndDate is the first to fall
          DateTime cdEndDate;
          if (string.IsNullOrEmpty(dt.EndDate))
          {
            cdEndDate = DateTime.MaxValue;
          }
          else if (DateTime.TryParse(dt.EndDate, out cdEndDate) == false)
          {
            // If parse was unable to convert, then just use max date
            cdEndDate = DateTime.MaxValue;
          }

          if (cdEndDate < currentUtcDateTime)
          {
            continue;
          }

          DateTime cdStartDate;
          if (string.IsNullOrEmpty(dt.StartDate))
          {
            cdStartDate = DateTime.MinValue;
          }
          else if (DateTime.TryParse(dt.StartDate, out cdStartDate) == false)
          {
            // If parse was unable to convert, then just use min date
            cdStartDate = DateTime.MinValue;
          }

          if (cdStartDate > currentUtcDateTime)
          {
            continue;
          }

          // Gambia, The has C5 and is located in Africa
          // Corsica has TK and is located in Europe
          // Canary Islands has EA8 and is located in Africa
          // Balearic Islands has EA6 and is located in Europe
          // Martinique, FG prefix has List including FS-
          // St. Martin, FS-prefix has list of FS, and FS-
          // But condition is all diffrerent (Americas for FG and Asia for FS)
          rgx = new Regex(dt.PrefixList.Replace("\\d?(?=-)", ".*"), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
          if (rgx.Match(prefix).Success)
          {
            country = (Country)dt.Clone();
            return country;
          }
        }

        // Suffix pass for active entries, mirroring the inactive one, including the retry with .*
        // appended.
        if (sufix.Length > 0)
        {
          foreach (Country dt in countryList)
          {

            // If the prefix is not active, we can outright ignore it.
            if (dt.Active == false)
            {
              continue;
            }

            // Is within range validity range
            // EndDate is the first to fall
            DateTime cdEndDate;
            if (string.IsNullOrEmpty(dt.EndDate))
            {
              cdEndDate = DateTime.MaxValue;
            }
            else if (DateTime.TryParse(dt.EndDate, out cdEndDate) == false)
            {
              // If parse was unable to convert, then just use max date
              cdEndDate = DateTime.MaxValue;
            }

            if (cdEndDate < currentUtcDateTime)
            {
              continue;
            }

            DateTime cdStartDate;
            if (string.IsNullOrEmpty(dt.StartDate))
            {
              cdStartDate = DateTime.MinValue;
            }
            else if (DateTime.TryParse(dt.StartDate, out cdStartDate) == false)
            {
              // If parse was unable to convert, then just use min date
              cdStartDate = DateTime.MinValue;
            }

            if (cdStartDate > currentUtcDateTime)
            {
              continue;
            }

            fixTail = dt.PrefixList;
            rgx = new Regex(fixTail, RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            if (rgx.Match(sufix).Success)
            {
              country = (Country)dt.Clone();
              return country;
            }

            // if prefix is .* means that it can be found ANYWHERE
            if (fixTail.Contains(".*"))
            {
              if (rgx.Match(sufix + ".*").Success)
              {
                country = (Country)dt.Clone();
                return country;
              }
            }
          }
        }

        // Last pass: the raw PrefixList against the prefix among active entries. If this also
        // misses, the result is an empty Country.
        foreach (Country dt in countryList)
        {
          // If the prefix is not active, we can outright ignore it.
          if (dt.Active == false)
          {
            continue;
          }

          // Is within range validity range
          // EndDate is the first to fall
          DateTime cdEndDate;
          if (string.IsNullOrEmpty(dt.EndDate))
          {
            cdEndDate = DateTime.MaxValue;
          }
          else if (DateTime.TryParse(dt.EndDate, out cdEndDate) == false)
          {
            // If parse was unable to convert, then just use max date
            cdEndDate = DateTime.MaxValue;
          }

          if (cdEndDate < currentUtcDateTime)
          {
            continue;
          }

          DateTime cdStartDate;
          if (string.IsNullOrEmpty(dt.StartDate))
          {
            cdStartDate = DateTime.MinValue;
          }
          else if (DateTime.TryParse(dt.StartDate, out cdStartDate) == false)
          {
            // If parse was unable to convert, then just use min date
            cdStartDate = DateTime.MinValue;
          }

          if (cdStartDate > currentUtcDateTime)
          {
            continue;
          }

          rgx = new Regex(dt.PrefixList, RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
          if (rgx.Match(prefix).Success)
          {
            country = (Country)dt.Clone();
            return country;
          }
        }

        // no match
        country = new Country();
      }
      catch
      {
        // Any exception lands here, such as an invalid PrefixList pattern rejected by the Regex
        // constructor. It yields the same empty Country as a miss, so callers cannot tell the two
        // apart.
        country = new Country();
      }

      return country;
    }

    /// <summary>
    /// Builds a new Countries holding clones of the entries whose Active flag is true, in list
    /// order, with lastUpdate left empty. Run UpdateActiveStatus first if the flags must reflect
    /// the current time. On any exception the partly filled result is dropped and an empty one is
    /// returned.
    /// </summary>
    public Countries CountryActiveList()
    {
      Countries clone = new Countries();
      try
      {
        foreach (Country dt in countryList)
        {
          if (dt.Active)
          {
            clone.countryList.Add((Country)dt.Clone());
          }
        }
      }
      catch
      {
        return new Countries();
      }

      return clone;
    }

    /// <summary>
    /// Exact, case-sensitive ordinal match on the Dxcc text, so 001 does not match 1. Returns a
    /// clone of the first hit or an empty Country.
    /// </summary>
    public Country FindByDxCCNumber(string innerDxcc)
    {
      foreach (Country dt in countryList)
      {
        if (dt.Dxcc == innerDxcc)
        {
          return (Country)dt.Clone();
        }
      }

      return new Country();
    }

    /// <summary>
    /// Looks up each number through the string overload and keeps only hits with a non-empty name;
    /// duplicate numbers give duplicate entries. An exception such as a null list is swallowed, and
    /// whatever was gathered is still sorted by name through Country.CompareTo and returned.
    /// </summary>
    public Countries FindByDxCCNumber(List<int> innerDxccList)
    {
      Countries ss = new Countries();
      try
      {
        foreach (int num in innerDxccList)
        {
          // int.ToString produces no leading zeros, so an entry whose Dxcc text is zero-padded is
          // not found here.
          Country country = FindByDxCCNumber(num.ToString());
          if (country.Valid)
          {
            ss.countryList.Add(country);
          }
        }
      }
      catch
      {
      }

      ss.countryList.Sort();
      return ss;
    }

    /// <summary>
    /// Returns a clone of the first entry whose name begins with name, so list order decides
    /// between names sharing a start, e.g. Ital matches Italy. A null or empty name never matches
    /// and gives an empty Country. StartsWith without a comparison argument is culture-sensitive
    /// and case-sensitive.
    /// </summary>
    public Country FindByCountryName(string name)
    {
      foreach (Country dt in countryList)
      {
        if (!string.IsNullOrEmpty(name) && dt.CountryName.StartsWith(name))
        {
          return (Country)dt.Clone();
        }
      }

      return new Country();
    }

    public Country FindByArrlPrefix(string innerPrefix)
    {
      foreach (Country country in countryList)
      {
        // ArrlPrefix is a comma-separated list whose pieces are not trimmed, so a space after a
        // comma stays part of the piece.
        string[] allPrefixes = country.ArrlPrefix.Split(',');
        foreach (string prefix in allPrefixes)
        {
          // The = and * markers are stripped before an exact, case-sensitive compare. Example:
          // ArrlPrefix =KH6*,KH7 yields KH6 and KH7, so innerPrefix KH6 matches the first piece.
          if (prefix.Replace("=", string.Empty).Replace("*", string.Empty) == innerPrefix)
          {
            return (Country)country.Clone();
          }
        }
      }

      // no match
      return new Country();
    }

    public string LastUpdate()
    {
      return lastUpdate;
    }

    public void LastUpdate(string value)
    {
      lastUpdate = value;
    }

    /// <summary>
    /// Returns the stored list itself, not a copy. UpdateActiveStatus sets flags through it, and
    /// edits by callers change this table directly.
    /// </summary>
    public List<Country> CountryList()
    {
      return countryList;
    }

    /// <summary>
    /// Replaces the list reference used by every lookup. A null list throws in the lookups that
    /// have no catch.
    /// </summary>
    public void CountryList(List<Country> value)
    {
      countryList = value;
    }
  }

  /// <summary>
  /// One table entry. Every text field defaults to empty rather than null and Active defaults to
  /// true, so the empty Country from a failed lookup is active but has Valid false.
  /// </summary>
  [Serializable]
  [DataContract(Namespace = "http//NORDABEX/ConfigManager/V1")]
  public class Country : IComparable, ICloneable
  {
    private string arrlPrefix = string.Empty;
    private string comment = string.Empty;
    private string continent = string.Empty;
    private string countryName = string.Empty;
    private string cqZone = string.Empty;
    private string dxcc = string.Empty;
    private string ituZone = string.Empty;
    private string latitude = string.Empty;
    private string longitude = string.Empty;
    private string prefixList = string.Empty;
    private string status = string.Empty;
    private bool active = true;
    private string startDate = string.Empty;
    private string endDate = string.Empty;
    /// <summary>
    /// Not a data member, so data-contract serialization leaves it out; Clone also gives each copy
    /// a new empty list.
    /// </summary>
    private List<string> countryTag = new List<string>();

    public Country() { }

    /// <summary>
    /// Orders by CountryName using culture-sensitive string.Compare; List.Sort in FindByDxCCNumber
    /// relies on this. The argument is cast directly, so a non-Country throws InvalidCastException
    /// and null throws when its name is read.
    /// </summary>
    public int CompareTo(object obj)
    {
      Country country = (Country)obj;
      if (countryName == country.countryName)
      {
        return 0;
      }

      return string.Compare(countryName, country.countryName);
    }

    /// <summary>
    /// Shallow copy of every field. Strings are immutable, so the copy is independent, except that
    /// CountryTag is replaced by a new empty list instead of being shared.
    /// </summary>
    public virtual object Clone()
    {
      Country clone = MemberwiseClone() as Country;
      clone.countryTag = new List<string>();
      return clone;
    }

    public override string ToString()
    {
      return countryName;
    }

    public List<string> CountryTag
    {
      get { return countryTag; }
      set { countryTag = value; }
    }

    [DataMember]
    public string EndDate
    {
      get { return endDate; }
      set { endDate = value; }
    }

    [DataMember]
    public bool Valid
    {
      // An entry counts as found only when it has a name, so the empty fallback returned by the
      // lookups reads false here.
      get { return (CountryName.Length > 0); }
    }

    [DataMember]
    public bool ValidForDxcc
    {
      // Only the exact text 0 gives false; an empty Dxcc gives true.
      get { return dxcc != "0"; }
    }

    [DataMember]
    public string StartDate
    {
      get { return startDate; }
      set { startDate = value; }
    }

    [DataMember]
    public bool Active
    {
      get { return active; }
      set { active = value; }
    }

    /// <summary>
    /// UpdateActiveStatus treats only the value D as eligible for Active.
    /// </summary>
    [DataMember]
    public string Status
    {
      get { return status; }
      set { status = value; }
    }

    /// <summary>
    /// Regular-expression text that FindByCallsign compiles on every call with IgnoreCase. An
    /// invalid pattern makes that lookup return an empty Country.
    /// </summary>
    [DataMember]
    public string PrefixList
    {
      get { return prefixList; }
      set { prefixList = value; }
    }

    [DataMember]
    public string Longitude
    {
      get { return longitude; }
      set { longitude = value; }
    }

    [DataMember]
    public string Latitude
    {
      get { return latitude; }
      set { latitude = value; }
    }

    [DataMember]
    public string ItuZone
    {
      get { return ituZone; }
      set { ituZone = value; }
    }

    [DataMember]
    public string Dxcc
    {
      get { return dxcc; }
      set { dxcc = value; }
    }

    [DataMember]
    public string CqZone
    {
      get { return cqZone; }
      set { cqZone = value; }
    }

    [DataMember]
    public string CountryName
    {
      get { return countryName; }
      set { countryName = value; }
    }

    [DataMember]
    public string Continent
    {
      get { return continent; }
      set { continent = value; }
    }

    [DataMember]
    public string Comment
    {
      get { return comment; }
      set { comment = value; }
    }

    /// <summary>
    /// Comma-separated list that FindByArrlPrefix splits, so it must not be null for that lookup.
    /// </summary>
    [DataMember]
    public string ArrlPrefix
    {
      get { return arrlPrefix; }
      set { arrlPrefix = value; }
    }
  }

  /// <summary>
  /// One item of an activation program, identified by ActivationCode within a program code. Its
  /// ValidFrom/ValidTo window is tested inclusively at both ends by QsoActivationProgram.GetByCode.
  /// </summary>
  [Serializable]
  [CollectionDataContract(Namespace = "http//NORDABEX/ConfigManager/V1")]
  public class QsoActivation : IComparable, ICloneable
  {
    /// <summary>
    /// Normally written through QsoActivationProgram.CustomAward, which copies its flag into each
    /// item; when true it adds * to RealProgramCode.
    /// </summary>
    bool customAward = false;
    int dxcc;
    decimal activationScore;
    decimal activationBonusScore;
    string activationProgramCode = string.Empty;
    string activationCode = string.Empty;
    string activationCodeDescription = string.Empty;
    string activationCodeGroup = string.Empty;
    string activationCodeSubGroup = string.Empty;
    string activationNote = string.Empty;
    bool valid = true;
    DateTime validFrom = DateTime.MinValue;
    DateTime validTo = DateTime.MaxValue;
    List<string> activatorCalls = new List<string>();
    List<string> gridSquares = new List<string>();

    public QsoActivation() { }

    /// <summary>
    /// Sets the program code directly and the activation code through its property. Every other
    /// field keeps its default, including an open validity window from MinValue to MaxValue.
    /// </summary>
    public QsoActivation(string programCode, string innerActivationCode)
    {
      activationProgramCode = programCode;
      ActivationCode = innerActivationCode;
    }

    public override string ToString()
    {
      return activationCode + " (" + activationCodeDescription;
    }

    /// <summary>
    /// Joins the program and activation codes with @, e.g. program P1 and code X-7 give P1@X-7.
    /// </summary>
    public string ToReference()
    {
      return activationProgramCode + "@" + activationCode;
    }

    /// <summary>
    /// Appends * to the program code when the custom-award flag is set, so P1 becomes P1*.
    /// </summary>
    public string RealProgramCode
    {
      get
      {
        if (customAward)
        {
          return activationProgramCode + "*";
        }

        return activationProgramCode;
      }
    }

    [DataMember]
    public string ActivationCode
    {
      get { return activationCode; }
      set { activationCode = value; }
    }

    [DataMember]
    public string ActivationProgramCode
    {
      get { return activationProgramCode; }
      set { activationProgramCode = value; }
    }

    [DataMember]
    public bool CustomAward
    {
      get { return customAward; }
      set { customAward = value; }
    }

    [DataMember]
    public string ActivationCodeDescription
    {
      get { return activationCodeDescription; }
      set { activationCodeDescription = value; }
    }

    [DataMember]
    public DateTime ValidFrom
    {
      get { return validFrom; }
      set { validFrom = value; }
    }

    [DataMember]
    public DateTime ValidTo
    {
      get { return validTo; }
      set { validTo = value; }
    }

    [DataMember]
    public bool Valid
    {
      get { return valid; }
      set { valid = value; }
    }

    public bool IsEmpty
    {
      // True only when both codes are empty; a non-empty value in either one makes it false.
      get { return (activationProgramCode + ActivationCode).Length == 0; }
    }

    [DataMember]
    public string ActivationNote
    {
      get { return activationNote; }
      set { activationNote = value; }
    }

    [DataMember]
    public decimal ActivationScore
    {
      get { return activationScore; }
      set { activationScore = value; }
    }

    [DataMember]
    public decimal ActivationBonusScore
    {
      get { return activationBonusScore; }
      set { activationBonusScore = value; }
    }

    [DataMember]
    public string ActivationCodeSubGroup
    {
      get { return activationCodeSubGroup; }
      set { activationCodeSubGroup = value; }
    }

    [DataMember]
    public string ActivationCodeGroup
    {
      get { return activationCodeGroup; }
      set { activationCodeGroup = value; }
    }

    [DataMember]
    public int Dxcc
    {
      get { return dxcc; }
      set { dxcc = value; }
    }

    [DataMember]
    public List<string> ActivatorCalls
    {
      get { return activatorCalls; }
      set { activatorCalls = value; }
    }

    [DataMember]
    public List<string> GridSquares
    {
      get { return gridSquares; }
      set { gridSquares = value; }
    }

    /// <summary>
    /// MemberwiseClone is shallow: the ActivatorCalls and GridSquares lists are shared, so adding
    /// to one instance's list shows in the other.
    /// </summary>
    public object Clone()
    {
      return (QsoActivation)MemberwiseClone();
    }

    /// <summary>
    /// IComparable compares on activation number only using
    /// a standard text (CompareTo).
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public int CompareTo(object obj)
    {
      // A different non-null type throws InvalidCastException at this cast; null passes the cast
      // and is rejected by the type test below with ArgumentException.
      QsoActivation right = (QsoActivation)obj;
      if (obj is QsoActivation)
      {
        // string.CompareTo is culture-sensitive and case-sensitive, so codes differing only in
        // case do not compare equal.
        return activationCode.CompareTo(((QsoActivation)obj).activationCode);
      }
      throw new ArgumentException("Object is not a QsoActivationProgram.");
    }
  }

  /// <summary>
  /// A program holding its activation items. Setting ActivationProgramCode or CustomAward writes
  /// the value into the items present at that moment. Items assigned afterwards keep their own
  /// values until one of those setters runs again.
  /// </summary>
  [Serializable]
  [CollectionDataContract(Namespace = "http//NORDABEX/ConfigManager/V1")]
  public class QsoActivationProgram : ICloneable
  {
    bool activationByCalls = false;
    string activationProgramCode = string.Empty;
    string activationProgramDescription = string.Empty;
    List<string> dxccList = new List<string>();
    /// <summary>
    /// Defaults to true here, whereas QsoActivation defaults to false.
    /// </summary>
    bool customAward = true;
    string regExpSearch = string.Empty;
    List<string> validBands = new List<string>();
    bool isCw = true;
    bool isPhone = true;
    bool isDigital = true;
    DateTime validFrom = DateTime.MinValue;
    DateTime validTo = DateTime.MaxValue;
    List<QsoActivation> qsoActivationItems = new List<QsoActivation>();
    /// <summary>
    /// Stamped with the UTC construction time unless it is set later.
    /// </summary>
    DateTime lastUpdate = DateTime.UtcNow;
    string filePath = string.Empty; // full file path
    List<string> activatorCalls = new List<string>();
    string programUrl = string.Empty;
    string author = string.Empty;

    public QsoActivationProgram() { }

    /// <summary>
    /// Returns a clone of the first item whose code equals aCode ignoring case and whose window
    /// contains atDate, both bounds inclusive. Case is ignored by applying ToUpper to both sides.
    /// Returns null when nothing matches, unlike the Countries lookups, and a null aCode throws.
    /// </summary>
    public QsoActivation GetByCode(string aCode, DateTime atDate)
    {
      foreach (QsoActivation activationItem in qsoActivationItems)
      {
        if (aCode.ToUpper() == activationItem.ActivationCode.ToUpper())
        {
          if (atDate >= activationItem.ValidFrom && atDate <= activationItem.ValidTo)
          {
            return (QsoActivation)activationItem.Clone();
          }
        }
      }

      return null;
    }

    public override string ToString()
    {
      return activationProgramCode + " (" + activationProgramDescription;
    }

    public string RealProgramCode
    {
      get
      {
        if (customAward)
        {
          return activationProgramCode + "*";
        }

        return activationProgramCode;
      }
    }

    /// <summary>
    /// XmlIgnore keeps the file path out of XmlSerializer output.
    /// </summary>
    [XmlIgnore]
    public string FilePath
    {
      get { return filePath; }
      set { filePath = value; }
    }

    [DataMember]
    public DateTime LastUpdate
    {
      get { return lastUpdate; }
      set { lastUpdate = value; }
    }

    [DataMember]
    public string ProgramUrl
    {
      get { return programUrl; }
      set { programUrl = value; }
    }

    [DataMember]
    public string ActivationProgramCode
    {
      get { return activationProgramCode; }
      // Pushes the new code into every current item, so each item's ToReference and
      // RealProgramCode reflect it. A null item list is tolerated.
      set
      {
        activationProgramCode = value;
        if (qsoActivationItems != null)
        {
          foreach (QsoActivation item in qsoActivationItems)
          {
            item.ActivationProgramCode = value;
          }
        }
      }
    }

    [DataMember]
    public List<string> ValidBands
    {
      get { return validBands; }
      set { validBands = value; }
    }

    [DataMember]
    public string RegExpSearch
    {
      get { return regExpSearch; }
      set { regExpSearch = value; }
    }

    [DataMember]
    public bool CustomAward
    {
      get { return customAward; }
      // Copies the flag into every current item so each item's RealProgramCode matches the
      // program's.
      set
      {
        customAward = value;
        if (qsoActivationItems != null)
        {
          foreach (QsoActivation item in qsoActivationItems)
          {
            item.CustomAward = value;
          }
        }
      }
    }

    [DataMember]
    public string ActivationProgramDescription
    {
      get { return activationProgramDescription; }
      set { activationProgramDescription = value; }
    }

    [DataMember]
    public List<string> DxccList
    {
      get { return dxccList; }
      set { dxccList = value; }
    }

    [DataMember]
    public bool IsPhone
    {
      get { return isPhone; }
      set { isPhone = value; }
    }

    [DataMember]
    public bool IsCw
    {
      get { return isCw; }
      set { isCw = value; }
    }

    [DataMember]
    public bool IsDigital
    {
      get { return isDigital; }
      set { isDigital = value; }
    }

    [DataMember]
    public DateTime ValidFrom
    {
      get { return validFrom; }
      set { validFrom = value; }
    }

    [DataMember]
    public DateTime ValidTo
    {
      get { return validTo; }
      set { validTo = value; }
    }

    [DataMember]
    public List<QsoActivation> QsoActivationItems
    {
      get { return qsoActivationItems; }
      set { qsoActivationItems = value; }
    }

    [DataMember]
    public List<string> ActivatorCalls
    {
      get { return activatorCalls; }
      set { activatorCalls = value; }
    }

    [DataMember]
    public string Author
    {
      get { return author; }
      set { author = value; }
    }

    [DataMember]
    public bool ActivationByCalls
    {
      get { return activationByCalls; }
      set { activationByCalls = value; }
    }

    /// <summary>
    /// Shallow copy: the item list and all other lists are shared, so editing items through the
    /// clone changes this program's items too.
    /// </summary>
    public object Clone()
    {
      return (QsoActivationProgram)MemberwiseClone();
    }
  }
}
