/*
 * Carries one rig status snapshot: CAT software, selected rig, emission and modulation types,
 * mode, on-air and split flags, and the VFO list. It gives each instance a message id stamped with
 * the creation time, derives the active VFO ids from that list, and renders the whole state as a
 * single text line.
 */
using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{

    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class CatStatus : ICloneable
    {

        [DataMember]
        public string MessageId { get; } = string.Empty;

        [DataMember]
        public CATSoftwareEnum CATSoftware { get; set; }

        [DataMember]
        public VFOList VfoList { get; set; } = new VFOList();

        /// <summary>
        /// Defaults to 1, and a new snapshot starts with Alive true.
        /// </summary>
        [DataMember]
        public int SelectedRig { get; set; } = 1;

        [DataMember]
        public EmissionTypeEnum EmissionType { get; set; }

        [DataMember]
        public ModulationTypeEnum ModulationType { get; set; }

        [DataMember]
        public Mode Mode { get; set; }

        [DataMember]
        public bool OnAir { get; set; }

        [DataMember]
        public bool Split { get; set; }

        [DataMember]
        public bool Alive { get; set; } = true;

        [DataMember]
        public bool Updated { get; set; }

        /// <summary>
        /// Built again on each read from the VFO entries whose Valid is true, in list order. The
        /// returned list is new each time, so changing it has no effect on VfoList.
        /// </summary>
        [DataMember]
        public List<VFOEnum> ActiveVFO
        {
            get
            {
                var result = new List<VFOEnum>();

                foreach (var vfo in VfoList)
                {
                    if (vfo.Valid)
                        result.Add(vfo.VfoId);
                }

                return result;
            }
        }

        public CatStatus()
        {
            // The id is a fixed prefix plus the current UTC time in a fixed format, so two
            // snapshots made within the same time step get the same id.
            MessageId = dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499476) + DateTime.UtcNow.ToString(dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499484));
        }

        public override string ToString()
        {

            try
            {
                // Each VFO is appended after the fixed fields with its own separator. Any error is
                // logged and yields an empty string instead of a partial line.
                string r_ = CATSoftware.ToString() + dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499444) + SelectedRig +
                     dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499465) + EmissionType + dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499544) + ModulationType +
                     dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499556) +
                     OnAir + dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499506) + Split;

                foreach (var vfo in VfoList)
                {
                    r_ += dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499528) + vfo;
                }
                return r_;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                return string.Empty;
            }
        }

        public virtual object Clone()
        {
            // Shallow copy: the clone shares the same VfoList and Mode objects, so changing a VFO
            // through either copy changes both.
            return MemberwiseClone() as CatStatus;
        }
    }
}
