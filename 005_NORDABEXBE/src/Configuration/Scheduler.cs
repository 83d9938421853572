using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

using NORDABEX.Common;

namespace NORDABEX.BE.Configuration
{
    /// <summary>
    /// One scheduled activity (ProgramScheduler queues a clone of it when it is due): a program
    /// activity, or with ExecutePath an outside program to start.
    /// </summary>
    [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    [Serializable]
    public class ScheduleItem : ICloneable
    {
        [DataMember]
        public Guid ScheduleId { get; set; } = Guid.NewGuid();

        [DataMember]
        public string ScheduleName { get; set; } = string.Empty;

        [DataMember]
        public bool Active { get; set; } = true;

        [DataMember]
        public ScheduleActivityEnum Activity { get; set; }

        [DataMember]
        public ScheduleEnum Schedule { get; set; }

        /// <summary>
        /// Seconds between runs of a SpanMinutes or SpanSeconds item.
        /// </summary>
        [DataMember]
        public int SpanTime { get; set; }

        /// <summary>
        /// A span chosen by the user; when positive it replaces SpanTime once on load.
        /// </summary>
        [DataMember]
        public int AssignedSpanTime { get; set; }

        /// <summary>
        /// The shortest SpanTime allowed (0: no limit).
        /// </summary>
        [DataMember]
        public int MinimumSpanTime { get; set; }

        [IgnoreDataMember]
        [XmlIgnore]
        [JsonIgnore]
        public TimeSpan Span => TimeSpan.FromSeconds(SpanTime);

        /// <summary>MinimumSpanTime as a TimeSpan, as Span is for SpanTime.</summary>
        public TimeSpan MinimumSpan => TimeSpan.FromSeconds(MinimumSpanTime);

        [DataMember]
        public DateTime NextRun { get; set; } = DateTime.MinValue;

        [DataMember]
        public DateTime? LastRun { get; set; }

        [DataMember]
        public bool Fired { get; set; }

        /// <summary>
        /// Set for one pass when the activity was asked for through ForcedSchedules.
        /// </summary>
        [DataMember]
        public bool Force { get; set; }

        [DataMember]
        public bool RunOnStart { get; set; }

        /// <summary>
        /// True for the program's own items (saved to the shared file); false for the user's
        /// (saved per configuration).
        /// </summary>
        [DataMember]
        public bool SystemProcess { get; set; } = true;

        [DataMember]
        public string ExecutePath { get; set; } = string.Empty;

        [DataMember]
        public string ExecuteParameters { get; set; } = string.Empty;

        [DataMember]
        public string WinProcessName { get; set; } = string.Empty;

        [DataMember]
        public List<ScheduleFlagsEnum> Flags { get; set; } = new List<ScheduleFlagsEnum>();

        public override string ToString() => ScheduleName;

        public object Clone()
        {
            ScheduleItem ret = (ScheduleItem)MemberwiseClone();
            ret.Flags = Flags == null ? new List<ScheduleFlagsEnum>() : new List<ScheduleFlagsEnum>(Flags);
            return ret;
        }
    }

    /// <summary>
    /// The program's schedule (ProgramStorage.ProgramScheduler): the program's own items from the
    /// shared file and the user's from the configuration's file, and the activities asked to run
    /// now.
    /// </summary>
    [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    [Serializable]
    public class Scheduler
    {
        [NonSerialized]
        private Queue<ScheduleActivityEnum> forcedSchedules;

        /// <summary>
        /// When the schedule was written; a user file older than the shared one is set aside.
        /// </summary>
        [DataMember]
        public DateTime LastUpdate { get; set; } = DateTime.MinValue;

        [DataMember]
        public List<ScheduleItem> ScheduleItems { get; set; } = new List<ScheduleItem>();

        /// <summary>The schedule as a tree for the settings dialog: one child node per item, named by its id.</summary>
        public System.Windows.Forms.TreeNode RootNode
        {
            get
            {
                var root = new System.Windows.Forms.TreeNode(nameof(Scheduler)) { Name = nameof(Scheduler) };
                foreach (ScheduleItem item in ScheduleItems)
                    root.Nodes.Add(item.ScheduleId.ToString(), item.ScheduleName);
                return root;
            }
        }

        /// <summary>
        /// Activities to run at the next pass whatever their time. Not saved.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        [JsonIgnore]
        public Queue<ScheduleActivityEnum> ForcedSchedules => forcedSchedules ?? (forcedSchedules = new Queue<ScheduleActivityEnum>());

        /// <summary>
        /// The first item of the activity, or null.
        /// </summary>
        public ScheduleItem this[ScheduleActivityEnum activity] => ScheduleItems.FirstOrDefault(i => i != null && i.Activity == activity);

        /// <summary>
        /// The item with the id, or null.
        /// </summary>
        public ScheduleItem this[Guid scheduleId] => ScheduleItems.FirstOrDefault(i => i != null && i.ScheduleId == scheduleId);

        /// <summary>
        /// Stores a copy of the item, in place of the item with the same id.
        /// </summary>
        public void AddItem(ScheduleItem item)
        {
            if (item == null)
            {
                return;
            }
            ScheduleItem copy = (ScheduleItem)item.Clone();
            int index = ScheduleItems.FindIndex(i => i != null && i.ScheduleId == item.ScheduleId);
            if (index >= 0)
            {
                ScheduleItems[index] = copy;
            }
            else
            {
                ScheduleItems.Add(copy);
            }
        }

        /// <summary>
        /// Takes in the items of another schedule (the user's), each replacing the item with its id.
        /// </summary>
        public void Merge(Scheduler other)
        {
            if (other?.ScheduleItems == null)
            {
                return;
            }
            foreach (ScheduleItem item in other.ScheduleItems)
            {
                AddItem(item);
            }
        }

        /// <summary>
        /// Drops the user's items (before another user's are merged in).
        /// </summary>
        public void CleanUser()
        {
            ScheduleItems.RemoveAll(i => i == null || !i.SystemProcess);
        }

        /// <summary>
        /// Makes the list safe to run: no empty or repeated entries, an id for each, a flag list,
        /// and no span below the item's minimum.
        /// </summary>
        public void SafetyCheck()
        {
            if (ScheduleItems == null)
            {
                ScheduleItems = new List<ScheduleItem>();
            }
            HashSet<Guid> ids = new HashSet<Guid>();
            for (int i = 0; i < ScheduleItems.Count; i++)
            {
                ScheduleItem item = ScheduleItems[i];
                if (item == null || (item.ScheduleId != Guid.Empty && !ids.Add(item.ScheduleId)))
                {
                    ScheduleItems.RemoveAt(i--);
                    continue;
                }
                if (item.ScheduleId == Guid.Empty)
                {
                    item.ScheduleId = Guid.NewGuid();
                    ids.Add(item.ScheduleId);
                }
                if (item.Flags == null)
                {
                    item.Flags = new List<ScheduleFlagsEnum>();
                }
                if (item.MinimumSpanTime > 0 && item.SpanTime < item.MinimumSpanTime)
                {
                    item.SpanTime = item.MinimumSpanTime;
                }
            }
        }

        /// <summary>
        /// The program's own items, to save to the shared file.
        /// </summary>
        public Scheduler GetSystemProcess() => Select(true);

        /// <summary>
        /// The user's items, to save to the configuration's file.
        /// </summary>
        public Scheduler GetUserProcess() => Select(false);

        private Scheduler Select(bool systemProcess)
        {
            return new Scheduler
            {
                LastUpdate = LastUpdate,
                ScheduleItems = ScheduleItems.Where(i => i != null && i.SystemProcess == systemProcess).Select(i => (ScheduleItem)i.Clone()).ToList()
            };
        }
    }
}
