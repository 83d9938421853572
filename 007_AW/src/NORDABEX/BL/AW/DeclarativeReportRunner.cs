/*
 * Runs a user-defined report over a log of QSOs and turns its metrics and views into KPI and table
 * blocks. Run first narrows the QSOs to the time window and computes the plain metrics by counting
 * or by distinct keys. It then evaluates the formula metrics from those values. Last it collects
 * the matching QSOs and builds one block per view. Every metric shares the same filter chain,
 * MatchesFilter followed by MatchesReference, with the award code and reference scope taken from
 * the definition. The table builder reuses that chain and the key resolver to count distinct
 * values per group.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Globalization;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.Storage;

namespace NORDABEX.BL.AW
{
  /// <summary>
  /// Motore dichiarativo generico per report personalizzati
  /// </summary>
  public sealed class DeclarativeReportRunner : ICustomReportRunner
  {
    public string ProviderId { get { return "Declarative"; } }

    /// <summary>
    /// Both arguments are required. Plain metrics must be stored before any formula runs, because
    /// EvaluateFormula reads only values already in metricValues.
    /// </summary>
    public ReportResult Run(ReportContext ctx, CustomReportDefinition def)
    {
      if (ctx == null) throw new ArgumentNullException("ctx");
      if (def == null) throw new ArgumentNullException("def");

      var qsos = DeclarativeReportRunner.FilterByTimeWindow(ctx, def);

      // Ids are matched case-insensitively. If two metrics share an Id, the later one in
      // def.Metrics overwrites the earlier value.
      var metricValues = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

      // Pre-pass 1: metriche non derivate (Formula vuota)
      foreach (var m in def.Metrics)
      {
        if (string.IsNullOrWhiteSpace(m.Formula))
          metricValues[m.Id] = DeclarativeReportRunner.CountMetric(qsos, def, m);
      }
      // Pre-pass 2: metriche derivate (Formula non vuota)
      foreach (var m in def.Metrics)
      {
        // Formulas run in definition order, so a formula that names another formula metric defined
        // after it finds no value and that term yields 0.
        if (!string.IsNullOrWhiteSpace(m.Formula))
          metricValues[m.Id] = DeclarativeReportRunner.EvaluateFormula(m.Formula, metricValues);
      }

      // SourceQsos keeps each in-window QSO that passes filter and reference for at least one
      // non-formula metric, cloned. If every metric has a formula, the list is empty.
      var result = new ReportResult
      {
        Title       = def.Title,
        Description = def.Description,
        SourceQsos  = qsos
          .Where(q => q != null && def.Metrics
            .Where(m => string.IsNullOrWhiteSpace(m.Formula))
            .Any(m => DeclarativeReportRunner.MatchesFilter(q, m) && DeclarativeReportRunner.MatchesReference(q, def, m)))
          .Select(q => (QSO)q.Clone()).ToList()
      };

      // No Views -> fallback: blocco KPI riepilogativo
      if (def.Views == null || def.Views.Count == 0)
      {
        // Without views, every metric is shown in one summary block and the views loop is skipped.
        result.Blocks.Add(DeclarativeReportRunner.BuildSummaryKpiBlock(def, metricValues));
        return result;
      }

      foreach (var view in def.Views)
      {
        // Only KpiGroup and Table produce a block. Any other view kind adds nothing and raises no
        // error.
        switch (view.Kind)
        {
          case ReportViewKind.KpiGroup:
            result.Blocks.Add(DeclarativeReportRunner.BuildKpiBlock(def, metricValues, view));
            break;
          case ReportViewKind.Table:
            result.Blocks.Add(DeclarativeReportRunner.BuildTableBlock(qsos, def, view));
            break;
        }
      }

      return result;
    }

    // ========================================================= Filtro temporale

    private static List<QSO> FilterByTimeWindow(ReportContext ctx, CustomReportDefinition def)
    {
      // A null QSO list is treated as empty. With the All kind, null entries stay in the list, and
      // later filters drop them.
      var all = (ctx.Qsos ?? Array.Empty<QSO>()).ToList();
      // A missing time window means a default definition, whose Kind decides the branch below.
      var tw  = def.TimeWindow ?? new TimeWindowDefinition();

      if (tw.Kind == TimeWindowKind.All) return all;

      if (tw.Kind == TimeWindowKind.Year)
      {
        // A year chosen in the context wins over the window's year, and the current UTC year is
        // used only when both are null.
        int yr = ctx.SelectedYear ?? tw.Year ?? DateTime.UtcNow.Year;
        return all.Where(q => q != null && q.QsoDate.Year == yr).ToList();
      }

      if (tw.Kind == TimeWindowKind.Custom)
      {
        // Open bounds default to the DateTime extremes. Both ends are inclusive, so a QSO stamped
        // exactly at ToUtc is kept.
        DateTime from = tw.FromUtc ?? DateTime.MinValue;
        DateTime to   = tw.ToUtc   ?? DateTime.MaxValue;
        return all.Where(q => q != null && q.QsoDate >= from && q.QsoDate <= to).ToList();
      }

      // Unrecognised window kinds fall back to the full list.
      return all;
    }

    // ================================================================ Metric

    private static int CountMetric(List<QSO> qsos, CustomReportDefinition def, MetricDefinition metric)
    {
      // Count sums matching QSOs. Every other aggregation counts distinct keys.
      if (metric.Aggregation == AggregationKind.Count)
        return DeclarativeReportRunner.CountSum(qsos, def, metric);

      return DeclarativeReportRunner.CountCardinality(qsos, def, metric);
    }

    private static int CountSum(List<QSO> qsos, CustomReportDefinition def, MetricDefinition metric)
    {
      int total = 0;
      foreach (var q in qsos)
      {
        if (!DeclarativeReportRunner.MatchesFilter(q, metric)) continue;
        if (!DeclarativeReportRunner.MatchesReference(q, def, metric)) continue;

        // For a single ReferenceCombo key under scope Any, each QSO adds its number of
        // contact-by-my reference pairs instead of 1. For example, 2 contact references and 1 my
        // reference add 2, and a QSO with no my reference adds 0.
        if (metric.Key != null && metric.Key.Count == 1 && metric.Key[0] == DimensionId.ReferenceCombo
            && def.ReferenceScope == ReferenceScope.Any)
        {
          total += DeclarativeReportRunner.GetCrMyReferenceCodePairs(q, def.AwardCode).Count;
        }
        else
        {
          total++;
        }
      }
      return total;
    }

    private static int CountCardinality(List<QSO> qsos, CustomReportDefinition def, MetricDefinition metric)
    {
      // Keys are compared ordinally, so values that differ only in case count as separate
      // entities.
      var uniqueKeys = new HashSet<string>(StringComparer.Ordinal);

      foreach (var q in qsos)
      {
        if (!DeclarativeReportRunner.MatchesFilter(q, metric)) continue;
        if (!DeclarativeReportRunner.MatchesReference(q, def, metric)) continue;

        // Scope=Any: ogni coppia CR x MY della QSO vale come entità distinta
        if (metric.Key != null && metric.Key.Count == 1 && metric.Key[0] == DimensionId.ReferenceCombo
            && def.ReferenceScope == ReferenceScope.Any)
        {
          // All pair codes go into the same set, so a pair already seen on an earlier QSO is not
          // counted again.
          foreach (var code in DeclarativeReportRunner.GetCrMyReferenceCodePairs(q, def.AwardCode))
            uniqueKeys.Add(code);
        }
        else
        {
          string k = DeclarativeReportRunner.ResolveTupleKey(q, def, metric);
          // Only a fully empty key is skipped. With two dimensions that both resolve empty, the
          // key "|" is still counted once.
          if (!string.IsNullOrEmpty(k.ToLower().Trim())) uniqueKeys.Add(k);
        }
      }
      return uniqueKeys.Count;
    }

    // ========================================================= Filter helpers

    private static bool MatchesFilter(QSO q, MetricDefinition metric)
    {
      // Null and invalid QSOs never match any metric.
      if (q == null) return false;
      if (!q.Valid) return false;

      if (metric.Bands != null && metric.Bands.Count > 0)
      {
        // An empty Bands list means no band restriction. Otherwise a QSO without a band is
        // rejected.
        if (String.IsNullOrEmpty(q.Band) || !metric.Bands.Contains(q.Band)) return false;
      }

      if (metric.Modes != null && metric.Modes.Count > 0)
      {
        // A missing or invalid mode counts as empty, which fails any non-empty Modes list.
        string qsoMode = (q.Mode != null && q.Mode.IsValid) ? (q.Mode.RadioModeName ?? String.Empty) : String.Empty;
        if (String.IsNullOrEmpty(qsoMode) || !metric.Modes.Contains(qsoMode)) return false;
      }

      if (!String.IsNullOrWhiteSpace(metric.AssociationFilter)
          && !DeclarativeReportRunner.HasAssociation(q, metric.AssociationFilter)) return false;

      return true;
    }

    private static bool HasAssociation(QSO q, string association)
    {
      // Association names are compared case-insensitively by walking the keys, not by a dictionary
      // lookup.
      if (q.ContactAssociations == null || q.ContactAssociations.Count == 0) return false;
      foreach (var key in q.ContactAssociations.Keys)
      {
        if (String.Equals(key, association, StringComparison.OrdinalIgnoreCase)) return true;
      }
      return false;
    }

    private static string GetAssociationValue(QSO q, string association)
    {
      // Returns the value of the first key matching case-insensitively, and a null value becomes
      // an empty string.
      if (q.ContactAssociations == null || q.ContactAssociations.Count == 0) return String.Empty;
      foreach (var kvp in q.ContactAssociations)
      {
        if (String.Equals(kvp.Key, association, StringComparison.OrdinalIgnoreCase))
          return kvp.Value ?? String.Empty;
      }
      return String.Empty;
    }

    /// <summary>
    /// Returns the first key that is not blank, in the dictionary's enumeration order.
    /// </summary>
    private static string GetFirstAssociation(QSO q)
    {
      if (q.ContactAssociations == null || q.ContactAssociations.Count == 0) return String.Empty;
      foreach (var key in q.ContactAssociations.Keys)
      {
        if (!String.IsNullOrWhiteSpace(key)) return key;
      }
      return String.Empty;
    }

    /// <summary>
    /// Verifica se la QSO soddisfa il vincolo di riferimento definito in
    /// CustomReportDefinition (stato minimo + tag richiesti).
    /// Se AwardCode e' vuoto, ritorna sempre true.
    /// </summary>
    private static bool MatchesReference(QSO q, CustomReportDefinition def, MetricDefinition metric)
    {
      // The QSO needs at least one matched reference that is at or above MinStatus, compared by
      // the enums' integer values, and carries every required tag. A QSO with no references for
      // the award fails.
      if (String.IsNullOrWhiteSpace(def.AwardCode)) return true;
      var refs = DeclarativeReportRunner.GetMatchedReferences(q, def.AwardCode, def.ReferenceScope);
      if (refs == null || refs.Count == 0) return false;

      foreach (var r in refs)
      {
        if (r == null) continue;
        if ((int)r.Status < (int)metric.MinStatus) continue;
        if (DeclarativeReportRunner.MatchesTags(r, metric.RequiredGrantTags, metric.RequiredTagLevel))
          return true;
      }
      return false;
    }

    /// <summary>
    /// Applica la regola AND tra chiavi: per ogni RequiredGrantTag, il riferimento
    /// deve avere il tag a uno dei livelli richiesti dal metodo.
    /// </summary>
    private static bool MatchesTags(QsoReference r, List<string> required, TagLevel tagLevel)
    {
      // With no required tags, or a level of None, any reference passes.
      if (required == null || required.Count == 0 || tagLevel == TagLevel.None) return true;

      // Required tags are trimmed and upper-cased, so " dxcc " and "DXCC" ask for the same tag.
      var normalized = new HashSet<string>(required
        .Where(v => !String.IsNullOrWhiteSpace(v))
        .Select(v => v.Trim().ToUpperInvariant()), StringComparer.Ordinal);

      if (normalized.Count == 0) return true;

      IEnumerable<string> presence = Enumerable.Empty<string>();
      // The GridTag level reads the Granted list. Any unions Submitted and Granted. A level not
      // handled here leaves presence empty, so any required tag fails.
      if (tagLevel == TagLevel.Submitted) presence = r.Submitted ?? new List<string>();
      else if (tagLevel == TagLevel.GridTag) presence = r.Granted ?? new List<string>();
      else if (tagLevel == TagLevel.Any)
      {
        presence = (r.Submitted ?? new List<string>()).Concat(r.Granted ?? new List<string>());
      }

      var qsoTags = new HashSet<string>(
        presence
          .Where(v => !String.IsNullOrWhiteSpace(v))
          .Select(v => v.Trim().ToUpperInvariant()), StringComparer.Ordinal);

      // AND rule: a single missing tag rejects the reference.
      foreach (var tagKey in normalized)
      {
        if (!qsoTags.Contains(tagKey)) return false;
      }

      return true;
    }

    /// <summary>
    /// Contact references are added before my references, so callers that take element 0 get a
    /// contact reference whenever one exists under the scope.
    /// </summary>
    private static List<QsoReference> GetMatchedReferences(QSO q, string award, ReferenceScope scope)
    {
      var result = new List<QsoReference>();
      if (q == null || String.IsNullOrWhiteSpace(award)) return result;

      if (scope == ReferenceScope.Both
          || scope == ReferenceScope.ContactOnly
          || scope == ReferenceScope.Any)
      {
        var crList = DeclarativeReportRunner.SafeGetReferences(q.ContactReferenceList, award);
        if (crList != null && crList.Count > 0)
          result.AddRange(crList.Where(r => r != null));
      }

      if (scope == ReferenceScope.Both
          || scope == ReferenceScope.MyOnly
          || scope == ReferenceScope.Any)
      {
        var myList = DeclarativeReportRunner.SafeGetReferences(q.MyReferenceList, award);
        if (myList != null && myList.Count > 0)
          result.AddRange(myList.Where(r => r != null));
      }

      return result;
    }

    /// <summary>
    /// Null collections, null lookups and exceptions from the award indexer all become an empty
    /// collection, so callers never see null.
    /// </summary>
    private static QsoReferences SafeGetReferences(QsoReferences collection, string award)
    {
      if (collection == null) return new QsoReferences();
      try { return collection[award] ?? new QsoReferences(); } catch { return new QsoReferences(); }
    }

    /// <summary>
    /// Restituisce i ReferenceCode distinti dei riferimenti MY (MyReferenceList) per il dato award.
    /// Usato nelle view di tipo Table raggruppate per MyReferenceCode: un gruppo per ogni riferimento MY.
    /// </summary>
    private static IEnumerable<string> GetMyRefCodes(QSO q, string award)
    {
      // This iterator runs lazily at each enumeration. Codes are trimmed and deduplicated
      // case-insensitively, keeping the first spelling.
      var myList = DeclarativeReportRunner.SafeGetReferences(q.MyReferenceList, award);
      if (myList == null || myList.Count == 0) yield break;
      var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
      foreach (var r in myList)
      {
        if (r == null) continue;
        string code = (r.ReferenceCode ?? String.Empty).Trim();
        if (code.Length > 0 && seen.Add(code)) yield return code;
      }
    }

    /// <summary>
    /// Produce tutte le combinazioni cartesiane ContactReference.ReferenceCode x MyReference.ReferenceCode:
    /// "USA-275|EUR-030", "USA-733|EUR-030", "AFR-014|EUR-030", ecc.
    /// Usato nel CountSum e CountCardinality per le metriche con chiave ReferenceCombo.
    /// </summary>
    private static List<string> GetCrMyReferenceCodePairs(QSO q, string award)
    {
      // Blank codes are skipped on both sides. If either side has no references, no pairs are
      // produced.
      var pairs = new List<string>();
      if (q == null || String.IsNullOrWhiteSpace(award)) return pairs;
      var crList = DeclarativeReportRunner.SafeGetReferences(q.ContactReferenceList, award);
      var myList = DeclarativeReportRunner.SafeGetReferences(q.MyReferenceList, award);
      if (crList == null || crList.Count == 0) return pairs;
      if (myList == null || myList.Count == 0) return pairs;
      foreach (var cr in crList)
      {
        if (cr == null) continue;
        string crCode = (cr.ReferenceCode ?? String.Empty).Trim();
        if (crCode.Length == 0) continue;
        foreach (var my in myList)
        {
          if (my == null) continue;
          string myCode = (my.ReferenceCode ?? String.Empty).Trim();
          if (myCode.Length == 0) continue;
          // Each pair is written as contact code, then "|", then my code. With 2 contact codes and
          // 3 my codes this yields 6 strings.
          pairs.Add(crCode + "|" + myCode);
        }
      }
      return pairs;
    }

    // ================================================ Key / dimension resolution

    private static string ResolveTupleKey(QSO q, CustomReportDefinition def, MetricDefinition metric)
    {
      // A metric without key dimensions yields an empty key. CountCardinality skips that key, and
      // the table builder does not add it to its sets.
      if (metric.Key == null || metric.Key.Count == 0) return String.Empty;

      var sb = new StringBuilder(64);
      for (int i = 0; i < metric.Key.Count; i++)
      {
        // Dimensions are joined with "|". For example, a Dxcc key followed by a CqZone key gives
        // something like "291|5".
        if (i > 0) sb.Append('|');
        sb.Append(DeclarativeReportRunner.ResolveDimension(q, def, metric.Key[i], metric));
      }
      return sb.ToString();
    }

    private static string ResolveDimension(QSO q, CustomReportDefinition def, DimensionId dim, MetricDefinition metric)
    {
      switch (dim)
      {
        // Numeric dimensions are formatted with the invariant culture, so keys do not change with
        // the machine's locale.
        case DimensionId.Dxcc:             return q.Dxcc.ToString(CultureInfo.InvariantCulture);
        case DimensionId.CqZone:           return q.CqZone.ToString(CultureInfo.InvariantCulture);
        case DimensionId.ItuZone:          return q.ItuZone.ToString(CultureInfo.InvariantCulture);
        case DimensionId.Continent:        return q.ItuZone.ToString(CultureInfo.InvariantCulture);
        case DimensionId.Band:             return q.Band ?? String.Empty;
        case DimensionId.Mode:             return (q.Mode != null && q.Mode.IsValid) ? (q.Mode.RadioModeName ?? String.Empty) : String.Empty;
        case DimensionId.Cnty:             return q.Cnty ?? String.Empty;
        case DimensionId.State:            return q.State ?? String.Empty;
        case DimensionId.Gridsquare:       return q.Gridsquare ?? String.Empty;
        case DimensionId.Pfx:              return q.Pfx ?? String.Empty;
        case DimensionId.SatMode:          return q.SatMode ?? String.Empty;
        case DimensionId.SatName:          return q.SatName ?? String.Empty;
        case DimensionId.ReferenceCode:
          if (String.IsNullOrWhiteSpace(def.AwardCode)) return String.Empty;
          // Only the first matched reference is used, so a QSO with several references is keyed by
          // one of them.
          var crRefCode = DeclarativeReportRunner.GetMatchedReferences(q, def.AwardCode, def.ReferenceScope);
          var rcRef = (crRefCode != null && crRefCode.Count > 0) ? crRefCode[0] : null;
          return rcRef != null ? (rcRef.ReferenceCode ?? String.Empty) : String.Empty;

        case DimensionId.ReferenceGroup:
          if (String.IsNullOrWhiteSpace(def.AwardCode)) return String.Empty;
          var crG = DeclarativeReportRunner.GetMatchedReferences(q, def.AwardCode, def.ReferenceScope);
          var rgRef = (crG != null && crG.Count > 0) ? crG[0] : null;
          return rgRef != null ? (rgRef.ReferenceGroup ?? String.Empty) : String.Empty;

        case DimensionId.ReferenceSubGroup:
          if (String.IsNullOrWhiteSpace(def.AwardCode)) return String.Empty;
          var crS = DeclarativeReportRunner.GetMatchedReferences(q, def.AwardCode, def.ReferenceScope);
          var rsRef = (crS != null && crS.Count > 0) ? crS[0] : null;
          return rsRef != null ? (rsRef.ReferenceSubGroup ?? String.Empty) : String.Empty;

        case DimensionId.MyReferenceCode:
          if (String.IsNullOrWhiteSpace(def.AwardCode)) return String.Empty;
          // This reads my references directly, whatever the scope, and takes the first one. The
          // table builder groups by every my reference through GetMyRefCodes instead.
          var myList = DeclarativeReportRunner.SafeGetReferences(q.MyReferenceList, def.AwardCode);
          var myRef  = (myList != null && myList.Count > 0) ? myList[0] : null;
          return myRef != null ? (myRef.ReferenceCode ?? String.Empty) : String.Empty;

        case DimensionId.ReferenceCombo:
          // ReferenceCombo contributes an empty part here. Combo counting goes through
          // GetCrMyReferenceCodePairs instead.
          return String.Empty;

        case DimensionId.AssociationAny:
          // When the metric filters on an association, the key is that filter name itself, so
          // every QSO that passes resolves to the same value.
          if (metric != null && !String.IsNullOrWhiteSpace(metric.AssociationFilter))
            return metric.AssociationFilter;
          return DeclarativeReportRunner.GetFirstAssociation(q);

        case DimensionId.AssociationValue:
          if (metric == null || String.IsNullOrWhiteSpace(metric.AssociationFilter))
            return String.Empty;
          return DeclarativeReportRunner.GetAssociationValue(q, metric.AssociationFilter);

        default:
          return String.Empty;
      }
    }

    // =========================================================== DimensionFormat / Label

    private static DimensionFormat FormatFor(DimensionId dim)
    {
      // Only these three dimensions make the table treat keys as integers for sorting and cell
      // values.
      switch (dim)
      {
        case DimensionId.Dxcc:
        case DimensionId.CqZone:
        case DimensionId.ItuZone:
          return DimensionFormat.Integer;
        default:
          return DimensionFormat.Text;
      }
    }

    private static string ResolveLabel(DimensionId dim, string rawId)
    {
      // A blank raw id gives an empty label.
      if (String.IsNullOrWhiteSpace(rawId)) return String.Empty;

      switch (dim)
      {
        case DimensionId.Dxcc:
          int dxcc;
          if (int.TryParse(rawId, out dxcc))
          {
            // The raw id is parsed as a DXCC number and looked up in the country table. An
            // unparsable id or an invalid country gives an empty label.
            var country = ProgramStorage.TheCountries[dxcc];
            if (country != null && country.Valid) return country.CountryName;
          }
          return String.Empty;

        case DimensionId.CqZone:
          return "CQ " + rawId;

        case DimensionId.ItuZone:
          return "Zone " + rawId;

        case DimensionId.Continent:
          // The two-letter code is matched without regard to case. Unknown codes get an empty
          // label.
          string c = rawId.ToUpperInvariant();
          switch (c)
          {
            case "NA": return "North America";
            case "SA": return "South America";
            case "EU": return "Europe";
            case "AF": return "Africa";
            case "AS": return "Asia";
            case "OC": return "Oceania";
            case "AN": return "Antarctica";
            default: return String.Empty;
          }

        // These dimensions have no display name, so the DisplayName cell stays empty.
        case DimensionId.Band:
        case DimensionId.Mode:
        case DimensionId.Cnty:
        case DimensionId.State:
        case DimensionId.Gridsquare:
        case DimensionId.Pfx:
        case DimensionId.SatMode:
        case DimensionId.SatName:
        case DimensionId.AssociationAny:
          return String.Empty;

        default:
          return String.Empty;
      }
    }

    // =========================================================== Formula evaluator

    /// <summary>
    /// Valuta una formula su metric keys con operatori + e *.
    /// Ogni termine e' l'Id di una metrica; un Id sconosciuto azzera il prodotto.
    /// Notazione supportata:
    ///   "metricA * metricB + metricC"
    /// </summary>
    private static int EvaluateFormula(string formula, Dictionary<string, int> keyValues)
    {
      // Evaluation is split first on "+" and then on "*", so multiplication binds tighter. With
      // a=3, b=4 and c=5, "a * b + c" gives 12 + 5 = 17.
      if (string.IsNullOrWhiteSpace(formula)) return 0;

      try
      {
        // Empty pieces are dropped, so "a ++ b" behaves like "a + b". Any other character, such as
        // "-", stays inside the key name and makes that term an unknown Id.
        string[] addTerms = formula.Split(new char[] { '+' }, StringSplitOptions.RemoveEmptyEntries);
        int addTotal = 0;

        foreach (var addTerm in addTerms)
        {
          string[] multKeys = addTerm.Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
          int multProduct = 1;

          foreach (var rawKey in multKeys)
          {
            string mk = rawKey.Trim();
            int kv;
            // Key lookup follows the dictionary's case-insensitive comparer. A missing key zeroes
            // this product only, and later factors keep it at zero.
            if (keyValues.TryGetValue(mk, out kv))
              multProduct *= kv;
            else
              multProduct = 0;
          }

          addTotal += multProduct;
        }

        return addTotal;
      }
      catch (Exception ex)
      {
        // Any exception is logged and the whole formula evaluates to 0.
        NORDABEX.Logger.LogWriter.Write(ex);
        return 0;
      }
    }

    // =========================================================== View builders

    private static KpiBlock BuildSummaryKpiBlock(CustomReportDefinition def, Dictionary<string, int> keyValues)
    {
      var block = new KpiBlock { Title = "Summary" };
      foreach (var m in def.Metrics)
      {
        int val;
        // A metric with no stored value shows 0, because TryGetValue leaves val at its default.
        keyValues.TryGetValue(m.Id, out val);
        block.Items.Add(new KpiItem
        {
          Id    = m.Id,
          Label = string.IsNullOrWhiteSpace(m.Title) ? m.Id : m.Title,
          Value = val.ToString(CultureInfo.InvariantCulture)
        });
      }
      return block;
    }

    /// <summary>
    /// Costruisce un blocco KPI con le metriche selezionate dalla view.
    /// Se view.MetricIds e vuoto usa tutte le metriche (fallback riepilogativo).
    /// </summary>
    private static KpiBlock BuildKpiBlock(CustomReportDefinition def,
                                           Dictionary<string, int> keyValues,
                                           ReportViewDefinition view)
    {
      var block = new KpiBlock { Title = string.IsNullOrWhiteSpace(view.Title) ? "Summary" : view.Title };

      // With no MetricIds, every metric is listed in definition order. Otherwise the view's order
      // is kept, and a repeated id is listed again.
      var ids = (view.MetricIds != null && view.MetricIds.Count > 0)
        ? (IEnumerable<string>)view.MetricIds
        : def.Metrics.Select(m => m.Id);

      foreach (var id in ids)
      {
        var m = def.Metrics.FirstOrDefault(x => string.Equals(x.Id, id, StringComparison.OrdinalIgnoreCase));
        // Ids that match no metric, ignoring case, are skipped silently.
        if (m == null) continue;

        int val;
        keyValues.TryGetValue(m.Id, out val);
        block.Items.Add(new KpiItem
        {
          Id    = m.Id,
          Label = string.IsNullOrWhiteSpace(m.Title) ? m.Id : m.Title,
          Value = val.ToString(CultureInfo.InvariantCulture)
        });
      }

      return block;
    }

    /// <summary>
    /// Costruisce una TableBlock raggruppata per view.GroupBy.
    /// Colonne: KeyLabel, DisplayName (se risolvibile), Count.
    /// Righe ordinate per Count decrescente (poi per chiave).
    /// </summary>
    private static TableBlock BuildTableBlock(List<QSO> qsos,
                                               CustomReportDefinition def,
                                               ReportViewDefinition view)
    {
      string title = string.IsNullOrWhiteSpace(view.Title) ? "Table" : view.Title;
      var table = new TableBlock { Title = title };

      // Without GroupBy the key column is text. The method returns early below anyway.
      DimensionFormat fmt = view.GroupBy.HasValue ? DeclarativeReportRunner.FormatFor(view.GroupBy.Value) : DimensionFormat.Text;
      ColumnType keyColType = (fmt == DimensionFormat.Integer || fmt == DimensionFormat.Decimal)
        ? ColumnType.Numeric : ColumnType.Text;

      // The three columns are always added, so an early return still yields an empty table with a
      // fixed layout.
      table.Columns.Add(new ColumnDef { Id = "KeyLabel", Header = "KeyLabel", Type = keyColType });
      table.Columns.Add(new ColumnDef { Id = "DisplayName", Header = "DisplayName", Type = ColumnType.Text });
      table.Columns.Add(new ColumnDef { Id = "Count", Header = "Count", Type = ColumnType.Numeric });

      // A table needs both a metric and a grouping dimension. A missing or unknown metric, or a
      // pure ReferenceCombo key, gives no rows.
      if (string.IsNullOrWhiteSpace(view.MetricId) || !view.GroupBy.HasValue)
        return table;

      var metric = def.Metrics.FirstOrDefault(m =>
        string.Equals(m.Id, view.MetricId, StringComparison.OrdinalIgnoreCase));
      if (metric == null) return table;

      if (metric.Key != null && metric.Key.Count == 1 && metric.Key[0] == DimensionId.ReferenceCombo)
        return table;

      // Mappa gruppo -> set di valori unici (DistinctKeyCount)
      var keyToValues = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);

      // Grouping by MyReferenceCode with an award code lets a QSO fall into several groups, one
      // per distinct my reference. A QSO with none falls into no group.
      bool isMyRefGroup = view.GroupBy.Value == DimensionId.MyReferenceCode;
      foreach (var q in qsos)
      {
        if (!DeclarativeReportRunner.MatchesFilter(q, metric)) continue;
        if (!DeclarativeReportRunner.MatchesReference(q, def, metric)) continue;

        // The value counted per group is the metric's own tuple key, so Count is the number of
        // distinct key values, not the number of QSOs.
        string distinctValue = DeclarativeReportRunner.ResolveTupleKey(q, def, metric);

        // MyReferenceCode: un gruppo distinto per ogni riferimento MY della QSO
        IEnumerable<string> groupIds;
        if (isMyRefGroup && !String.IsNullOrWhiteSpace(def.AwardCode))
          groupIds = DeclarativeReportRunner.GetMyRefCodes(q, def.AwardCode);
        else
          groupIds = new[] { DeclarativeReportRunner.ResolveDimension(q, def, view.GroupBy.Value, metric)
                             ?? String.Empty };

        foreach (var groupId in groupIds)
        {
          HashSet<string> set;
          // A group is created even when the QSO adds no value, so groups can appear with a Count
          // of 0.
          if (!keyToValues.TryGetValue(groupId, out set))
          {
            set = new HashSet<string>(StringComparer.Ordinal);
            keyToValues[groupId] = set;
          }
          if (!String.IsNullOrEmpty(distinctValue)) set.Add(distinctValue);
        }
      }

      IEnumerable<KeyValuePair<string, HashSet<string>>> ordered;
      if (fmt == DimensionFormat.Integer)
      {
        // Integer groups are sorted by Count, highest first, then by numeric key. Keys that do not
        // parse sort last. For example, zones "14" and "5" with equal counts list 5 before 14.
        ordered = keyToValues
          .OrderByDescending(kvp => kvp.Value.Count)
          .ThenBy(kvp =>
          {
            int parsed;
            return int.TryParse(kvp.Key, out parsed) ? parsed : int.MaxValue;
          });
      }
      else
      {
        // Text groups with equal counts are sorted by key, ignoring case.
        ordered = keyToValues
          .OrderByDescending(kvp => kvp.Value.Count)
          .ThenBy(kvp => kvp.Key, StringComparer.OrdinalIgnoreCase);
      }

      // A TopN of zero or less shows all groups. The cut is made after sorting.
      if (view.TopN.HasValue && view.TopN.Value > 0)
        ordered = ordered.Take(view.TopN.Value);

      foreach (var kvp in ordered)
      {
        var row = new Row();
        if (fmt == DimensionFormat.Integer)
        {
          int n;
          // Integer keys are stored as int cells when they parse, so numeric sorting in the
          // consumer works. Other keys stay as strings.
          row.Cells["KeyLabel"] = int.TryParse(kvp.Key, out n) ? (object)n : kvp.Key;
        }
        else
        {
          row.Cells["KeyLabel"] = kvp.Key;
        }
        // The label is resolved from the raw group key. For MyReferenceCode and other text
        // dimensions it is empty.
        row.Cells["DisplayName"] = DeclarativeReportRunner.ResolveLabel(view.GroupBy.Value, kvp.Key);
        row.Cells["Count"] = kvp.Value.Count;
        table.Rows.Add(row);
      }

      return table;
    }
  }
}
