using System;
using System.Collections.Generic;
using System.Windows;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Configuration
{
    public class WebpageConfiguration : ICloneable
    {
        //      Members
        private bool mEnabled = false;
        private bool mExportAsCSVSelected = false;
        private bool mNoTimeDisplay = false;
        private bool mEnableFtp = false;
        private bool mLocalFtp = false;
        private bool mUseSFTP = false;

        private Guid webpageId = Guid.Empty;
        private string mSourceFile = string.Empty;
        private string mOutPutFolder = string.Empty;
        private string mOutputFileName = string.Empty;
        /// <summary>
        /// Default of 300 seconds, so a new configuration exports every 5 minutes.
        /// </summary>
        private int mRefreshInterval = 300;
        /// <summary>
        /// A new configuration exports the last 100 QSOs unless changed.
        /// </summary>
        private int mExportRange = 100;
        private string mFtpServer = string.Empty;
        /// <summary>
        /// 21 is the standard FTP control port. Switching UseSFTP does not change this value.
        /// </summary>
        private int mFtpPort = 21;
        private string mUserName = string.Empty;
        private string mPassword = string.Empty;
        private string mRemoteFolder = string.Empty;
        private string mRemoteFileName = string.Empty;

        /// <summary>
        /// Starts as an empty list, not null, so callers can add fields without a null check. Clone
        /// shares this instance (see Clone).
        /// </summary>
        private List<string> mExportFields = new List<string>();

        #region Constructor
        public WebpageConfiguration()
        {
        }
        #endregion

        #region Properties

        [DataMember]
        public Guid WebpageId
		{
			get { return webpageId; } 
			set { webpageId = value; }
		}


        [DataMember]
        public bool Enabled
        {
            get { return mEnabled; }
            set { mEnabled = value; }
        }

        [DataMember]
        public bool ExportAsCSV
        {
            get { return mExportAsCSVSelected; }
            set { mExportAsCSVSelected = value; }
        }

        [DataMember]
        public string SourceFile
        {
            get { return mSourceFile; }
            set { mSourceFile = value; }
        }

        [DataMember]
        public string OutputFolder
        {
            get { return mOutPutFolder; }
            set { mOutPutFolder = value; }
        }

        [DataMember]
        public string OutputFileName
        {
            get { return mOutputFileName; }
            set { mOutputFileName = value; }
        }

        /// <summary>
        /// Export interval in seconds
        /// </summary>
        [DataMember]
        public int RefreshInterval
        {
            get { return mRefreshInterval; }
            set { mRefreshInterval = value; }
        }

        /// <summary>
        /// Number of QSOs to export
        /// </summary>
        [DataMember]
        public int ExportRange
        {
            get { return mExportRange; }
            set { mExportRange = value; }
        }

        /// <summary>
        /// Timestamp will be omitted in export of the red table if True
        /// </summary>
        [DataMember]
        public bool NoTimeDisplay
        {
            get { return mNoTimeDisplay; }
            set { mNoTimeDisplay = value; }
        }


        /// <summary>
        /// Enabel / Disable FTP for up loading the export file
        /// </summary>
        [DataMember]
        public bool EnableFtp
        {
            get { return mEnableFtp; }
            set { mEnableFtp = value; }
        }


        /// <summary>
        /// Select to copy to a local FTP server folder
        /// </summary>
        [DataMember]
        public bool LocalFtp
        {
            get { return mLocalFtp; }
            set { mLocalFtp = value; }
        }

        /// <summary>
        /// Ftp server address if EnableFTP is check
        /// </summary>
        [DataMember]
        public string FtpServer
        {
            get { return mFtpServer; }
            set { mFtpServer = value; }
        }

        /// <summary>
        /// FTP server address Port number
        /// </summary>
        [DataMember]
        public int FtpPort
        {
            get { return mFtpPort; }
            set { mFtpPort = value; }

        }
        
        /// <summary>
        /// Directory on on the FTP Server where the file to be uploaded if EnableFTP is checked
        /// </summary>
        [DataMember]
        public string RemoteFolder
        {
            get { return mRemoteFolder; }
            set { mRemoteFolder = value; }
        }

        /// <summary>
        /// Filename reserved for the filename on the FTP server
        /// </summary>
        [DataMember]
        public string RemoteFileName
        {
            get { return mRemoteFileName; }
            set { mRemoteFileName = value; }
        }

        /// <summary>
        /// Username must be filled when EnableFTP is checked
        /// </summary>
        [DataMember]
        public string FtpUserName
        {
            get { return mUserName; }
            set { mUserName = value; }
        }

        /// <summary>
        /// Password must be filled when EnableFTP is checked
        /// </summary>
        [DataMember]
        public string FtpPassword
        {
            get { return mPassword; }
            set { mPassword = value; }
        }


        /// <summary>
        /// List of fields that have to be included in the export file.
        /// </summary>
        [DataMember]
        public List<string> ExportFields
        {
            get { return mExportFields; }
            // Replaces the reference. Assigning null here leaves ExportFields null for every later
            // reader.
            set { mExportFields = value; }
        }

        /// <summary>
        /// Use SFTP
        /// </summary>
        [DataMember]
        public bool UseSFTP
        {
            get { return mUseSFTP; }
            set { mUseSFTP = value; }
        }


        #endregion

        #region Public Methods
        // Deze methode maakt een (shallow copy). objecten in references worden niet gecloned!
        public object Clone()
        {
            // The clone shares the ExportFields list with the original, so adding or removing a
            // field on one also changes the other. The string, bool, int and Guid members are
            // independent after cloning.
            return MemberwiseClone() as WebpageConfiguration;
        } 
        #endregion
    }
}
