using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Contact
{
  [Serializable()]
  [CollectionDataContract(Namespace = "http//Log4OMNG/BE/CONTACT")]
  public class Log : List<QSO>, ICloneable
  {
    public string LogName = string.Empty;

    /// <summary>
    /// The logbook's id.
    /// </summary>
    public long ID { get; set; }

    public Log() { }

    /// <summary>
    /// Adds the same QSO objects, not clones, unlike Merge and Clone.
    /// </summary>
    public Log(List<QSO> qsos)
    {
      AddRange(qsos);
    }

    /// <summary>
    /// Removes QSO with QsoID
    /// </summary>
    /// <param name="qsoID"></param>
    public void Remove(long qsoID)
    {
      // Walks backwards so RemoveAt does not skip entries; every QSO with the ID is removed, not
      // just the first.
      for (int i = Count - 1; i >= 0; i--)
      {
        if (base[i].QsoId == qsoID)
        {
          RemoveAt(i);
        }
      }
    }

    /// <summary>
    /// Returns QSO with ID, else returns a QSO with 'HasErrors=True'.
    /// </summary>
    /// <param name="qsoID"></param>
    /// <returns>QSO</returns>
    public QSO GetById(long qsoID)
    {
      foreach (QSO qso in this)
      {
        if (qso.QsoId == qsoID) return qso;
      }
      // Never returns null; callers must check HasErrors to tell a miss from a match.
      return new QSO(QsoActionEnum.NONE) { HasErrors = true };
    }

    /// <summary>
    /// Adds a clone of each QSO in the passed Log
    /// </summary>
    /// <param name="Log">Log containing QSO's to add</param>
    public void Merge(Log Log)
    {
      foreach (QSO qso in Log)
      {
        // Clones, so later changes to the source log do not affect this one. Duplicates are not
        // checked.
        Add((QSO)qso.Clone());
      }
    }

    /// <summary>
    /// Returns 0=Callsign never worked, 1=Callsign already worked, but not on this band, 2=Callsign already worked on this band
    /// </summary>
    /// <param name="_callsign"></param>
    /// <param name="band"></param>
    /// <returns></returns>
    public int Worked(string _callsign, string band)
    {
      // Any exception, such as a null callsign, is reported as 0, never worked.
      try
      {
        bool alreadyWorked = false;
        _callsign = NormaliseCallsign(_callsign);
        foreach (QSO qso in this)
        {
          string callsign = NormaliseCallsign(qso.Callsign);
          if (callsign == _callsign)
          {
            // A band match returns at once; other bands only set the flag, so 2 wins over 1.
            if (qso.Band == band) return 2;
            else alreadyWorked = true;
          }
        }

        if (alreadyWorked)
          return 1;
        else
          return 0;
      }
      catch
      {
        return 0;
      }
    }

    /// <summary>
    /// Strip off any guff from the end of the callsign which should not really be there such
    /// as /P, /QRP etc.
    /// </summary>
    private static string NormaliseCallsign(string _callsign)
    {
      // Suffixes are removed in a fixed order, one of each at most, so "XX/QRP/" becomes "XX/"
      // after the trailing slash and "QRP" go; the three-character cut on "/QRP" leaves its slash.
      if (_callsign.EndsWith("/"))
        _callsign = _callsign.Remove(_callsign.Length - 1, 1);

       if (_callsign.EndsWith("/P") || _callsign.EndsWith("/M") || _callsign.EndsWith("/A"))
         _callsign = _callsign.Remove(_callsign.Length - 2, 2);

        if (_callsign.EndsWith("/QRP") || _callsign.EndsWith("/MM") || _callsign.EndsWith("/VE7"))
        _callsign = _callsign.Remove(_callsign.Length - 3, 3);

      if (_callsign.EndsWith("/ANT"))
        _callsign = _callsign.Remove(_callsign.Length - 4, 4);

      // Mid-call prefixes collapse to "/", e.g. "AB/VE3X" becomes "AB/X".
      return _callsign
        .Replace("/VO1", "/") // Newliundand
        .Replace("/VO2", "/") // Labrador
        .Replace("/VE1", "/") // Nova Scotia
        .Replace("/VE2", "/") // Quebec
        .Replace("/VE3", "/") // Ontario
        .Replace("/VE4", "/") // Manitoba
        .Replace("/VE5", "/") // Saskatchewan
          ;
    }

    /// <summary>
    /// Returns QSO at the Nth position in the list (like a database view)
    /// </summary>
    /// <param name="index"></param>
    /// <returns>QSO</returns>
    public QSO GetByIndex(int index)
    {
      // One-based: index 1 returns the first QSO; 0 or beyond Count throws.
      int i = 1;
      foreach (QSO qso in this)
      {
        if (i == index)
        {
          return qso;
        }
        i++;
      }
      throw new Exception("Index not found!");
    }

    public void SortByCountry()
    {
      Sort(delegate (QSO QSO1, QSO QSO2)
      {
        // Dxcc 0 sorts before every known country. List.Sort is not stable, so equal countries may
        // reorder.
        if (QSO1.QsoCountry.Dxcc == 0 && QSO2.QsoCountry.Dxcc == 0) return 0;
        if (QSO1.QsoCountry.Dxcc == 0) return -1;
        if (QSO2.QsoCountry.Dxcc == 0) return 1;
        return QSO1.QsoCountry.Dxcc.CompareTo(QSO2.QsoCountry.Dxcc);
      }
      );
    }

    /// <summary>
    /// Deep copy of the QSOs, but LogName is not copied.
    /// </summary>
    public object Clone()
    {
      Log newLog = new Log();
      foreach (QSO qso in this)
      {
        newLog.Add((QSO)qso.Clone());
      }
      return newLog;
    }

    public int UpdatedCount => this.Where(x => x.Action == QsoActionEnum.UPDATE).Count();

    public int InsertedCount => this.Where(x => x.Action == QsoActionEnum.INSERT).Count();
  }

}
