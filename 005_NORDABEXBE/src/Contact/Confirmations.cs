/*
 * Keeps a contact's confirmations as a list holding at most one entry per confirmation type, as
 * long as entries go in through this class's Add. JSON text comes in through FromString (replaces
 * the contents) or Import (adds only types not yet present) and goes out through ToString. All
 * three skip the QRZCOM, HRDLOG and CLUBLOG types and the raw value -1. Add stores a clone of the
 * item, so the caller's object is never aliased, while the update indexer stores and returns the
 * same instance.
 */
using NORDABEX.Common;
using NORDABEX.Logger;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace NORDABEX.BE.Contact
{
  [Serializable()]
  public class Confirmations : List<Confirmation>, ICloneable
  {
    public Confirmations() { }

    public void FromString(string jsonString)
    {
      try
      {
        Confirmations tmp = JsonConvert.DeserializeObject<Confirmations>(jsonString);
        if (tmp == null) return;
        // The list is cleared only after the text parses; null JSON leaves it unchanged. If an
        // exception is raised after this point, it is only logged, so the list may be left partly
        // filled.
        Clear();
        foreach (Confirmation confirmation in tmp)
        {
          if (confirmation.ConfirmationType != ConfirmationTypeEnum.QRZCOM && confirmation.ConfirmationType != ConfirmationTypeEnum.HRDLOG && confirmation.ConfirmationType != ConfirmationTypeEnum.CLUBLOG && (int)confirmation.ConfirmationType != -1)
          {
            // Add replaces an entry of the same type, so when the JSON repeats a type, the last
            // one wins.
            Add(confirmation);
          }
        }
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.All, "BE.Contact.Confirmations", "Exception!!!", 46);
      }
    }

    public void Import(string jsonString)
    {
      try
      {
        Confirmations tmp = JsonConvert.DeserializeObject<Confirmations>(jsonString);
        if (tmp == null) return;
        foreach (Confirmation confirmation in tmp)
        {
          // This scan also sees entries added earlier in this loop, so when the JSON repeats a
          // type, the first one wins here, unlike in FromString.
          bool ConfirmationTypeExist = false;
          foreach (Confirmation c in this)
          {
            if (c.ConfirmationType == confirmation.ConfirmationType)
            {
              ConfirmationTypeExist = true;
              break;
            }
          }
          if (!ConfirmationTypeExist && confirmation.ConfirmationType != ConfirmationTypeEnum.QRZCOM && confirmation.ConfirmationType != ConfirmationTypeEnum.HRDLOG && confirmation.ConfirmationType != ConfirmationTypeEnum.CLUBLOG && (int)confirmation.ConfirmationType != -1)
          {
            Add(confirmation);
          }
        }
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.All, "BE.Contact.Confirmations", "Exception!!!", 88);
      }
    }

    public override string ToString()
    {
      // Cleanup removes invalid entries from this list itself, so serialising also changes the
      // contents.
      Cleanup();
      if (Count == 0) return string.Empty;

      try
      {
        Confirmations tmp = new Confirmations();
        foreach (Confirmation confirmation in this)
        {
          if (confirmation.ConfirmationType != ConfirmationTypeEnum.QRZCOM && confirmation.ConfirmationType != ConfirmationTypeEnum.HRDLOG && confirmation.ConfirmationType != ConfirmationTypeEnum.CLUBLOG && (int)confirmation.ConfirmationType != -1)
          {
            tmp.Add((Confirmation)confirmation.Clone());
          }
        }
        // If every entry was filtered out, this still serialises an empty list rather than
        // returning string.Empty.
        return JsonConvert.SerializeObject(tmp);
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.All, "BE.Contact.Confirmations", "Exception!!!", 120);
        return string.Empty;
      }
    }

    public object Clone()
    {
      return this.MemberwiseClone();
    }

    /// <summary>
    /// Returns the first entry of the type; with update a new empty entry is appended and
    /// kept, otherwise null.
    /// </summary>
    public Confirmation this[ConfirmationTypeEnum confirmationType, bool update]
    {
      get
      {
        foreach (Confirmation confirm in this)
        {
          if (confirm.ConfirmationType == confirmationType) return confirm;
        }
        if (update)
        {
          Confirmation confirmation = new Confirmation(confirmationType);
          // base.Add stores the new entry without cloning, so the caller edits the stored entry
          // directly.
          base.Add(confirmation);
          return confirmation;
        }
        return null;
      }
    }

    /// <summary>
    /// The first entry of the type, or null (nothing is added).
    /// </summary>
    public Confirmation this[ConfirmationTypeEnum confirmationType] => this[confirmationType, false];

    public new void Add(Confirmation item)
    {
      try
      {
        if (item == null) return;
        // Only the last matching entry is removed, and the clone is appended at the end, so a
        // replaced type changes position.
        for (int i = Count - 1; i >= 0; i--)
        {
          if (base[i].ConfirmationType == item.ConfirmationType)
          {
            RemoveAt(i);
            base.Add((Confirmation)item.Clone());
            return;
          }
        }
        base.Add((Confirmation)item.Clone());
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.All, "BE.Contact.Confirmations", "Exception!!!", 188);
      }
    }

    public void Remove(ConfirmationTypeEnum token)
    {
      try
      {
        // This stops after the last entry of that type, so earlier duplicates, if any, stay in the
        // list.
        for (int i = Count - 1; i >= 0; i--)
        {
          if (base[i].ConfirmationType == token)
          {
            RemoveAt(i);
            return;
          }
        }
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.All, "BE.Contact.Confirmations", "Exception!!!", 211);
      }
    }

    public void Cleanup()
    {
      try
      {
        // The loop runs backwards so that RemoveAt does not shift entries that are still to be
        // checked.
        for (int i = Count - 1; i >= 0; i--)
        {
          if (!base[i].Valid) RemoveAt(i);
        }
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.All, "BE.Contact.Confirmations", "Exception!!!", 232);
      }
    }
  }
}
