using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NORDABEX.Storage;

namespace NORDABEX.BL.JT
{
    /// <summary>
    /// Shared color manager for JT Qualifiers and Deposition panels.
    /// Manages a pool of 4 color slots (Blue, Orange, Green, Purple)
    /// and assigns colors to sources. Stored in the running config of ProgramStorage.
    /// 
    /// Architecture:
    /// - 4 global color slot definitions kept in RunningConfig.JTConfig.JTColorDefinitions
    /// - Source-to-slot assignments kept in RunningConfig.JTConfig.JTSourceColors
    /// - Shared between Qualifiers and Deposition panels
    /// - Lookups return null if config is not ready
    /// </summary>
    public static class JTSourceColorManager
    {
        /// <summary>
        /// This bounds slot indexes to 0..MaxColorSlots-1 in GetSlotColor, GetNextAvailableSlot and
        /// the default setup, so it must match the length of _defaultColors.
        /// </summary>
        public const int MaxColorSlots = 4;

        private static readonly Color[] _defaultColors = new[]
        {
            Color.FromArgb(66, 133, 244),   // Slot 0: Blue
            Color.FromArgb(234, 134, 40),   // Slot 1: Orange
            Color.FromArgb(52, 168, 83),    // Slot 2: Green
            Color.FromArgb(171, 71, 188),   // Slot 3: Purple
        };

