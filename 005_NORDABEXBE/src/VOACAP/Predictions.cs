/*
 * Holds one batch of propagation predictions, with its run times, errors and insights, as read
 * from JSON, and finds the prediction for a grid locator. FromJson parses the text, keeps the raw
 * input and resets MaxLength. The first lookup then caches the longest item label in MaxLength.
 * That length picks how much of the locator is compared: 4 characters when the longest label is 4,
 * 2 when it is 2, otherwise no match. Clone gives a copy whose lists and insights can change
 * without touching the source.
 */
using NORDABEX.Framework;
using NORDABEX.Logger;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace NORDABEX.BE.VOACAP
{

    public class Predictions : ICloneable
    {
        [JsonProperty("utcStarted")]
        public DateTime? UtcStarted { get; set; }

        [JsonProperty("utcEnded")]
        public DateTime? UtcEnded { get; set; }

        [JsonProperty("errors")]
        public List<BatchError> Errors { get; set; } = new List<BatchError>();

        [JsonProperty("predictions")]
        public List<Prediction> Items { get; set; } = new List<Prediction>();

        [JsonProperty("programVersion")]
        public string ProgramVersion { get; set; } = string.Empty;

        [JsonProperty("insights")]
        public MultiInsightsUi Insights { get; set; } = new MultiInsightsUi();

        [JsonIgnore]
        public string RawData { get; set; } = string.Empty;

        [JsonIgnore]
        public string Circuit { get; set; } = string.Empty;

        /// <summary>
        /// True only when Items is non-null and holds at least one entry; the lookups return null
        /// through it when there is nothing to search.
        /// </summary>
        [JsonIgnore]
        public bool Valid => Items != null && Items.Count > 0;

        /// <summary>
        /// Zero means not yet computed; the lookups fill it from GetMaxLabelLength on first use.
        /// </summary>
        [JsonIgnore]
        public int MaxLength { get; set; } = 0;

        public object Clone()
        {
            // MemberwiseClone copies the scalar and string properties; the lists and insights
            // would still be shared, so they are rebuilt below from each element's own Clone.
            Predictions clone = MemberwiseClone() as Predictions;
            clone.Items = new List<Prediction>(Items.Count);
            foreach (var item in Items) clone.Items.Add((Prediction)item.Clone());
            clone.Errors = new List<BatchError>(Errors.Count);
            foreach (var item in Errors) clone.Errors.Add((BatchError)item.Clone());
            // A null Insights in the source becomes a fresh empty instance rather than staying
            // null.
            clone.Insights = Insights?.CloneDeep() ?? new MultiInsightsUi();
            return clone;
        }


        /// <summary>
        /// Returns the length of the longest non-empty label, or 0 when there are no items or an
        /// exception is caught.
        /// </summary>
        private int GetMaxLabelLength()
        {
            try
            {
                if (!Valid)
                    return 0;

                int final = 0;
                foreach (var item in Items)
                {
                    if (!string.IsNullOrEmpty(item.Label))
                        final = item.Label.Length > final ? item.Label.Length : final;
                }

                return final;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Debug, "Predictions", "Predictions.cs", 82);
                return 0;
            }
        }

        public Prediction GetByLocator(string locator)
        {
            try
            {
                if (MaxLength == 0)
                    MaxLength = GetMaxLabelLength();

                if (string.IsNullOrWhiteSpace(locator))
                    return null;

                // With labels of length 4, a locator "jo65ha" is cut to "JO65" and compared
                // ignoring case; a locator shorter than 4 characters falls through to null.
                if (locator.Length >= 4 && MaxLength == 4)
                {
                    var targetLabel = locator.Substring(0, 4).ToUpperInvariant();
                    foreach (var item in Items)
                    {
                        if (string.Equals(item.Label, targetLabel, StringComparison.OrdinalIgnoreCase))
                            return item;
                    }
                }

                if (locator.Length >= 2 && MaxLength == 2)
                {
                    var targetLabel = locator.Substring(0, 2).ToUpperInvariant();
                    foreach (var item in Items)
                    {
                        if (string.Equals(item.Label, targetLabel, StringComparison.OrdinalIgnoreCase))
                            return item;
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Debug, "Predictions", "Predictions.cs", 110);
                return null;
            }
        }

        public Prediction GetByLocator(string locator, string band)
        {
            try
            {
                // A band that yields frequency 0 gives null before any label is examined.
                var freq = FwHam.GetFrequencyFromBand(band);
                if (freq == 0.0f)
                    return null;

                if (MaxLength == 0)
                    MaxLength = GetMaxLabelLength();

                if (string.IsNullOrWhiteSpace(locator))
                    return null;

                if (locator.Length >= 4 && MaxLength == 4)
                {
                    locator = locator.Substring(0, 4).ToUpperInvariant();
                    // Unlike the one-argument overload, the label test here is case-sensitive
                    // against the upper-cased prefix, and the frequency must match within 1e-9.
                    return Items.FirstOrDefault(item => item.Label == locator && Math.Abs(item.Freq - freq) < 0.000000001);
                }

                if (locator.Length >= 2 && MaxLength == 2)
                {
                    locator = locator.Substring(0, 2).ToUpperInvariant();
                    return Items.FirstOrDefault(item => item.Label == locator && Math.Abs(item.Freq - freq) < 0.000000001);
                }

                return null;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Debug, "Predictions", "Predictions.cs", 137);
                return null;
            }
        }


        public static Predictions FromJson(string data)
        {
            try
            {
                // Empty or whitespace input gives an empty batch, whose Valid is false.
                if (string.IsNullOrWhiteSpace(data))
                    return new Predictions();

                // Unknown members and nulls are skipped, so the list defaults stay non-null;
                // numbers parse as double under the invariant culture.
                var settings = new JsonSerializerSettings
                {
                    MissingMemberHandling = MissingMemberHandling.Ignore,
                    NullValueHandling = NullValueHandling.Ignore,
                    FloatParseHandling = FloatParseHandling.Double,
                    Culture = CultureInfo.InvariantCulture
                };

                var final = JsonConvert.DeserializeObject<Predictions>(data, settings) ?? new Predictions();
                final.RawData = data;
                // Resetting forces the next lookup to measure the labels just loaded.
                final.MaxLength = 0;
                return final;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Debug, "Predictions", "Predictions.cs", 277);
                // On a parse failure the input is still kept in RawData.
                return new Predictions() { RawData = data };
            }
        }
    }
}
