/*
 * Holds the details of one file upload: its file name and path, a process name, code and two ids,
 * and the receiving branch and server ids. The string fields start empty and the int fields start
 * at zero. Each property reads or writes its field directly, with no check on the value.
 */
namespace Cylavik.DTS.UI.Class
{
    public class Upload
    {
        #region ATTRIBUTE

        /// <summary>
        /// Strings start as the empty string rather than null, so reading a property before setting
        /// it gives empty text.
        /// </summary>
        private string filename = string.Empty;
        private string filepath = string.Empty;
        private string processName = string.Empty;
        private string processMa = string.Empty;
        /// <summary>
        /// The ints default to zero until a caller sets them.
        /// </summary>
        private int processId;
        private int processIdClient;
        private int branchIdReceive;
        private int idServerReceive;

        #endregion

        #region PROPERTIES

        public string FileName
        {
            get { return filename; }
            set { filename = value; }
        }

        public string FilePath
        {
            get { return filepath; }
            set { filepath = value; }
        }

        public string ProcessName
        {
            get { return processName; }
            set { processName = value; }
        }

        public string ProcessMa
        {
            get { return processMa; }
            set { processMa = value; }
        }

        public int ProcessId
        {
            get { return processId; }
            set { processId = value; }
        }

        public int ProcessIdClient
        {
            get { return processIdClient; }
            set { processIdClient = value; }
        }

        public int BranchIdReceive
        {
            get { return branchIdReceive; }
            set { branchIdReceive = value; }
        }

        public int IdServerReceive
        {
            get { return idServerReceive; }
            set { idServerReceive = value; }
        }

        #endregion
    }
}
