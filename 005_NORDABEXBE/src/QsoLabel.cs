/*
 * Gathers one station's contacts (LabelData entries) under a single label and derives label-level
 * values from them. BandList, GridList, ModeList, QsLRequired and Printed are recomputed from
 * Contacts on every read. ReadData instead copies aggregated comments, route, notes, QSL messages,
 * via, manager, address and name into stored properties, so it has to run after Contacts is filled
 * and again after it changes. Clone gives the copy its own contact list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;

namespace NORDABEX.BE
{
    public class QsoLabel : ICloneable
    {
        /// <summary>
        /// The property initializer runs before this body, so every new label gets a fresh Guid
        /// instead of Guid.Empty.
        /// </summary>
        public QsoLabel()
        {
            QsoLabelId = Guid.NewGuid();
        }

        [DataMember]
        public Guid QsoLabelId { get; set; } = Guid.Empty;

        [DataMember]
        public string Callsign { get; set; } = string.Empty;

        [DataMember]
        public string Name { get; set; } = string.Empty;

        [DataMember]
        public string StationCallsign { get; set; } = string.Empty;

        [DataMember]
        public List<LabelData> Contacts { get; set; } = new();

        [DataMember]
        public string Address { get; set; } = string.Empty;
        [DataMember]
        public string Manager { get; set; } = string.Empty;
        [DataMember]
        public string ManagerAddress { get; set; } = string.Empty;

        [DataMember]
        public bool Verified { get; set; } = false;
 
        [DataMember]
        public string QslMsg { get; set; } = string.Empty;

        [DataMember]
        public string QslVia { get; set; } = string.Empty;

        [DataMember]
        public string Notes { get; set; } = string.Empty;

        [DataMember]
        public List<string> Comments { get; set; } = new();

        [DataMember]
        public QslRouteEnum QslRoute { get; set; }

        [DataMember]
        public bool RequireContribution { get; set; }

        [DataMember]
        public bool RequireSase { get; set; }

        [DataMember]
        public bool LastLabel { get; set; }

        /// <summary>
        /// Bands are upper-cased before the duplicate check, so "20m", "20M", "40m" yield "20M",
        /// "40M". Order follows first appearance in Contacts, and blank bands are skipped.
        /// </summary>
        public List<string> BandList
        {
            get
            {
                List<string> retList = new();
                foreach (LabelData label in Contacts)
                {
                    if (!string.IsNullOrWhiteSpace(label.Qso.Band) && !retList.Contains(label.Qso.Band.ToUpper()))
                        retList.Add(label.Qso.Band.ToUpper());
                }
                return retList;
            }
        }

        /// <summary>
        /// Works like BandList: distinct upper-cased grid squares in contact order, with blanks
        /// skipped.
        /// </summary>
        public List<string> GridList
        {
            get
            {
                List<string> retList = new();
                foreach (LabelData label in Contacts)
                {
                    if (!string.IsNullOrWhiteSpace(label.Qso.Gridsquare) && !retList.Contains(label.Qso.Gridsquare.ToUpper()))
                        retList.Add(label.Qso.Gridsquare.ToUpper());
                }
                return retList;
            }
        }


        /// <summary>
        /// Only contacts whose mode reports IsValid contribute. Any merging of repeated modes is
        /// left to Modes.AddMode.
        /// </summary>
        public Modes ModeList
        {
            get
            {
                Modes retList = new();
                foreach (LabelData label in Contacts)
                {
                    if (label.Qso.Mode.IsValid)
                        retList.AddMode(label.Qso.Mode.RadioModeName);
                }
                return retList;
            }
        }

        /// <summary>
        /// Each section sits in its own try block, so an exception is logged and only that
        /// section's value is left incomplete. The later sections still run.
        /// </summary>
        public void ReadData()
        {
            try
            {
                // Replaces the list rather than clearing it, so a clone that shared the old
                // Comments list is not affected.
                Comments = new List<string>();
                foreach (LabelData label in Contacts)
                {
                    if (!string.IsNullOrWhiteSpace(label.Qso.Comment) && !Comments.Contains(label.Qso.Comment.Trim()))
                        Comments.Add(label.Qso.Comment.Trim());
                }
            }
            catch (Exception ex) { LogWriter.Write(ex); }
            try
            {
                // The route becomes the greatest enum value among the contacts. It stays LOTW when
                // Contacts is empty or no contact ranks above LOTW.
                QslRouteEnum route = QslRouteEnum.LOTW;
                foreach (LabelData label in Contacts)
                {
                    route = label.QslRoute > route ? label.QslRoute : route;
                }
                QslRoute = route;
            }
            catch (Exception ex) { LogWriter.Write(ex); }
            try
            {
 
                // Notes are rebuilt from scratch as distinct trimmed lines, one per line. The end
                // is then trimmed with the newline.
                Notes = string.Empty;
                List<string> notesList = new();
                foreach (LabelData label in Contacts)
                {
                    if (!string.IsNullOrWhiteSpace(label.Qso.Notes) && !notesList.Contains(label.Qso.Notes.Trim()))
                        notesList.Add(label.Qso.Notes.Trim());
                }

                foreach (string note in notesList)
                {
                    Notes += $"{note}{Environment.NewLine}";
                }
                Notes = Notes.TrimEnd(Environment.NewLine);
            }
            catch (Exception ex) { LogWriter.Write(ex); }
            try
            {
                // Each distinct trimmed message is followed by a newline, including the last one.
                // QslMsg ends up empty when no contact has a message.
                QslMsg = string.Empty;
                List<string> msgList = new();
                foreach (LabelData label in Contacts)
                {
                    if (!string.IsNullOrWhiteSpace(label.Qso.QslMsg) && !msgList.Contains(label.Qso.QslMsg.Trim()))
                        msgList.Add(label.Qso.QslMsg.Trim());
                }
                foreach (string msg in msgList)
                {
                    QslMsg += $"{msg}{Environment.NewLine}";
                }
            }
            catch (Exception ex) { LogWriter.Write(ex); }
            try
            {
                // Starts from the lines already in QslVia, so earlier via entries are kept.
                // Calling this again does not repeat a via that is already present.
                List<string> viaList = QslVia.Split(new[] {Environment.NewLine}, StringSplitOptions.RemoveEmptyEntries).ToList();
                QslVia = string.Empty;
                foreach (LabelData label in Contacts)
                {
                    if (!string.IsNullOrWhiteSpace(label.Qso.QslVia) && !viaList.Contains(label.Qso.QslVia.Trim()))
                        viaList.Add(label.Qso.QslVia.Trim());
                }
                foreach (string via in viaList)
                {
                    QslVia += $"{via}{Environment.NewLine}";
                }
                QslVia = QslVia.TrimEnd(Environment.NewLine);
            }
            catch (Exception ex) { LogWriter.Write(ex); }
            try
            {
                // The last non-blank manager in list order wins, trimmed and upper-cased. With
                // none, Manager is set to empty.
                string manager = string.Empty;
                foreach (LabelData label in Contacts)
                {
                    manager = !string.IsNullOrWhiteSpace(label.Manager) ? label.Manager.Trim().ToUpper() : manager;
                }
                Manager = manager;
            }
            catch (Exception ex) { LogWriter.Write(ex); }
            try
            {
                // Contacts are sorted newest first by QsoDate, and the first non-blank address is
                // taken. If no contact has one, Address keeps its previous value.
                foreach (LabelData label in (from c in Contacts orderby c.Qso.QsoDate descending select c))
                {
                    if (!string.IsNullOrWhiteSpace(label.Qso.Address))
                    {
                        Address = label.Qso.Address;
                        break;
                    }
                }
            }
            catch (Exception ex) { LogWriter.Write(ex); }
            try
            {
                // Same newest-first search as for Address. Name is unchanged when every contact's
                // name is blank.
                foreach (LabelData label in (from c in Contacts orderby c.Qso.QsoDate descending select c))
                {
                    if (!string.IsNullOrWhiteSpace(label.Qso.Name))
                    {
                        Name = label.Qso.Name;
                        break;
                    }
                }
            }
            catch (Exception ex) { LogWriter.Write(ex); }
        }


        /// <summary>
        /// True as soon as any contact's received status is not Verified. The loop continues, but
        /// the result cannot revert to false. An empty list gives false.
        /// </summary>
        public bool QsLRequired
        {
            get 
            {
                bool req = false;
                foreach(LabelData label in Contacts)
                {
                    req = label.Qso.QslReceived != ReceivedStatusEnum.Verified ? true : req;
                }
                return req;
            }
        }

        /// <summary>
        /// A single Failed or NotSent contact makes the label unprinted. An empty Contacts list
        /// counts as printed.
        /// </summary>
        public bool Printed
        {
            get
            {
                foreach (LabelData label in Contacts)
                {
                    if (label.Printed == LabelPrintEnum.Failed || label.Printed == LabelPrintEnum.NotSent)
                        return false;
                }
                return true;
            }
        }


        /// <summary>
        /// MemberwiseClone copies the strings, flags and list references. Contacts is then replaced
        /// with a new list of cloned LabelData, so edits to the copy's contacts leave the original
        /// untouched. Comments still refers to the same list until ReadData replaces it.
        /// </summary>
        public object Clone()
        {
            QsoLabel retClone = MemberwiseClone() as QsoLabel;
            retClone.Contacts = new List<LabelData>();
            foreach (LabelData label in Contacts)
            {
                retClone.Contacts.Add((LabelData)label.Clone());
            }
            return retClone;
        }
    }
}
