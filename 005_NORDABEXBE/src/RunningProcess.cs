/*
 * Describes a running process by a code, a unique id, a UTC start time, a blocking flag, display
 * colors, an upper-case group and a process type. The constructor fills every property, so the
 * field defaults below only show the type's starting values. Clone returns a shallow copy that
 * keeps the same ProcessId.
 */
using NORDABEX.Common;
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    /// <summary>
    /// Running process
    /// </summary>
    public class RunningProcess: ICloneable
    {
        #region CONSTRUCTORS
        #endregion  //CONSTRUCTORS

        #region PROPERTIES

        /// <summary>
        /// Backing field for Blocking; it has no initializer and is always set by the constructor.
        /// </summary>
        private Boolean _blocking;

        private string _processCode = string.Empty;

        [DataMember()]
        public string ProcessCode
        {
            get
            {
                return _processCode;
            }
            set
            {
                _processCode = value;
            }
        }

        private Guid _processId = Guid.Empty;

        [DataMember()]
        public Guid ProcessId
        {
            get
            {
                return _processId;
            }
            set
            {
                _processId = value;
            }
        }

        /// <summary>
        /// DateTime.MinValue is replaced by DateTime.UtcNow in the constructor.
        /// </summary>
        private DateTime _startTime = DateTime.MinValue;

        [DataMember()]
        public DateTime StartTime
        {
            get
            {
                return _startTime;
            }
            set
            {
                _startTime = value;
            }
        }

        [DataMember()]
        public bool Blocking
        {
            get
            {
                return _blocking;
            }
            set
            {
                _blocking = value;
            }
        }

        /// <summary>
        /// White here and Black for the fore color are both overwritten by the constructor
        /// arguments.
        /// </summary>
        private System.Drawing.Color _backColor = System.Drawing.Color.White;
        [DataMember()]
        public System.Drawing.Color BackColor
        {
            get{ return _backColor; }
            set{ _backColor = value; }
        }

        private Color _foreColor = System.Drawing.Color.Black;
        [DataMember()]
        public Color ForeColor
        {
            get{ return _foreColor; }
            set{ _foreColor = value; }
        }

        private string _processGroup = string.Empty;
        [DataMember()]
        public string ProcessGroup
        {
            get { return _processGroup; }
            set { _processGroup = value; }
        }

        /// <summary>
        /// Application is the starting value until the constructor assigns processType.
        /// </summary>
        private RunningProcessType _processTupe = RunningProcessType.Application;
        [DataMember()]
        public RunningProcessType ProcessType
        {
            get { return _processTupe; }
            set { _processTupe = value; }
        }

        #endregion  //PROPERTIES

        #region COSTRUTTORI
        /// <summary>
        /// Every call creates a new ProcessId and stamps the current UTC time. A null group becomes
        /// empty, and the group is upper-cased, so "sync" is stored as "SYNC".
        /// </summary>
        public RunningProcess(string processCode, Color backColor, Color foreColor, Boolean blocking, RunningProcessType processType, string processGroup="")
        {
            ProcessCode = processCode;
            ProcessId = Guid.NewGuid();
            StartTime = DateTime.UtcNow;
            Blocking = blocking;
            BackColor = backColor;
            ForeColor = foreColor;
            ProcessGroup = (processGroup ?? string.Empty).ToUpper();
            ProcessType = processType;
        }
        #endregion  //COSTRUTTORI

        #region METODI
        /// <summary>
        /// Return a clone
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Every field is a value type, an enum or an immutable string, so the shallow copy
            // shares no mutable state. It keeps the same ProcessId and StartTime as the original.
            RunningProcess rp = this.MemberwiseClone() as RunningProcess;
            return rp;
        }

        #endregion //METODI
    }
}
