/*
 * Holds a single process-wide copy of the logged-in user's details, the branch pairing, transfer
 * settings and proxy settings in static fields behind plain get/set properties, with no validation
 * or locking. Each value is whatever was last assigned; strings start null, ints 0 and bools false
 * until set. ActionLog parses Id with int.Parse and checks LuuLichSuGoiTin, so these properties
 * must be filled after login, before such calls.
 */
using System.Security.Principal;
using Cylavik.DTS.UI.Class;


    public static class UserLoginClass
    {
        /// <summary>
        /// Kept as text, yet ActionLog passes it to int.Parse for every transfer row, so it must
        /// hold an integer such as "42" before any transfer is logged.
        /// </summary>
        private static string id;
        private static string username;
        /// <summary>
        /// Stored exactly as assigned; nothing in this class transforms or clears it.
        /// </summary>
        private static string password;
        private static string name;
        private static string address;
        private static string email;
        private static string phone;
        private static string note;
        private static string create_Date;
        private static string _status;
        private static string _pcname;
        private static string mabranch;
        private static string branchkey;
        private static string idserverreceive;
        private static string idserversent;
        private static string branchpassword;
        /// <summary>
        /// Both branch ids start at 0 and are copied into every transfer and detail log row, so
        /// they must be set before logging.
        /// </summary>
        private static int branchidreceive;
        private static int branchidsent;
        /// <summary>
        /// False until set; nothing here derives it from the server ids.
        /// </summary>
        private static bool idserverisnhnn;
        private static int solanguilailaineuloi;
        private static string diachiwebservice;
        private static string _folder;
        /// <summary>
        /// Defaults to false, which makes TransferLogDetail return without writing anything.
        /// </summary>
        private static bool luulichsugoitin;
        private static int time;
        private static bool tudongtruyennhan;
        private static bool tn_kiemtratoanvendulieu;
        private static bool tn_tuthietdat;
        /// <summary>
        /// No range check: 0, negative or very large sizes are stored as given.
        /// </summary>
        private static int tn_kichcogoi;
        private static int tn_sotientrinh;
        private static string madangky;
        private static int processid;
        private static string processma;
        /// <summary>
        /// Separate from processid: TransferLog writes this client value into the record's
        /// ProcessId, not the value of the ProcessId property.
        /// </summary>
        private static int processid_client;
        private static string ip;
        private static string domain;
        private static bool proxy_use;
        private static string proxy_address;
        private static string proxy_port;
        private static bool proxy_bypass;
        /// <summary>
        /// The array reference is stored and returned as is, so editing the returned array changes
        /// the shared list; null until assigned.
        /// </summary>
        private static string[] bypasslist;
        private static bool proxy_account;
        private static string proxy_username;
        private static string proxy_password;

        //Login Info
        public static string Id
        {
            // No trimming or validation on assignment; the last writer wins for the whole process.
            set { id = value; }
            get { return id; }
        }
        public static string Username
        {
            set { username = value; }
            get { return username; }
        }
        public static string Password
        {
            set { password = value; }
            get { return password; }
        }
        public static string Name
        {
            set { name = value; }
            get { return name; }
        }
        public static string Address
        {
            set { address = value; }
            get { return address; }
        }
        public static string Email
        {
            set { email = value; }
            get { return email; }
        }
        public static string Phone
        {
            set { phone = value; }
            get { return phone; }
        }
        public static string Note
        {
            set { note = value; }
            get { return note; }
        }
        public static string Create_Date
        {
            set { create_Date = value; }
            get { return create_Date; }
        }
        /// <summary>
        /// This lower-case name wraps _status; the value is a free-form string.
        /// </summary>
        public static string status
        {
            set { _status = value; }
            get { return _status; }
        }
        public static string pcname
        {
            set { _pcname = value; }
            get { return _pcname; }
        }

        public static string MaBranch
        {
            set { mabranch = value; }
            get { return mabranch; }
        }

        public static string BranchKey
        {
            set { branchkey = value; }
            get { return branchkey; }
        }
        /// <summary>
        /// The string server ids and the int branch ids are stored apart; nothing here keeps them
        /// in step.
        /// </summary>
        public static string IdServerSent
        {
            get { return idserversent; }
            set { idserversent = value; }
        }

        // --------------------------------------------------------------------
        // Receive qua ben kia
        // --------------------------------------------------------------------
        public static string IdServerReceive
        {
            get { return idserverreceive; }
            set { idserverreceive = value; }
        }


        public static string BranchPassword
        {
            get { return branchpassword; }
            set { branchpassword = value; }
        }
        public static int BranchIdReceive
        {
            get { return branchidreceive; }
            set { branchidreceive = value; }
        }

        // --------------------------------------------------------------------
        // Sent qua ben kia
        // --------------------------------------------------------------------
        public static int BranchIdSent
        {
            get { return branchidsent; }
            set { branchidsent = value; }
        }
        public static bool IdServerIsNHNN
        {
            get { return idserverisnhnn; }
            set { idserverisnhnn = value; }
        }

        // --------------------------------------------------------------------
        // Setting
        // --------------------------------------------------------------------
        public static int SoLanGuiLaiNeuLoi
        {
            get { return solanguilailaineuloi; }
            set { solanguilailaineuloi = value; }
        }
        /// <summary>
        /// Kept as a string, with no URL checks.
        /// </summary>
        public static string DiaChiWebService
        {
            get { return diachiwebservice; }
            set { diachiwebservice = value; }
        }
        /// <summary>
        /// This lower-case name wraps _folder; null until set, with no check that the path exists.
        /// </summary>
        public static string folder
        {
            get { return _folder; }
            set { _folder = value; }
        }
        public static bool LuuLichSuGoiTin
        {
            get { return luulichsugoitin; }
            set { luulichsugoitin = value; }
        }
        /// <summary>
        /// A plain int, 0 until set; no unit is applied here.
        /// </summary>
        public static int Time
        {
            get { return time; }
            set { time = value; }
        }
        public static bool TuDongTruyenNhan
        {
            get { return tudongtruyennhan; }
            set { tudongtruyennhan = value; }
        }
        public static bool TN_KiemTraToanVenDuLieu
        {
            get { return tn_kiemtratoanvendulieu; }
            set { tn_kiemtratoanvendulieu = value; }
        }
        public static bool TN_TuThietDat
        {
            get { return tn_tuthietdat; }
            set { tn_tuthietdat = value; }
        }
        public static int TN_KichCoGoi
        {
            get { return tn_kichcogoi; }
            set { tn_kichcogoi = value; }
        }
        public static int TN_SoTienTrinh
        {
            get { return tn_sotientrinh; }
            set { tn_sotientrinh = value; }
        }
        public static string MaDangKy
        {
            get { return madangky; }
            set { madangky = value; }
        }
        /// <summary>
        /// Independent of ProcessIdClient; setting one does not change the other.
        /// </summary>
        public static int ProcessId
        {
            get { return processid; }
            set { processid = value; }
        }
        public static string ProcessMa
        {
            get { return processma; }
            set { processma = value; }
        }

        public static int ProcessIdClient
        {
            get { return processid_client; }
            set { processid_client = value; }
        }

        public static string IP
        {
            get { return ip; }
            set { ip = value; }
        }
        public static string Domain
        {
            get { return domain; }
            set { domain = value; }
        }

        /// <summary>
        /// Each proxy flag is a separate bool; nothing here ties Proxy_Bypass or Proxy_Account to
        /// Proxy_Use.
        /// </summary>
        public static bool Proxy_Use
        {
            get { return proxy_use; }
            set { proxy_use = value; }
        }
        public static string Proxy_Address
        {
            get { return proxy_address; }
            set { proxy_address = value; }
        }
        /// <summary>
        /// The port is held as text and is not parsed or checked here.
        /// </summary>
        public static string Proxy_Port
        {
            get { return proxy_port; }
            set { proxy_port = value; }
        }
        public static bool Proxy_Bypass
        {
            get { return proxy_bypass; }
            set { proxy_bypass = value; }
        }
        public static string[] BypassList
        {
            get { return bypasslist; }
            set { bypasslist = value; }
        }
        public static bool Proxy_Account
        {
            get { return proxy_account; }
            set { proxy_account = value; }
        }
        public static string Proxy_Username
        {
            get { return proxy_username; }
            set { proxy_username = value; }
        }
        /// <summary>
        /// Returned exactly as stored, like the other proxy fields.
        /// </summary>
        public static string Proxy_Password
        {
            get { return proxy_password; }
            set { proxy_password = value; }
        }
    }