        /// <summary>
        /// Ensure color definitions are initialized (call after ProgramStorage is ready).
        /// </summary>
        public static void EnsureColorDefinitionsInitialized()
        {
            if (!ProgramStorage.UserInitialized)
                return;

            try
            {
                var colorDefs = ProgramStorage.RunningConfig?.JTConfig.JTColorDefinitions;
                
                // Initialize if not set or empty
                if (colorDefs == null || colorDefs.Count == 0)
                {
                    colorDefs = new Dictionary<int, Color>();
                    for (int i = 0; i < MaxColorSlots; i++)
                    {
                        // _defaultColors must hold at least MaxColorSlots entries, or this indexer
                        // throws.
                        colorDefs[i] = _defaultColors[i];
                    }
                    ProgramStorage.RunningConfig!.JTConfig.JTColorDefinitions = colorDefs;
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Get the color for a source (by key - file path or note:// identifier).
        /// Returns null if the config is not ready or no slot is free.
        /// </summary>
        public static Color? GetSourceColor(string sourceKey)
        {
            if (string.IsNullOrWhiteSpace(sourceKey))
                return null;

            try
            {
                var sourceColors = ProgramStorage.RunningConfig?.JTConfig.JTSourceColors;
                var colorDefs = ProgramStorage.RunningConfig?.JTConfig.JTColorDefinitions;
                
                if (sourceColors == null || colorDefs == null)
                    return null;

                // Look up source slot assignment
                if (sourceColors.TryGetValue(sourceKey, out var slotIndex) && colorDefs.TryGetValue(slotIndex, out var color))
                    return color;

                // Lazy assign: allocate next available slot
                var nextSlot = GetNextAvailableSlot(sourceColors);
                // When all slots are taken nothing is stored, so a later call for the same key
                // tries again once a slot is freed.
                if (nextSlot.HasValue)
                {
                    // Storing the slot here makes a color lookup change the shared assignments. A
                    // key whose stored slot has no definition also lands here and is moved to a
                    // new slot, replacing the old one.
                    sourceColors[sourceKey] = nextSlot.Value;
                    if (colorDefs.TryGetValue(nextSlot.Value, out var assignedColor))
                        return assignedColor;
                }

                return null; // All slots full - use fallback
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
                return null;
            }
        }

        /// <summary>
        /// Get the slot index for a source (0-3), or -1 if not found.
        /// </summary>
        public static int GetSourceSlotIndex(string sourceKey)
        {
            if (string.IsNullOrWhiteSpace(sourceKey))
                return -1;

            try
            {
                // This line does not null-check RunningConfig. If it is missing, the exception is
                // logged and -1 is returned.
                var sourceColors = ProgramStorage.RunningConfig.JTConfig.JTSourceColors;
                if (sourceColors != null && sourceColors.TryGetValue(sourceKey, out var slotIndex))
                    return slotIndex;
                return -1;
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
                return -1;
            }
        }

        /// <summary>
        /// Get color for a specific slot (0-3).
        /// </summary>
        public static Color? GetSlotColor(int slotIndex)
        {
            if (slotIndex < 0 || slotIndex >= MaxColorSlots)
                return null;

            try
            {
                var colorDefs = ProgramStorage.RunningConfig.JTConfig.JTColorDefinitions;
                if (colorDefs != null && colorDefs.TryGetValue(slotIndex, out var color))
                    return color;
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
                return null;
            }
        }

        /// <summary>
        /// Get all sources with assigned colors (for display).
        /// </summary>
        public static List<(string SourceName, int SlotIndex, Color Color)> GetAssignedSources()
        {
            if (!ProgramStorage.UserInitialized)
                return new List<(string, int, Color)>();

            try
            {
                var result = new List<(string, int, Color)>();
                var sourceColors = ProgramStorage.RunningConfig.JTConfig.JTSourceColors;
                var colorDefs = ProgramStorage.RunningConfig.JTConfig.JTColorDefinitions;
                
                if (sourceColors == null || colorDefs == null)
                    return result;

                // The display order is by key, ignoring case. Entries whose slot has no color
                // definition are left out.
                foreach (var kvp in sourceColors.OrderBy(x => x.Key, StringComparer.OrdinalIgnoreCase))
                {
                    if (colorDefs.TryGetValue(kvp.Value, out var color))
                        result.Add((kvp.Key, kvp.Value, color));
                }

                return result;
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
                return new List<(string, int, Color)>();
            }
        }

        /// <summary>
        /// Remove source from color assignments.
        /// </summary>
        public static void RemoveSource(string sourceKey)
        {
            if (string.IsNullOrWhiteSpace(sourceKey))
                return;

            try
            {
                var sourceColors = ProgramStorage.RunningConfig.JTConfig.JTSourceColors;
                // Removing the entry frees its slot for the next lazy assignment in
                // GetSourceColor.
                if (sourceColors != null && sourceColors.ContainsKey(sourceKey))
                    sourceColors.Remove(sourceKey);
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Purge inactive sources (only if table has ≥4 assignments).
        /// </summary>
        public static void PurgeInactiveSources(IEnumerable<string> activeKeys)
        {
            if (!ProgramStorage.UserInitialized)
                return;

            try
            {
                var sourceColors = ProgramStorage.RunningConfig?.JTConfig.JTSourceColors;
                if (sourceColors == null)
                    return;

                // Only purge if table is at capacity
                if (sourceColors.Count < MaxColorSlots)
                    return; // Table not full, no need to purge

                // Active keys match case-insensitively here, whatever comparer the dictionary
                // itself uses. A null activeKeys throws in the HashSet constructor and is only
                // logged.
                var activeSet = new HashSet<string>(activeKeys, StringComparer.OrdinalIgnoreCase);
                // ToList takes a snapshot of the keys, because removing from the dictionary while
                // enumerating Keys would throw.
                var keysToRemove = sourceColors.Keys.Where(k => !activeSet.Contains(k)).ToList();

                foreach (var key in keysToRemove)
                {
                    sourceColors.Remove(key);
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Clear all color assignments.
        /// </summary>
        public static void ClearAllAssignments()
        {
            try
            {
                var sourceColors = ProgramStorage.RunningConfig?.JTConfig.JTSourceColors;
                // Only source assignments are cleared. The slot color definitions stay in place.
                sourceColors?.Clear();
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Find next available slot (0-3).
        /// </summary>
        private static int? GetNextAvailableSlot(Dictionary<string, int> sourceColors)
        {
            try
            {
                // Lowest free index wins. For example, with used values {0, 2} this returns 1.
                // Values outside 0..MaxColorSlots-1 never block a slot.
                var usedSlots = new HashSet<int>(sourceColors.Values);
                for (int i = 0; i < MaxColorSlots; i++)
                {
                    if (!usedSlots.Contains(i))
                        return i;
                }
                return null; // All slots full
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
                return null;
            }
        }
    }
}
