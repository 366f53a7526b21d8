/*
 * Collects the program's fixed values as nested classes inside one outer class. These cover
 * Vietnamese user-facing messages and format templates, integer status and type codes, string keys
 * for configuration, sequence and parameter lookups, connection-string and Oracle SQL templates,
 * keyboard shortcuts and menu function codes. Nothing here holds state or runs logic; callers read
 * the members directly, and templates containing {n} placeholders are composite format strings for
 * string.Format. Integer codes are grouped by class and values repeat between groups, so a stored
 * number only means something together with the group it was written from.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Cylavik.DTS.Core.Common
{
    /// <summary>
    /// Holds only nested classes. All but one hold const fields; the C# compiler copies a const's
    /// value into every assembly that references it at build time. Changing a value here therefore
    /// reaches other assemblies only after they are rebuilt. PPQLDUOC is the one exception: its
    /// read-only properties are read at run time.
    /// </summary>
    public class Constant
    {
        #region Database

        /// <summary>
        /// Messages for database backup and restore. Each operation has three: success, failure,
        /// and an error raised while the operation was running.
        /// </summary>
        public class Database
        {
            public const string BACKUP_SUCCESS = "Sao lưu sơ sở dữ liệu thành công.";
            public const string BACKUP_FAIL = "Sao lưu sơ sở dữ liệu thất bại.";
            public const string ERROR_BACKUP = "Có lỗi xảy ra trong quá trình Sao lưu cơ sở dữ liệu.";

            /// <summary>
            /// Unlike BACKUP_SUCCESS, this success text also asks the user to close and restart the
            /// program so it runs correctly after the restore.
            /// </summary>
            public const string RESTORE_SUCCESS = "Phục hồi sơ sở dữ liệu thành công ! Để chương trình chạy chính xác, bạn vui lòng tắt và chạy lại chương trình !";
            public const string RESTORE_FAIL = "Phục hồi sơ sở dữ liệu thất bại.";
            public const string ERROR_RESTORE = "Có lỗi xảy ra trong quá trình Phục hồi cơ sở dữ liệu.";
        }

        #endregion

        #region Hàm chung

        /// <summary>
        /// Dialog captions and confirmation prompts share this class with the session key names
        /// further down.
        /// </summary>
        public class Caption
        {
            /// <summary>
            /// Composite format with two slots joined by a dot after a fixed prefix:
            /// string.Format(CAPTION_EHMS, 2, 5) yields the prefix followed by "2.5". With fewer
            /// than two arguments, string.Format throws FormatException because the template refers
            /// to index 1.
            /// </summary>
            public const string CAPTION_EHMS = "eHMS {0}.{1}";
            /// <summary>
            /// The two yes/no prompts (close the application, log out) are complete sentences and
            /// take no format arguments.
            /// </summary>
            public const string CLOSED_APPLICATION = "Bạn có chắc chắn muốn đóng ứng dụng ?";
            public const string CONFIRM = "Xác nhận";
            public const string ERROR = "Lỗi";
            public const string INFORMATION = "Thông báo";
            public const string LOG_OUT = "Bạn có chắc chắn đăng xuất hệ thống ?";
            //session
            public const string SESSION = "SESSION";
            /// <summary>
            /// This key, SESSION above and the two keys below each hold text equal to their own
            /// field name. The stored text, not the field name, identifies the entry. Renaming a
            /// field is harmless, but editing a value stops lookups from finding entries written
            /// under the old text.
            /// </summary>
            public const string SESSION_IMAGE = "SESSION_IMAGE";
            public const string SESSION_TRANGTHAI = "SESSION_TRANGTHAI";
            public const string SESSION_KHOAPHONG = "SESSION_KHOAPHONG";
        }

        #endregion

        #region NguoiDung

        public class NguoiDung
        {
            public const string ACCOUNT_EMPTY = "Không có người dùng nào trong hệ thống.";
            public const string ACCOUNT_LOCK = "Người dùng đang bị khóa.";
            /// <summary>
            /// A single message covers both a wrong user name and a wrong password, so the text
            /// itself does not say which of the two failed.
            /// </summary>
            public const string ACCOUNT_INCORRECT = "Tên đăng nhập hoặc mật khẩu sai.";
            public const string ACCOUNT_NOT_APPLICATION = "Tài khoản của bạn không có quyền sử dụng trong ứng dụng này.";
            /// <summary>
            /// A lowercase fragment rather than a sentence; it reads correctly only when inserted
            /// into a longer message.
            /// </summary>
            public const string ACOUNT_LOGIN = "đăng nhập";
            // RegEx Email
            public const string PATH_EMAIL = "^[-a-zA-Z0-9_a_zA_Z0_9][-.a-zA-Z0-9_.\r\na_zA_Z0_9]*@[-.a-zA-Z0-9]+(\\.[-.a-zA-Z0-9]+)*\\." +
                                          @"(com|edu|info|gov|int|mil|net|org|biz|name|museum|coop|aero|pro|tv|[a-zA-Z]{2})$";
        }

        #endregion NguoiDung

        #region AdminObject

        /// <summary>
        /// Fixed values for the built-in administrator account: login name, password text and full
        /// display name. All three are consts, so every referencing assembly carries its own copy.
        /// </summary>
        public class AdminObject
        {
            public const string MATKHAU = "123456";
            public const string TENDANGNHAP = "Administrator";
            public const string TENDAYDU = "Quản trị hệ thống";
        }

        #endregion AdminObject

        #region Trang Thai

        /// <summary>
        /// Status codes stored as integers. Values are not unique across the class.
        /// TIEPNHAN_NGOAITRU and BENHAN_DANGDIEUTRI are both 5, TIEPNHAN_DONGLAPBENHAN and
        /// BENHAN_DANGTHANHTOAN are both 6, and HOATDONG and TINNHAN_DICHVU are both 1. A stored
        /// value therefore identifies a status only together with the kind of record it belongs to.
        /// Two constants with equal values cannot be case labels in the same switch, because C#
        /// rejects duplicate case values.
        /// </summary>
        public class TrangThai
        {
            /// <summary>
            /// The three BIENLAI_ codes occupy 18 to 20 but are listed out of numeric order: the
            /// last one listed has the lowest value, 18.
            /// </summary>
            public const int BIENLAI_DAHUY = 19;
            public const int BIENLAI_DATHANHTOAN = 20;
            public const int BIENLAI_DANGHOATDONG = 18;
            public const int GIUONG_DATRA = 17;
            public const int GIUONG_SUDUNG = 16;
            public const int HOATDONG = 1;
            public const int PHIEUDIEUTRI_CHUATONGHOP = 13;
            public const int PHIEUDIEUTRI_DATONGHOP = 14;
            public const int PHIEUDIEUTRI_DAXUATTHUOC = 15;
            /// <summary>
            /// Together with HOATDONG this gives the 0/1 pair. TINNHAN_DICHVU (1) and
            /// TIEPNHAN_CHUALAPBENHAN (2) sit in the same small range, so a plain 0/1 test does not
            /// tell these groups apart.
            /// </summary>
            public const int KHONGHOATDONG = 0;
            /// <summary>
            /// The TIEPNHAN_ codes run contiguously from 2 to 6. The BENHAN_ codes further down
            /// start at 5, so the two groups share 5 and 6.
            /// </summary>
            public const int TIEPNHAN_CHUALAPBENHAN = 2;
            public const int TIEPNHAN_DALAPBENHBAN = 3;

            public const int TIEPNHAN_HUYLAPBENHAN = 4;
            public const int TIEPNHAN_NGOAITRU = 5;

            public const int TIEPNHAN_DONGLAPBENHAN = 6;
            /// <summary>
            /// BENHAN_ codes run 5, 6, 7, 8 in the listed order, so comparing them numerically
            /// follows the order in which they appear here.
            /// </summary>
            public const int BENHAN_DANGDIEUTRI = 5;
            public const int BENHAN_DANGTHANHTOAN = 6;
            public const int BENHAN_DATHANHTOAN = 7;
            public const int BENHAN_DADONG = 8;

            public const int DALINH = 10;
            public const int TAOMOI = 9;
            /// <summary>
            /// 31 is the highest value in the class. Counting the overlaps noted above, every
            /// integer from 0 to 31 is already used by some member, so a new status with a distinct
            /// value has to go above 31.
            /// </summary>
            public const int DAXUAT = 31;

            /// <summary>
            /// The two XUATNHAPTHUOC_ codes, 21 and 22, are listed in reverse numeric order.
            /// </summary>
            public const int XUATNHAPTHUOC_CHOLINH = 22;
            public const int XUATNHAPTHUOC_BOSUNG = 21;

            #region Trạng thái Thẻ tín dụng
            /// <summary>
            /// The four EVENTCT_ codes cover 23 to 26, but the first one listed has the highest
            /// value (26); the rest follow 23, 24, 25.
            /// </summary>
            public const int EVENTCT_CHUALIENLAC = 26;
            public const int EVENTCT_DALIENLAC = 23;
            public const int EVENTCT_DAXACNHAN = 24;
            public const int EVENTCT_DASUDUNG = 25;
            #endregion
            #region Khóa dược
            /// <summary>
            /// KHOADUOC_ codes are not contiguous: 11 and 12 sit next to each other, while 27 and
            /// 28 were placed after the EVENTCT_ range.
            /// </summary>
            public const int KHOADUOC_DANHAP = 11;
            public const int KHOADUOC_DAXULY = 12;
            public const int KHOADUOC_DACHUYEN = 27;
            public const int KHOADUOC_DANHAN = 28;
            #endregion
            #region Hoạt động CRM
            /// <summary>
            /// CHUAHOATDONG (29) and KETTHUC (30) are separate from the HOATDONG/KHONGHOATDONG pair
            /// at 1 and 0, so code that checks the 0/1 pair does not match these values.
            /// </summary>
            public const int CHUAHOATDONG = 29;
            public const int KETTHUC = 30;
            #endregion

            #region Loại cấu hình tin nhắn
            /// <summary>
            /// These two message-configuration types reuse 1 and 2, which are also HOATDONG and
            /// TIEPNHAN_CHUALAPBENHAN in this class.
            /// </summary>
            public const int TINNHAN_DICHVU = 1;
            public const int TINNHAN_BENHAN = 2;

            #endregion
        }

        #endregion

        #region Kiểu xuất nhập thuốc

        /// <summary>
        /// Seven codes covering every value from 0 to 6 exactly once, listed out of numeric order:
        /// LINHTHUOC is 0 and KHAIBAOTTDUDAUKY is 6.
        /// </summary>
        public class KieuXuatNhap
        {
            public const int KHAIBAOTTDUDAUKY = 6;
            public const int LINHTHUOC = 0;
            public const int XUATKHOAKHAC = 4;
            public const int XUATSUDUNG = 1;
            public const int XUATTIEUHAO = 2;
            public const int XUATTRA = 3;
            public const int YCLINHTHUOC = 5;
        }

        #endregion

        #region GenID length

        public class GenIdLength
        {
            public const int ID = 6;
            public const int DATE = 2;
        }

        #endregion

        #region Read Only

        /// <summary>
        /// The value 0 carries the name OK and 1 carries NO, so a test such as value == ReadOnly.OK
        /// is true for 0.
        /// </summary>
        public class ReadOnly
        {
            // quyền đọc
            public const int OK = 0;
            // quyền đọc ghi
            public const int NO = 1;
        }

        #endregion

        #region Kết quả

        /// <summary>
        /// Outcome messages for save, update, delete, cancel, import and export. Only the two
        /// LAMGIDO_BANGGIA texts and SEARCH_FAIL have a {0} slot; every other message is a complete
        /// sentence.
        /// </summary>
        public class Result
        {
            public const string DELETE_FAIL = "Xóa thông tin trong cơ sở dữ liệu thất bại.";
            public const string DELETE_SUCCESS = "Xóa thông tin trong cơ sở dữ liệu thành công.";
            public const string UPDATE_FAIL = "Cập nhật thông tin trong cơ sở dữ liệu thất bại.";
            public const string UPDATE_SUCCESS = "Cập nhật thông tin trong cơ sở dữ liệu thành công.";
            public const string EXPORT_FAIL = "Lưu thông tin hệ thống ra Excel thất bại.";
            public const string EXPORT_SUCCESS = "Lưu thông tin hệ thống ra Excel thành công.";
            public const string FAIL = "Lưu thông tin vào cơ sở dữ liệu thất bại.";
            public const string HUY_FAIL = "Hủy trạng thái thông tin trong cơ sở dữ liệu thất bại.";
            public const string HUY_SUCCESS = "Hủy trạng thái thông tin trong cơ sở dữ liệu thành công.";
            /// <summary>
            /// The import-failure text states the Excel file format is wrong, so it suits failures
            /// detected while reading the file's layout.
            /// </summary>
            public const string IMPORT_FAIL = "Định dạng file Excel sai, quá trình nhập thông tin hệ thống từ Excel thất bại.";
            public const string IMPORT_SUCCESS = "Nhập thông tin hệ thống từ Excel thành công.";
            /// <summary>
            /// The {0} slot comes first and starts the sentence, so the inserted word should be
            /// capitalized. For example, string.Format(LAMGIDO_BANGGIA_SUCCESS, "Tạo") puts "Tạo"
            /// at the front of the success message.
            /// </summary>
            public const string LAMGIDO_BANGGIA_FAIL = "{0} bảng giá chi tiết cho bảng giá thất bại.";
            public const string LAMGIDO_BANGGIA_SUCCESS = "{0} bảng giá chi tiết cho bảng giá thành công.";
            /// <summary>
            /// Tells the user that saved configuration takes effect only after logging out and back
            /// in.
            /// </summary>
            public const string RESTART_APPLICATION = "Thông tin cấu hình đã được lưu, để sử dụng những thông số cấu hình bạn vui lòng ĐĂNG XUẤT/ĐĂNG NHẬP lại ứng dụng.";
            /// <summary>
            /// The \" escapes put literal double quotes around the slot: string.Format(SEARCH_FAIL,
            /// "abc") ends with không chứa từ "abc". followed by the period.
            /// </summary>
            public const string SEARCH_FAIL = "Đoạn dữ liệu dưới đây không chứa từ \"{0}\".";
            public const string FILLTER_FAIL = "Không có kết quả phù hợp với điều kiện lọc";
            public const string SUCCESS = "Lưu thông tin vào cơ sở dữ liệu thành công.";
        }

        #endregion

        #region Danh sách tên

        /// <summary>
        /// Noun phrases, mostly lowercase, that read correctly inside the {0} slots of the Require
        /// templates. For example, string.Format(Require.REQUIRE_SELECT_DELETE, BENHNHAN) gives
        /// "Bạn phải chọn bệnh nhân để xóa.".
        /// </summary>
        public class DanhSachTen
        {
            public const string BANGGIA = "bảng giá";
            public const string BANGGIACT = "bảng giá chi tiết";
            public const string BENHAN = "bệnh án";
            /// <summary>
            /// These six PHIEU entries all end in "của bệnh án", so the inserted phrase already
            /// names the record they belong to.
            /// </summary>
            public const string PHIEUTHEODOI = "phiếu theo dõi của bệnh án";
            public const string PHIEUCHAMSOC = "phiếu chăm sóc của bệnh án";
            public const string PHIEUDIEUTRI = "phiếu điều trị của bệnh án";
            public const string PHIEUTRUYENDICH = "phiếu truyền dịch của bệnh án";
            public const string PHIEUKHAMCHUYENKHOA = "phiếu khám chuyên khoa của bệnh án";
            public const string PHIEUSOKET = "phiếu sơ kết của bệnh án";
            public const string BENHNHAN = "bệnh nhân";
            public const string BENHVIEN = "bệnh viện";
            public const string CHUCDANH = "chức danh";
            public const string CHUCNANG = "chức năng";
            public const string CHUCVU = "chức vụ";
            public const string DANTOC = "dân tộc";
            public const string DICHVU = "dịch vụ";
            public const string DICHVUGIA = "giá dịch vụ";
            public const string DOITUONG = "đối tượng";
            public const string DOITUONGCRM = "đối tượng CRM";
            public const string DUOC = "dược";
            public const string DUOCGIA = "giá dược";
            public const string DUONGDUNG = "đường dùng";
            public const string DVT = "đơn vị tính";
            public const string DVCD = "đơn vị chuyển đổi";
            public const string FORM = "form";
            public const string GIUONGBENH = "giường bệnh";
            public const string HANGSX = "hãng sản xuất";
            public const string HOATCHAT = "hoạt chất";
            public const string HUONGGIAIQUYET = "hướng giải quyết";
            public const string ICD10 = "icd";
            public const string ICD10CHUONG = "chương icd";
            public const string ICD10NHOM = "nhóm icd";
            public const string KHOA = "khoa làm việc";
            public const string KHOAPHONG = "khoa phòng";
            public const string KHOAPHONGBENHAN = "cấp bệnh án cho khoa";
            public const string KHOAPHONGNHOMDV = "cấp nhóm dịch vụ cho khoa";
            public const string KHODUOC = "kho dược";
            public const string KHONGUON = "kho nguồn";
            public const string KHUVUC = "khu vực";
            public const string LOAIDUOC = "loại dược";
            public const string LOAIDV = "loại dịch vụ";
            public const string LOAILYDO = "loại lý do";
            public const string LYDO = "lý do";
            public const string LYDOKHAM = "lý do khám";
            /// <summary>
            /// Unlike most entries here, the four password labels and TAIKHOAN start with a capital
            /// letter, so they fit templates whose {0} slot opens the sentence.
            /// </summary>
            public const string MATKHAU = "Mật khẩu";
            public const string MATKHAUHIENTAI = "Mật khẩu hiện tại";
            public const string MATKHAUMOI = "Mật khẩu mới";
            public const string MATKHAUXACNHAN = "Xác nhận mật khẩu";
            public const string NAMSINH = "năm sinh";
            public const string NGHENGHIEP = "nghề nghiệp";
            public const string TIEUCHI = "tiêu chí";
            public const string NGONNGU = "ngôn ngữ";
            public const string QUANHE = "quan hệ";
            public const string NGUOIDUNG = "người dùng";
            public const string NHANVIEN = "nhân viên";
            public const string NHATKY = "nhật ký hệ thống";
            public const string NHOMDUOC = "nhóm dược";
            public const string NHOMDV = "nhóm dịch vụ";
            public const string NHOMNGUOIDUNG = "nhóm người dùng";
            public const string PHANHE = "phân hệ";
            public const string PHANHEFORM = "phân hệ form";
            public const string PHANTRAM = "phần trăm bảo hiểm";
            public const string PHONG = "phòng làm việc";
            public const string QUANHUYEN = "quận huyện";
            public const string QUOCGIA = "quốc gia";
            public const string QUOCTICH = "quốc tịch";
            public const string SOKHAM = "số khám";
            public const string SOKHAMBENH = "số khám bệnh";
            /// <summary>
            /// The % sign has no special meaning in .NET composite formatting (only braces do), so
            /// this text can be passed as a format argument unchanged.
            /// </summary>
            public const string SOPHANTRAMBHYT = "% BHYT";
            public const string TAIKHOAN = "Tài khoản";
            public const string TENBACSY = "bác sỹ";
            /// <summary>
            /// Holds exactly the same text as BENHNHAN; either constant produces the same message.
            /// </summary>
            public const string TENBENHNHAN = "bệnh nhân";
            public const string TIEPNHAN = "tiếp nhận";
            public const string TINHTHANH = "tỉnh thành";
            public const string TUYENKB = "tuyến khám bệnh";
            public const string XAPHUONG = "xã phường";
            public const string XUATTHUOC = "xuất thuốc";
            public const string XUATTHUOCBN = "xuất thuốc bệnh nhân";
            public const string YLENH = "y lệnh";
            public const string YCLINHTHUOC = "Yêu cầu lĩnh thuốc";
            public const string CHUNGTUMUAHANG = "chứng từ mua hàng";
            public const string CHUNGTUNHAPHANG = "chứng từ nhập xuất hàng";
            public const string CHUNGTUTRAHANG = "chứng từ xuất trả hàng";
            public const string PHIEUNHAPKHO = "phiếu nhập kho";
            public const string PHIEUNHAPLAIKHO = "phiếu nhập lại kho";
            public const string PHIEUXUATCHUYENKHO = "phiếu xuất chuyển kho";
            public const string PHIEUXUATTRA = "phiếu xuất trả";
            public const string PHIEUXUATSUDUNG = "phiếu xuất sử dụng";
            public const string PHIEUXUATTIEUHAO = "phiếu xuất tiêu hao";
            public const string PHIEUXUATKHAC = "phiếu xuất khác";
            public const string PHIEUXUATBANLE = "phiếu xuất bán lẻ";

            public const string KHACHHANG = "khách hàng";
            public const string SUKIEN = "sự kiện";
            public const string THETINDUNG = "thẻ tín dụng";
            public const string NGUOITHAN = "người thân";

            /// <summary>
            /// Like YCLINHTHUOC above, these capitalized entries read as headings or sentence
            /// starts rather than mid-sentence nouns.
            /// </summary>
            public const string DUOCNGAYDUDAUKY = "Ngày dư đầu kỳ";
            public const string DUOCTTDUDAUKY = "Thông tin dư đầu kỳ";

            public const string NGUONGCANHBAODUOC = "Ngưỡng cảnh báo dược";

            public const string TEMPLATEDUOC = "Template dược";
        }
        #endregion

        #region Require

        /// <summary>
        /// Validation and confirmation templates. string.Format throws FormatException when it gets
        /// fewer arguments than the highest placeholder index plus one, and ignores extra
        /// arguments. Templates with both {0} and {1} therefore need two arguments.
        /// </summary>
        public class Require
        {
            public const string BANPHAINHAP_GIATRI_VAO = "Bạn phải nhập giá trị vào";
            /// <summary>
            /// Example: string.Format(CONFIRM_DELETE, DanhSachTen.BENHNHAN) gives "Bạn có chắc chắn
            /// muốn xóa các bệnh nhân đang chọn ?".
            /// </summary>
            public const string CONFIRM_DELETE = "Bạn có chắc chắn muốn xóa các {0} đang chọn ?";
            public const string CONFIRM_DEL = "Bạn có chắc chắn muốn xóa?";
            public const string CONFIRM_UPDATE = "Bạn có chắc chắn muốn cập nhật?";
            public const string CONFIRM_EXPORT = "Bạn có chắc chắn muốn lưu danh mục ra Excel ?";
            public const string CONFIRM_HUY = "Bạn có chắc chắn muốn hủy điều trị các {0} đang chọn ?";
            /// <summary>
            /// Takes two arguments: {0} is the subject that starts the sentence and {1} is inserted
            /// after "đã".
            /// </summary>
            public const string CONFIRM_KHAIBAODUDAUKY = "{0} đã {1}. Bạn có muốn khai báo lại ?";
            public const string DANGBIKHOA_VUILONGLIENHE = "{0} của bạn đang bị khóa vui lòng liên hệ với quản trị hệ thống.";
            public const string EXITED_MA = "Mã {0} đã tồn tại trong hệ thống.";
            public const string EXITED = "{0} đã tồn tại trong hệ thống.";
            public const string NOTEXITED_ITEM = "{0} không tồn tại trong hệ thống.";
            public const string ITEMS_EMPTY = "Không có {0} nào.";
            /// <summary>
            /// A complete sentence with no slots; it tells the user that data is in conflict and
            /// asks them to wait a moment.
            /// </summary>
            public const string DATACONFLICK = "Đang có xung đột dữ liệu. Vui lòng chờ trong giây lát!";
            public const string ITEMS_NOT_FORMAT = "{0} không đúng định dạng.";
            public const string ITEMS_NULL = "Không có {0} nào hợp lệ.";
            public const string KHONGCO_TRONGHETHONG = "Không có {0} nào trong hệ thống.";
            public const string PHAICHON_DE = "Bạn phải chọn {0} để {1}";
            public const string PHAICHON_DEGAN = "Bạn phải chọn {0} để gán {1}";
            /// <summary>
            /// Example: string.Format(PHAILONHON_HOACBANG_KITU, DanhSachTen.MATKHAU, 6) gives "Mật
            /// khẩu phải lớn hơn hoặc bằng 6 kí tự.". The capitalized label fits because {0} opens
            /// the sentence.
            /// </summary>
            public const string PHAILONHON_HOACBANG_KITU = "{0} phải lớn hơn hoặc bằng {1} kí tự.";
            /// <summary>
            /// {0} appears twice, so a single argument fills both places: one call with
            /// DanhSachTen.TAIKHOAN inserts "Tài khoản" at both positions.
            /// </summary>
            public const string PHAINHAPVAP_KHONGCHINHXAC = "Bạn phải nhập vào {0} hoặc {0} không chính xác.";
            /// <summary>
            /// VALIDATEGREATOREQUAL and VALIDATEGREAT differ only in the "hoặc bằng" part; {1} is
            /// the bound the value is compared against.
            /// </summary>
            public const string VALIDATEGREATOREQUAL = "{0} phải lớn hơn hoặc bằng {1}, bạn vui lòng chọn lại.";
            public const string VALIDATEGREAT = "{0} phải lớn hơn {1}, bạn vui lòng chọn lại.";
            /// <summary>
            /// Ends with a trailing space and has no slot, so the module name is meant to be
            /// appended by concatenation rather than string.Format.
            /// </summary>
            public const string REQUIRE_CAUHHINH_PHANHE = "Bạn chưa cấu hình phân hệ ";
            public const string REQUIRE_DENY_DELETE = "Không thể xóa {0}";
            public const string REQUIRE_DENY_EDIT = "Không thể sửa {0}";
            public const string REQUIRE_DENY_SELECT = "Không thể chọn {0}";
            public const string REQUIRE_FUNCTION_SELECT = "Bạn phải chọn kiểu thao tác.";
            public const string REQUIRE_INPUT = "Bạn phải nhập {0}.";
            public const string REQUIRE_INPUT_WRONG = "{0} không hợp lệ.";
            public const string REQUIRE_MA = "Bạn phải nhập vào mã {0}.";
            /// <summary>
            /// {0} names the field and {1} is the length limit, so the argument order is the name
            /// first, then the number.
            /// </summary>
            public const string REQUIRE_MAXLENGTH = "Giá trị {0} phải nhỏ hơn {1} kí tự.";
            /// <summary>
            /// Also ends with a trailing space, ready for text appended after it by concatenation.
            /// </summary>
            public const string REQUIRE_NGAYDUDAUKY_EXIST = "Khoa này đã được khai báo ngày dư đầu kỳ ";

            public const string REQUIRE_SELECT = "Bạn phải chọn {0}.";
            /// <summary>
            /// Despite its name, this template takes two general arguments, what to select and the
            /// action, exactly like PHAICHON_DE but with a final period.
            /// </summary>
            public const string REQUIRE_SELECT_BENHNHAN = "Bạn phải chọn {0} để {1}.";
            public const string REQUIRE_SELECT_DELETE = "Bạn phải chọn {0} để xóa.";
            public const string REQUIRE_SELECT_UPDATE = "Bạn phải chọn {0} để cập nhật.";
            public const string REQUIRE_SELECT_HUY = "Bạn phải chọn {0} để hủy.";
            public const string REQUIRE_SELECT_ONE = "Bạn chỉ được chọn MỘT {0}.";
            public const string REQUIRE_SELECT_ONE_GAN_CHUC_NANG = "Bạn chỉ được chọn MỘT {0} để gán chức năng.";
            public const string REQUIRE_SELECT_ONE_GAN_NHOM_QUYEN = "Bạn chỉ được chọn MỘT {0} để gán nhóm sử dụng.";
            public const string REQUIRE_SELECT_ONE_PHATHANH = "Bạn chỉ được chọn MỘT {0} để phát hành.";
            public const string REQUIRE_SELECT_ONE_SUA = "Bạn chỉ được chọn MỘT {0} để sửa.";
            public const string REQUIRE_SELECT_ONE_XEM_CHITIET = "Bạn chỉ được chọn MỘT {0} để xem chi tiết.";
            public const string REQUIRE_SELECT_PHATHANH = "Bạn phải chọn {0} để phát hành.";
            public const string REQUIRE_SELECT_SUA = "Bạn phải chọn {0} để sửa.";

            /// <summary>
            /// The single slot is the recipient, placed at the end of the sentence.
            /// </summary>
            public const string REQUIRE_SELECT_THUOC = "Bạn phải chọn thuốc để cấp cho {0}";
            public const string REQUIRE_SELECT_WRONG = "{0} không đúng.";
            public const string REQUIRE_SELECT_XEM_CHITIET = "Bạn phải chọn {0} để xem chi tiết.";
            public const string REQUIRE_TEN = "Bạn phải nhập giá trị vào tên {0}.";
        }
        #endregion

        #region Cau hinh

        /// <summary>
        /// Configuration keys. Every value here equals its own field name, so the text stored under
        /// a key and the identifier match. Editing a value changes which stored setting is read.
        /// </summary>
        public class CauHinh
        {
            public const string BACSYDIEUTRI = "BACSYDIEUTRI";
            public const string GIAMDOC = "GIAMDOC";
            public const string GIUONGDIEUTRI = "GIUONGDIEUTRI";
            public const string HOLY = "HOLY";
            public const string INKOCANHOI = "INKOCANHOI";
            public const string LOAIKHAMBENH = "LOAIKHAMBENH";
            public const string LOAIPHAUTHUAT = "LOAIPHAUTHUAT";
            public const string LOAIXETNGHIEM = "LOAIXETNGHIEM";
            public const string LUUNHATKY = "LUUNHATKY";
            public const string LOAIDICHTRUYEN = "LOAIDICHTRUYEN";
            public const string LOAITRUYENMAU = "LOAITRUYENMAU";
            public const string LOAIXQUANG = "LOAIXQUANG";
            public const string LOAIDICHVU = "LOAIDICHVU";
            public const string MABENHVIEN = "MABENHVIEN";
            public const string MAPHANHE = "MAPHANHE";
            public const string NGUONGCANHBAO = "NGUONGCANHBAO";
            public const string NHOMKHAMBENH = "NHOMKHAMBENH";
            public const string TRUONGKHOA = "TRUONGKHOA";
            public const string THUOC = "THUOC";
            public const string VATTU = "VATTU";
            public const string PPQLDUOC = "PPQLDUOC";
            public const string THOIGIAN_LUUTINNHAN = "THOIGIAN_LUUTINNHAN";
            public const string SOLUONG_LUUTINNHAN = "SOLUONG_LUUTINNHAN";
        }

        #endregion

        #region Password

        /// <summary>
        /// REQUIRE_PASS_REPASS_NOTCORRECT and REQUIRED_PASS_REPASS_NOTCORRECT differ by one letter
        /// in their names. The first speaks of the new password and its confirmation, the second of
        /// a password and its confirmation, so check which one a form needs.
        /// </summary>
        public class Password
        {
            public const string CHANGE_PASS_FAIL = "Thay đổi mật khẩu mới thất baị.";
            public const string CHANGE_PASS_SUCCESS = "Thay đổi mật khẩu mới thành công.";
            public const string REQUIRE_OLD_PASS_INCORRECT = "Mật khẩu hiện tại không đúng, vui lòng nhập lại.";
            public const string REQUIRE_PASS_REPASS_NOTCORRECT = "Mật khẩu mới và xác nhận mật khẩu mới không đồng nhất.";
            public const string REQUIRED_PASS_REPASS_NOTCORRECT = "Mật khẩu và xác nhận mật khẩu không đồng nhất.";
        }

        #endregion

        #region Danh Sách Số MAX

        /// <summary>
        /// Keys whose values each equal their field name. Each record type, and in most cases its
        /// CT detail counterpart, has its own entry, so editing a value changes which stored
        /// counter or sequence is addressed.
        /// </summary>
        public class DanhSachSoMax
        {
            public const string BENHANNGOAITRU = "BENHANNGOAITRU";
            public const string BENHANNGOAITRU_PTHEODOI = "BENHANNGOAITRU_PTHEODOI";
            public const string BENHAN = "BENHAN";
            public const string BENHNHAN = "BENHNHAN";
            public const string BIENLAI = "BIENLAI";
            public const string CLS = "CLS";
            public const string CLSCT = "CLSCT";
            public const string CLSPT = "CLSPT";
            public const string CLSPTCT = "CLSPTCT";
            public const string KHACHHANG = "KHACHHANG";
            public const string KHAIBAODUDAUKY = "KHAIBAODUDAUKY";
            public const string DUOCDUDAUKY = "DUOCDUDAUKY";
            public const string DUOCDUDAUKYCT = "DUOCDUDAUKYCT";
            public const string KHAMBENH = "KHAMBENH";
            public const string NXCHUNGTU = "NXCHUNGTU";
            public const string NXCHUNGTUCT = "NXCHUNGTUCT";
            public const string NXKHO = "NXKHO";
            public const string NXKHOCT = "NXKHOCT";
            public const string PHIEUDIEUTRI = "PHIEUDIEUTRI";
            public const string PHIEUDIEUTRICT = "PHIEUDIEUTRICT";
            public const string TIEPNHAN = "TIEPNHAN";
            public const string TOATHUOCNGOAITRU = "TOATHUOCNGOAITRU";
            public const string TOATHUOCNGOAITRUCT = "TOATHUOCNGOAITRUCT";
            public const string XUATNHAPTHUOC = "XUATNHAPTHUOC";
            public const string XUATNHAPTHUOCCT = "XUATNHAPTHUOCCT";
            public const string XUATTHUOCBN = "XUATTHUOCBN";
            public const string XUATTHUOCBNCT = "XUATTHUOCBNCT";

            /// <summary>
            /// The CRM, template and message keys follow the same rule: value equal to name, one
            /// key per record kind.
            /// </summary>
            public const string KHACHHANGCRM = "KHACHHANGCRM";
            public const string EVENTCRM = "EVENTCRM";
            public const string EVENTCTCRM = "EVENTCTCRM";
            public const string THETINDUNGCRM = "THETINDUNGCRM";
            public const string KHACHHANGQHCRM = "KHACHHANGQHCRM";
            public const string NGUOITHANCRM = "NGUOITHANCRM";

            public const string TEMPLATEDUOC = "TEMPLATEDUOC";
            public const string TEMPLATEDUOCCT = "TEMPLATEDUOCCT";

            public const string TINNHANDICHVUNGUOIDUNG = "TINNHANDICHVUNGUOIDUNG";
            public const string TINNHAN = "TINNHAN";
        }

        #endregion Danh Sách Số MAX

        #region Connection String

        /// <summary>
        /// Connection templates and the messages shown after testing a connection.
        /// </summary>
        public class ConnectionString
        {
            /// <summary>
            /// Entity Framework connection string. The metadata part points at the embedded csdl,
            /// ssdl and msl resources of Model.DTSModel, and the inner provider connection string
            /// sits inside single quotes. Arguments must come in the order server, database, user,
            /// password. MultipleActiveResultSets=True lets one SQL Server connection keep several
            /// result sets open at the same time.
            /// </summary>
            public const string EntityFramework = "metadata=res://*/Model.DTSModel.csdl|res://*/Model.DTSModel.ssdl|res://*/Model.DTSModel.msl;provider=System.Data.SqlClient;provider connection string='Data Source={0};Initial Catalog={1};User ID={2};Password={3};Max Pool Size=500000;MultipleActiveResultSets=True'";
            /// <summary>
            /// The same four arguments in the same order, as a plain SQL Server connection string
            /// without the metadata wrapper.
            /// </summary>
            public const string DTSConnection = "Data Source={0};Initial Catalog={1};User ID={2};Password={3}";
            public const string Fail = "Kết nối với cơ sở dữ liệu thất bại";
            /// <summary>
            /// The Oracle template takes only three arguments: data source, user id, password. It
            /// has no separate database name.
            /// </summary>
            public const string Oracle = "data source={0};user id={1};password={2}";
            public const string Require = "Liên kết với cơ sở dữ liệu chưa đúng, vui lòng kiểm tra lại thông tin";
            /// <summary>
            /// Susscess holds the connection-succeeded message and pairs with Fail above.
            /// </summary>
            public const string Susscess = "Kết nối với cơ sở dữ liệu thành công";
        }

        #endregion Connection String

        #region Nhat Ky Hanh Dong

        /// <summary>
        /// Short action labels for the activity log. Each is a verb phrase with no slot.
        /// </summary>
        public class NhatKyHanhDong
        {
            public const string CAPNHAT = "Cập nhật";
            public const string CHOTHANHTOAN = "Chờ thanh toán";
            public const string DANGNHAP = "Đăng nhập";
            public const string DANGXUAT = "Đăng xuất";
            public const string DONGBO = "Đồng bộ";
            public const string EXPORT = "Xuất Excel";
            public const string GUI = "Gửi";
            public const string HOANTHANH = "Hoàn thành";
            public const string HUYPHATHANH = "Hủy phát hành";
            public const string HUYPHEDUYET = "Hủy phê duyệt";
            public const string IMPORT = "Nhập Excel";
            public const string KETHUA = "Kế thừa";
            public const string KIEMTRA = "Kiểm tra";
            public const string LOCK = "Khóa/mở";
            public const string PHATHANH = "Phát hành";
            public const string PHEDUYET = "Phê duyệt";
            public const string PHUCHOI = "Phục hồi";
            public const string RESET = "Reset mật khẩu";
            public const string SAOLUU = "Sao lưu";
            public const string SUA = "Sửa";
            public const string TAOMAU = "Tạo mẫu";
            public const string TAOMOI = "Tạo mới";
            public const string XEM = "Xem";
            public const string XOA = "Xóa";
        }

        #endregion Nhat Ky Hanh Dong

        #region Nhật Ký Thông Tin
        /// <summary>
        /// Subject labels for the activity log, naming the screen or data area an action applied
        /// to. Each is a complete label with no slot.
        /// </summary>
        public class NhatKyThongTin
        {
            public const string BANGGIA = "Danh mục bảng giá";
            public const string BANGGIACT = "Danh mục bảng giá chi tiết";

            public const string BENHAN = "Bệnh án";
            public const string PHIEUTHEODOI = "Phiếu theo dõi";
            public const string PHIEUCHAMSOC = "Phiếu chăm sóc";
            public const string PHIEUSOKET = "Phiếu sơ kết";
            public const string PHIEUKHAMCHUYENKHOA = "Phiếu khám chuyên khoa";
            public const string PHIEUDIEUTRI = "Phiếu điều trị";
            public const string PHIEUTRUYENDICH = "Phiếu truyền dịch";

            public const string BENHVIEN = "Danh mục bệnh viện";
            public const string BIENLAI = "Biên lai";
            public const string CAPNHAT_THONGTIN_NGUOIDUNG = "Thông tin cá nhân người dùng";
            public const string CAUHINHBENHVIEN = "Cấu hình bệnh viện";
            public const string CAUHINHPHANHE = "Cấu hình phân hệ";
            public const string CAUHINHPHANHE_EMAIL = "Cấu hình thư điện tử";
            public const string CHUCDANH = "Danh mục chức danh trong tổ chức";
            public const string CHUCNANG = "Danh mục chức năng hệ thống";
            public const string CHUCVU = "Danh mục chức vụ trong bệnh viện";
            public const string CHUYENKHOA_BENHAN = "Chuyển khoa cho bệnh án";
            public const string DANTOC = "Danh mục dân tộc";
            public const string DATABASE = "Cơ sở dữ liệu hệ thống";
            public const string DICHVU = "Danh mục dịch vụ";
            public const string DICHVUGIA = "Danh mục giá dịch vụ";
            public const string DM_BENHAN = "Danh mục bệnh án";
            public const string DOIMATKHAU = "Mật khẩu người dùng";
            public const string DOITUONG = "Danh mục đối tượng";
            public const string DOITUONGCRM = "Danh mục đối tượng CRM";
            public const string DUOC = "Danh mục dược";
            public const string DUOCGIA = "Danh mục giá dược";
            public const string DUONGDUNG = "Danh mục các loại đường dùng";
            public const string DVT = "Danh mục đơn vị tính";
            public const string FORM = "Danh mục form";
            public const string GIUONGBENH = "Danh mục giường bệnh";
            public const string GIUONGBENH_BENHAN = "Giường điều trị cho bệnh án";
            public const string GIUONGBENHGIA = "Danh mục giá giường bệnh";
            public const string HANGSX = "Danh mục hãng sản xuất";
            public const string HOATCHAT = "Danh mục hoạt chất";
            public const string ICD10 = "Danh mục ICD10";
            public const string ICD10CHUONG = "Danh mục chương ICD10";
            public const string ICD10NHOM = "Danh mục nhóm ICD10";
            public const string KHACHHANG = "Khách hàng";
            public const string SUKIEN = "Sự kiện";
            public const string THETINDUNG = "Thẻ tín dụng";
            public const string NGUOITHAN = "Người thân";
            public const string KHAIBAODUDAUKY = "Khai báo ngày dư đầu kỳ";
            public const string KHOAPHONG = "Danh mục khoa phòng";
            public const string KHOAPHONGBENHAN = "Cấp bệnh án cho khoa";
            public const string KHOAPHONGNHOMDV = "Cấp nhóm dịch vụ cho khoa";
            public const string KHODUOC = "Danh mục kho dược";
            public const string KHUVUC = "Danh mục khu vực";
            public const string LINHTHUOC = "Lĩnh thuốc";
            public const string LOAIDUOC = "Danh mục loại dược";
            public const string LOAIDV = "Danh mục loại dịch vụ";
            public const string LOAILYDO = "Danh mục loại lý do";
            public const string LOGIN = "Vào hệ thống";
            public const string LOGOUT = "Ra khỏi hệ thống";
            public const string LYDO = "Danh mục lý do khám bệnh";
            public const string NGHENGHIEP = "Danh mục nghề nghiệp";
            public const string NGONNGU = "Danh mục ngôn ngữ";
            public const string TIEUCHI = "Danh mục tiêu chí";
            public const string QUANHE = "Danh mục quan hệ";
            public const string NGUOIDUNG = "Người sử dụng";
            public const string NHANVIEN = "Danh sách nhân viên";
            public const string NHATKY = "Nhật ký hệ thống";
            /// <summary>
            /// NHOM and NHOMNGUOIDUNG hold identical text, so log entries written with either
            /// cannot be told apart by this label.
            /// </summary>
            public const string NHOM = "Nhóm người dùng";
            public const string NHOMBAOCAO = "Cấu hình nhóm báo cáo";
            public const string NHOMDUOC = "Danh mục nhóm dược";
            public const string NHOMDV = "Danh mục nhóm dịch vụ";
            public const string NHOMNGUOIDUNG = "Nhóm người dùng";
            public const string NHOMNGUOIDUNGCHUCNANG = "Nhóm người dùng chức năng";
            public const string NXCHUNGTU = "Nhập xuất chứng từ";
            public const string NXCHUNGTUCT = "Nhập xuất chứng từ chi tiết";
            public const string NXKHO = "Nhập xuất kho";
            public const string PHIEUXUATCHUYEN = "Phiếu xuất chuyển";
            public const string PHIEUXUATTRA = "Phiếu xuất trả";
            public const string PHIEUXUATSUDUNG = "Phiếu xuất sử dụng";
            public const string PHIEUXUATTIEUHAO = "Phiếu xuất tiêu hao";
            public const string PHIEUXUATKHAC = "Phiếu xuất khác";
            public const string PHIEUXUATBANLE = "Phiếu xuất bán lẻ";
            public const string PHANHE = "Danh mục phân hệ hệ thống";
            public const string PHIEUDIEUTRICHITIET = "Phiếu điều trị chi tiết";
            public const string QUOCTICH = "Danh mục quốc tịch";
            public const string SOKHAMBENH = "Danh mục số khám bệnh";
            public const string SYNCH = "Dữ liệu với Server";
            public const string TEST = "Liên kết với Server";
            public const string TUYENKB = "Danh mục tuyến khám bệnh";
            /// <summary>
            /// XUATNHAPTHUOC's text names only the issuing of drugs, while XUATNHAPTHUOCCT's text
            /// covers both import and export.
            /// </summary>
            public const string XUATNHAPTHUOC = "Xuất thuốc";
            public const string XUATNHAPTHUOCCT = "Xuất nhập thuốc chi tiết";
            public const string XUATTHUOCBN = "Xuất thuốc bệnh nhân";
            public const string XUATTHUOCBNCT = "Xuất thuốc bệnh nhân chi tiết";
            public const string YCLINHTHUOC = "Yêu cầu lĩnh thuốc";
            public const string DUOCDUDAUKY = "Dược dư đầu kỳ";
            public const string DUOCDUDAUKYCT = "Dược dư đầu kỳ chi tiết";
            public const string TEMPLATEDUOC = "Template dược";
            public const string DVCHUYENDOI = "Đơn vị chuyển đổi";
            public const string NGUONGCANHBAODUOC = "Ngưỡng cảnh báo dược";
        }
        #endregion

        #region Phím tắt

        /// <summary>
        /// Keyboard shortcuts as System.Windows.Forms.Keys values. Keys is a flags enumeration, so
        /// a combination is built with bitwise OR: TOHOP | LUU represents Control+L.
        /// </summary>
        public class PhimTat
        {
            public const Keys BAOCAO = Keys.B;
            /// <summary>
            /// Space is unmodified, so a handler comparing KeyData against CHON matches only a bare
            /// Space press.
            /// </summary>
            public const Keys CHON = Keys.Space;
            public const Keys COPY = Keys.R;
            /// <summary>
            /// In Windows Forms, Keys.Return and Keys.Enter are the same value, so this matches the
            /// Enter key.
            /// </summary>
            public const Keys Enter = Keys.Return;
            public const Keys EX = Keys.E;
            public const Keys IM = Keys.I;
            public const Keys LIST = Keys.D;
            public const Keys LUU = Keys.L;
            public const Keys RESET = Keys.N;
            public const Keys SELECT = Keys.H;
            public const Keys SELECT_ALL = Keys.A;
            public const Keys SUA = Keys.S;
            public const Keys TAOMOI = Keys.M;
            public const Keys THOAT = Keys.T;
            public const Keys TIMKIEM = Keys.K;
            /// <summary>
            /// Keys.Control is the modifier flag, not the ControlKey key code. It is never pressed
            /// on its own as a KeyCode and is meant to be combined with another member here.
            /// </summary>
            public const Keys TOHOP = Keys.Control;
            public const Keys XOA = Keys.W;

        }
        #endregion

        #region Số các phân hệ

        /// <summary>
        /// Module display names and integer module codes.
        /// </summary>
        public class eHMS
        {
            public const string ADMINISTRATOR = "DTS - Data Transfer Software v2.0.2 (Phiên bản cho Ngân hàng thương mại)";
            public const string CRM = "Chăm sóc khách hàng";
            public const string MHM = "Quản lý vật tư, thuốc điều trị nội trú";
            public const string MIPM = "Quản lý bệnh án nội trú";
            public const string MOPM = "Quản lý bệnh án ngoại trú";
            public const string PHM = "Quản lý Dược";
            public const string PM = "Quản lý nhân sự";
            public const string RM = "Quản lý đón tiếp";
            public const string RPHM = "Quản lý quầy thuốc bệnh viện";
            public const string SRM = "Quản lý phòng khám";
            public const string WEB = "Website tra cứu thông tin";

            //============PMS===============
            public const string PAC = "Chẩn đoán hình ảnh";

            //================OP=================
            public const string OP = "Quản lý phòng mổ";

            //=============SỐ PHÂN HỆ==============
            public const int ADMINISTRATOR_INT = 0;
            /// <summary>
            /// The _INT codes cover 0 through 11, one for each module name above except OP, which
            /// has a display name but no integer code.
            /// </summary>
            public const int CRM_INT = 1;
            public const int MHM_INT = 2;
            public const int MIPM_INT = 3;
            public const int MOPM_INT = 4;
            public const int PHM_INT = 5;
            public const int PM_INT = 6;
            public const int RM_INT = 7;
            public const int RPHM_INT = 8;
            public const int SRM_INT = 9;
            public const int WEB_INT = 10;
            public const int PAC_INT = 11;
        }

        #endregion

        #region PPQL DUOC

        /// <summary>
        /// Drug stock valuation method names. These are static get-only properties rather than
        /// consts, so each access runs the getter and returns its literal. They cannot serve as
        /// case labels or attribute arguments, which C# requires to be constants.
        /// </summary>
        public static class PPQLDUOC
        {
            public static string PPBINHQUAN { get { return "Bình quân"; } }
            public static string PPDICHDANH { get { return "Đích danh"; } }
            public static string PPFIFO { get { return "FIFO"; } }
            public static string PPLIFO { get { return "LIFO"; } }
            public static string PPFEFO { get { return "FEFO"; } }
        }


        #endregion

        #region Query – Oracle

        /// <summary>
        /// Oracle SQL templates filled with string.Format. Values inside '{n}' land within
        /// single-quoted SQL literals, while unquoted slots are inserted as raw SQL text. Numbers
        /// placed in unquoted slots are formatted under the current culture, so a fractional
        /// quantity needs a period as its decimal separator, for example through the invariant
        /// culture.
        /// </summary>
        public class QueryOracle
        {
            /// <summary>
            /// Lists sessions of user {0} that hold locks on objects, joining v$session,
            /// v$locked_object and dba_objects. {1} is inserted after "and" as raw SQL and must be
            /// a complete boolean condition, for example on b.object_name. sid together with
            /// serial#, returned as serialid, identifies one Oracle session.
            /// </summary>
            public const string sqlcheckSession = @"SELECT DISTINCT sid, serial# serialid from v$session a, dba_objects b, v$locked_object c where a.sid = c.session_id and b.object_id = c.object_id and username = '{0}' and {1}";

            /// <summary>
            /// Same joins as sqlcheckSession, but keeps only sessions whose BLOCKING_SESSION is
            /// set, that is, sessions waiting on another session. It returns the blocker's session
            /// id and how many seconds the wait has lasted.
            /// </summary>
            public const string sqlchecklocktable = @"SELECT DISTINCT BLOCKING_SESSION, seconds_in_wait from v$session a, dba_objects b, v$locked_object c where a.sid = c.session_id and b.object_id = c.object_id and BLOCKING_SESSION is not null and username = '{0}' and {1}";

            /// <summary>
            /// FOR UPDATE OF locks the matched rows until the surrounding transaction commits or
            /// rolls back. Running this before sqlupdatenxkhoct in the same transaction keeps other
            /// sessions from changing SOLUONGXUAT and SOLUONGCON between the read and the update.
            /// </summary>
            public const string sqlselectnxkhoct = @"SELECT * FROM HMS_DUOC_NXKHOCT WHERE NXKHOID = '{0}' AND DUOCID = '{1}' FOR UPDATE OF SOLUONGXUAT,SOLUONGCON";

            /// <summary>
            /// Locks the header row for TRANGTHAI the same way, before sqlupdatenxkho changes it.
            /// </summary>
            public const string sqlselectnxkho = @"SELECT * FROM HMS_DUOC_NXKHO WHERE NXKHOID = '{0}' FOR UPDATE OF TRANGTHAI";

            /// <summary>
            /// {0} appears twice because Oracle evaluates the right side of every SET expression
            /// with the pre-update column values. SOLUONGCON must therefore repeat SOLUONGXUAT +
            /// {0} to reflect the new total. Example: SOLUONG 100, SOLUONGXUAT 30, {0} = 20 gives
            /// SOLUONGXUAT 50 and SOLUONGCON 50.
            /// </summary>
            public const string sqlupdatenxkhoct = @"UPDATE HMS_DUOC_NXKHOCT SET SOLUONGXUAT = SOLUONGXUAT + {0}, SOLUONGCON = SOLUONG - (SOLUONGXUAT + {0}) WHERE NXKHOID = '{1}' AND DUOCID = '{2}'";

            /// <summary>
            /// {0} is unquoted and must be a numeric status; {1} is the quoted NXKHOID.
            /// </summary>
            public const string sqlupdatenxkho = @"UPDATE HMS_DUOC_NXKHO SET TRANGTHAI = {0} WHERE NXKHOID = '{1}'";

            /// <summary>
            /// Same pattern for stock on hand per KHOAID and DUOCID. With SOLUONGNHAP 500,
            /// SOLUONGXUAT 120 and {0} = 30, the row ends with SOLUONGXUAT 150 and SOLUONGTON 350.
            /// </summary>
            public const string sqlupdatesltonthuc = @"UPDATE HMS_SOLUONGTON_THUC SET SOLUONGXUAT = SOLUONGXUAT + {0}, SOLUONGTON = SOLUONGNHAP - (SOLUONGXUAT + {0}) WHERE KHOAID = '{1}' AND DUOCID = '{2}'";

            /// <summary>
            /// Wraps the slot in to_date with month first, day, four-digit year and a 24-hour
            /// clock. In .NET the matching custom pattern is MM/dd/yyyy HH:mm:ss. Formatting with
            /// the invariant culture keeps the / separators, because a custom format's / is
            /// replaced by the current culture's date separator.
            /// </summary>
            public const string formatDateToInsertToDataBase = @"to_date('{0}','MM/DD/YYYY HH24:MI:SS')";

            /// <summary>
            /// Date-only variant; the matching .NET pattern is MM/dd/yyyy, with the same culture
            /// caveat for the / separator.
            /// </summary>
            public const string formatShortDateToInsertToDataBase = @"to_date('{0}','MM/DD/YYYY')";
        }

        #endregion


        #region Mã chức năng

        /// <summary>
        /// Menu and button function codes. Most values equal their field names, but seven carry an
        /// extra _UnCheckRole suffix that the field name lacks. Code comparing against these
        /// strings sees the full value, suffix included.
        /// </summary>
        public class CHUCNANG
        {
            public const string menu_Admin_CaNhan = "menu_Admin_CaNhan";
            public const string menu_Admin_CauHinhBenhVien = "menu_Admin_CauHinhBenhVien";
            public const string menu_Admin_CauHinhPhanHe = "menu_Admin_CauHinhPhanHe";
            public const string menu_Admin_DanhMuc = "menu_Admin_DanhMuc";
            /// <summary>
            /// The value differs from the field name by the _UnCheckRole suffix, as for Thoat,
            /// UserLogin, DangXuat, both DoiMatKhau entries, ThongTinCaNhan and TroGiup.
            /// </summary>
            public const string menu_Admin_DoiMatKhau = "menu_Admin_DoiMatKhau_UnCheckRole";
            public const string menu_Admin_DongBoDuLieu = "menu_Admin_DongBoDuLieu";
            public const string menu_Admin_File = "menu_Admin_File";
            public const string menu_Admin_GiupDo = "menu_Admin_GiupDo";
            public const string menu_Admin_LichSuHeThong = "menu_Admin_LichSuHeThong";
            public const string menu_Admin_LienKetCSDL = "menu_Admin_LienKetCSDL";
            public const string menu_Admin_QuanTriQuyen = "menu_Admin_QuanTriQuyen";
            public const string menu_Admin_Thoat = "menu_Admin_Thoat_UnCheckRole";
            public const string menu_Admin_ThongTinCaNhan = "menu_Admin_ThongTinCaNhan";
            public const string menu_Admin_UserLogin = "menu_Admin_UserLogin_UnCheckRole";
            public const string menu_MHM_CauHinhBenhVien = "menu_MHM_CauHinhBenhVien";
            public const string menu_MHM_CauHinhPhanHe = "menu_MHM_CauHinhPhanHe";
            public const string menu_MHM_CauHinhEmail = "menu_MHM_CauHinhEmail";
            public const string menu_MHM_LichSuHeThong = "menu_MHM_LichSuHeThong";
            public const string menu_MHM_LienKetCSDL = "menu_MHM_LienKetCSDL";
            public const string menu_Mipm_CauHinhPhanHe = "menu_Mipm_CauHinhPhanHe";
            public const string menu_Mipm_LichSuHeThong = "menu_Mipm_LichSuHeThong";
            public const string menu_Mipm_LienKetCSDL = "menu_Mipm_LienKetCSDL";
            public const string menubtn_Admin_CauHinhHeThong = "menubtn_Admin_CauHinhHeThong";
            public const string menubtn_Admin_DangXuat = "menubtn_Admin_DangXuat_UnCheckRole";
            public const string menubtn_Admin_DoiMatKhau = "menubtn_Admin_DoiMatKhau_UnCheckRole";
            public const string menubtn_Admin_DongBoGiuLieu = "menubtn_Admin_DongBoGiuLieu";
            public const string menubtn_Admin_LichSuHeThong = "menubtn_Admin_LichSuHeThong";
            public const string menubtn_Admin_NguoiDung = "menubtn_Admin_NguoiDung";
            public const string menubtn_Admin_NhomSuDung = "menubtn_Admin_NhomSuDung";
            public const string menubtn_Admin_ThongTinCaNhan = "menubtn_Admin_ThongTinCaNhan_UnCheckRole";
            /// <summary>
            /// This value also adds File_ before TroGiup, so it differs from its field name in two
            /// places.
            /// </summary>
            public const string menubtn_Admin_TroGiup = "menubtn_Admin_File_TroGiup_UnCheckRole";
            public const string menu_Pacs_CauHinhPhanHe = "menu_Pacs_CauHinhPhanHe";
            public const string menu_Pacs_LienKetCSDL = "menu_Pacs_LienKetCSDL";
        }

        #endregion

        #region Loại biên lai

        /// <summary>
        /// Receipt types covering each value from 0 to 8 exactly once, listed alphabetically rather
        /// than numerically.
        /// </summary>
        public class LOAIBIENLAI
        {
            public const int BHYT = 0;
            public const int HOANQUY = 3;
            public const int KHAMBENH = 6;
            public const int KYQUY = 2;
            public const int NGOAITRU = 4;
            public const int PHAUTHUAT = 7;
            public const int THUOC = 8;
            public const int VIENPHI = 1;
            public const int XETNGHIEM = 5;
        }

        #endregion

        #region Fix giá trị cho tham số

        /// <summary>
        /// Fixed parameter values. NGOAITRU and NOITRU are 1 and 0, which are the reverse of the
        /// AddOrUpdate and NewOrOld pairs that also use 1 and 0.
        /// </summary>
        public class FixThamSo
        {
            public const int NGOAITRU = 1;
            public const int NOITRU = 0;

            //// Khóa dược
            public const string KHOADUOC_HIENTHINGAY = "Ngày";
            public const string KHOADUOC_HIENTHITHANG = "Tháng";
            public const string KHOADUOC_HIENTHINAM = "Năm";
            /// <summary>
            /// KIEUNHAP and KIEUXUAT are 100 and 200, outside the 0 to 7 ranges of the groups
            /// below, so they cannot be confused with those values.
            /// </summary>
            public const int KHOADUOC_KIEUNHAP = 100;
            public const int KHOADUOC_KIEUXUAT = 200;

            /// <summary>
            /// This group (0 to 2) and the next (0 to 7) both start at 0, so KIEUMUAHANG and
            /// KIEUPHIEUNHAPKHO are equal. A stored value needs its group to be read correctly.
            /// </summary>
            public const int KHOADUOC_KIEUMUAHANG = 0;
            public const int KHOADUOC_KIEUNHAPHANG = 1;
            public const int KHOADUOC_KIEUXUATTRA = 2;

            /// <summary>
            /// Eight form kinds, each value from 0 to 7 used once and in listed order.
            /// </summary>
            public const int KHOADUOC_KIEUPHIEUNHAPKHO = 0;
            public const int KHOADUOC_KIEUPHIEUNHAPLAIKHO = 1;
            public const int KHOADUOC_KIEUPHIEUCHUYENKHO = 2;
            public const int KHOADUOC_KIEUPHIEUXUATTRA = 3;
            public const int KHOADUOC_KIEUPHIEUSUDUNG = 4;
            public const int KHOADUOC_KIEUPHIEUTIEUHAO = 5;
            public const int KHOADUOC_KIEUPHIEUXUATKHAC = 6;
            public const int KHOADUOC_KIEUPHIEUXUATBANLE = 7;
        }

        #endregion
        #region Fix giá trị cho nhóm báo cáo

        /// <summary>
        /// Report group identifiers and their display names come in eight ID_/TEN_ pairs matched by
        /// suffix. Adding a group means adding both members with the same suffix.
        /// </summary>
        public class FixNhomBaoCao
        {
            public const string ID_DICHTRUYEN = "dtruyen";
            public const string ID_DICHVU = "dichvu";
            public const string ID_GIUONG = "giuong";
            public const string ID_THUOC = "thuoc";
            public const string ID_TRUYENMAU = "tmau";
            public const string ID_VATTU = "vattu";
            public const string ID_XETNGHIEM = "xetnghiem";
            public const string ID_XQUANG = "xquang";
            public const string TEN_DICHTRUYEN = "Dịch truyền";
            public const string TEN_DICHVU = "Dịch vụ";
            public const string TEN_GIUONG = "Giường";
            public const string TEN_THUOC = "Thuốc";
            public const string TEN_TRUYENMAU = "Truyền máu";
            public const string TEN_VATTU = "Vật tư";
            public const string TEN_XETNGHIEM = "Xét nghiệm";
            public const string TEN_XQUANG = "X.Quang";
        }

        #endregion
        #region Tên báo cáo

        /// <summary>
        /// Report titles and print headings, each a complete text with no slots.
        /// </summary>
        public class ThamSoBaoCao
        {
            public const string BaoCao_ChiTietChiPhiGiuongBenh = "Chi tiết chi phí giường";
            public const string BaoCao_ChiTietChiPhiVatTuThuoc = "Chi tiết chi phí vật tư, thuốc";
            public const string BaoCao_ChiTietPhauThuat = "Chi tiết phẫu thuật";
            public const string BaoCao_ChiTietXetNghiem = "Chi tiết xét nghiệm";
            public const string BaoCao_HoanKyQuy = "Báo cáo biên lai hoàn kỹ quỹ";
            public const string BaoCao_MienGiamVienPhiNoiTru = "Báo cáo miễn giảm viện phí nội trú";
            public const string BaoCao_RaVien = "Báo cáo bệnh nhân ra viện";
            public const string BaoCao_ThuTienBHYT = "Biên lai thanh toán % BHYT viện phí nội trú";
            public const string BaoCao_ThuTienKyQuy = "Báo cáo biên lai thu tiền kỹ quỹ";
            public const string BaoCao_ThuTienVienPhi = "Biên lai thanh toán viện phí nội trú";
            public const string BaoCao_TongHopChiPhiGiuongBenh = "Tổng hợp chi phí giường";
            public const string BaoCao_TongHopChiPhiGiuongBenhTheoKhoa = "Tổng hợp chi phí giường theo khoa";
            public const string BaoCao_TongHopChiPhiVatTuThuoc = "Tổng hợp chi phí vật tư, thuốc";
            public const string BaoCao_TongHopChiPhiVatTuThuocTheoKhoa = "Tổng hợp chi phí vật tư, thuốc theo khoa";
            public const string BaoCao_TronVien = "Báo cáo bệnh nhân trốn viện";
            public const string BaoCao_VaoVien = "Báo cáo bệnh nhân vào viện";
            public const string BaoCao_XuatThuocNhanVien = "Nhật ký xuất thuốc vật tư cho nhân viên";
            public const string BienLaiPhauThuat = "Báo Cáo Biên Lai Thu Tiền Phẫu Thuật";
            public const string BienLaiPhauThuatHuy = "Báo Cáo Biên Lai Thu Tiền Phẫu Thuật Đã Hủy";
            public const string BienLaiXetNghiem = "Báo Cáo Biên Lai Thu Tiền Xét Nghiệm";
            public const string BienLaiXetNghiemHuy = "Báo Cáo Biên Lai Thu Tiền Xét Nghiệm Đã Hủy";
            public const string CongKhai_ChiPhiNgay = "Công khai chi phí ngày";
            public const string DanhSachTiepNhan = "Báo cáo danh sách tiếp nhận";
            /// <summary>
            /// A fixed heading text, the same for every report that uses it.
            /// </summary>
            public const string DonViQL = "BỘ Y TẾ";
            public const string NhatKy_DeNghi_LinhThuoc = "Nhật ký đề nghị lĩnh thuốc";
            public const string NhatKy_LinhThuoc = "Nhật ký lĩnh thuốc";
            public const string NhatKy_XuatSuDung = "Nhật ký xuất sử dụng";
            public const string NhatKy_XuatThuocBN = "Nhật ký xuất thuốc vật tư cho bệnh nhân";
            public const string NhatKy_XuatThuocKhoaKhac = "Nhật ký xuất thuốc sang khoa khác";

            public const string NhatKy_XuatTieuHao = "Nhật ký xuất tiêu hao";
            public const string NhatKy_XuatKhac = "Nhật ký xuất khác";
            public const string NhatKy_XuatTra = "Nhật ký xuất trả";
            public const string NhatKy_XuatBanLe = "Nhật ký xuất bán lẻ";

            public const string NhatKy_CTMuaHang = "Nhật ký chứng từ mua hàng";
            public const string NhatKy_CTNhapHang = "Nhật ký chứng từ nhập khẩu hàng";
            public const string NhatKy_CTXuatTraHang = "Nhật ký chứng từ xuất trả hàng";
            public const string NhatKy_NhapKho = "Nhật ký nhập kho";
            public const string NhatKy_NhapLaiKho = "Nhật ký nhập lại kho";
            public const string NhatKy_XuatChuyenKho = "Nhật ký xuất chuyển kho";
            public const string NhatKyKhamBenh = "Nhật Ký Khám Bệnh";
            public const string NhatKyKhamBenhTheoTinh = "Nhật Ký Khám Bệnh Theo Tỉnh";
            public const string NhatKyYeuCauPhauThuat = "Nhật Ký Yêu Cầu Phẫu Thuật";
            public const string NhatKyYeuCauXetNghiem = "Nhật Ký Yêu Cầu Xét Nghiệm";
            public const string PhieuThanhToan_DieuTriNoiTru_BHYTKoTT = "Phiếu thanh toán điều trị nội trú (BHYT không thanh toán)";
            public const string PhieuThanhToan_DieuTriNoiTru_BHYTThanhToan = "Phiếu thanh toán điều trị nội trú (BHYT thanh toán)";
            public const string PhieuThanhToan_DieuTriNoiTru_BNThanhToan = "Phiếu thanh toán điều trị nội trú (Bệnh nhân thanh toán)";
            public const string PhieuThanhToan_DieuTriNoiTru_TongHop = "Phiếu thanh toán điều trị nội trú (Tổng hợp)";
            /// <summary>
            /// The leading "1. " is part of the value, as is "3. " in TronVien, so any text shown
            /// or compared with these includes the numbering.
            /// </summary>
            public const string RaVien = "1. Ra viện";
            public const string ThongBao_ChiPhi = "Thông báo chi phí";
            public const string TongHop_ChiPhiNoiTru = "Tổng hợp chi phí nội trú";
            public const string TongHop_ChiPhiNoiTru_TheoKhoa = "Tổng hợp chi phí nội trú theo khoa";
            public const string TongHop_LinhThuoc = "Báo cáo lĩnh thuốc vật tư";
            public const string TongHop_PhauThuat = "Tổng Hợp Yêu Cầu Phẫu thuật";
            public const string TongHop_PhauThuat_TheoKhoa = "Tổng Hợp Yêu Cầu Phẫu thuật Theo Khoa";
            public const string TongHop_XetNghiem = "Tổng Hợp Yêu Cầu Xét Nghiệm";
            public const string TongHop_XetNghiem_TheoKhoa = "Tổng Hợp Yêu Cầu Xét Nghiệm Theo Khoa";
            public const string TongHop_XuatKhoaKhac = "Báo cáo xuất khoa khác";
            public const string TongHop_XuatNhapTonThuoc = "Báo cáo xuất nhập tồn";
            public const string TongHop_XuatThuocBN = "Báo cáo xuất thuốc vật tư cho bệnh nhân";
            public const string TongHop_XuatThuocBNDoiTuong = "Báo cáo xuất thuốc vật tư cho bệnh nhân theo đối tượng";
            public const string TongHop_XuatThuocNhanVien = "Báo cáo xuất thuốc vật tư cho nhân viên";
            public const string TongHopKhamBenh = "Tổng Hợp Khám Bệnh";
            public const string BaoCao_CTMuaHang = "Báo cáo chứng từ mua hàng";
            public const string BaoCao_CTNhapHang = "Báo cáo chứng từ nhập hàng";
            public const string BaoCao_CTXuatTraHang = "Báo cáo chứng từ xuất trả hàng";
            public const string BaoCao_NhapKho = "Báo cáo nhập kho";
            public const string BaoCao_NhapLaiKho = "Báo cáo nhập lại kho";
            public const string BaoCao_XuatChuyenKho = "Báo cáo xuất chuyển kho";
            public const string BaoCao_XuatSuDung = "Báo cáo xuất sử dụng";
            public const string BaoCao_XuatTieuHao = "Báo cáo xuất tiêu hao";
            public const string BaoCao_XuatTra = "Báo cáo xuất trả";
            public const string BaoCao_XuatKhac = "Báo cáo xuất khác";
            public const string BaoCao_XuatBanLe = "Báo cáo xuất bán lẻ";
            public const string BaoCao_XuatNhapTon = "Báo cáo xuất nhập tồn";
            public const string TronVien = "3. Bỏ về";
            //In phiếu
            public const string YCLinhThuoc_InPhieu = "In phiếu yêu cầu lĩnh thuốc";
            /// <summary>
            /// Unlike the lowercase fragments that follow, this heading and YCLinhThuoc_InPhieu are
            /// complete titles starting with "In phiếu".
            /// </summary>
            public const string TemplateDuoc_InPhieu = "In phiếu template duoc";
            /// <summary>
            /// The _InPhieu entries from here on are lowercase fragments without the "In phiếu"
            /// prefix, except KhoDuoc_InPhieu at the end.
            /// </summary>
            public const string CTMuaHang_InPhieu = "chứng từ mua hàng";
            public const string CTNhapHang_InPhieu = "chứng từ nhập khẩu hàng";
            public const string CTXuatTraHang_InPhieu = "chứng từ xuất trả hàng";
            public const string PhieuNhapKho_InPhieu = "phiếu nhập kho";
            public const string PhieuNhapLaiKho_InPhieu = "phiếu nhập lại kho";
            public const string PhieuXuatChuyen_InPhieu = "phiếu xuất chuyển kho";
            public const string PhieuXuatSuDung_InPhieu = "phiếu xuất sử dụng";
            public const string PhieuXuatTieuHao_InPhieu = "phiếu xuất tiêu hao";
            public const string PhieuXuatTra_InPhieu = "phiếu xuất trả";
            public const string PhieuXuatKhac_InPhieu = "phiếu xuất khác";
            public const string KhoDuoc_InPhieu = "In phiếu kho dược";

            //Báo cáo CRM
            public const string BaoCao_TongHopSuKien ="Báo cáo tổng hợp sự kiện";
            /// <summary>
            /// The two CRM report titles are complete texts with no slots.
            /// </summary>
            public const string BaoCao_TongHopKhachHangSuKien = "Báo cáo tổng hợp khách hàng";
        }

        #endregion


        #region AddOrUpdate

        /// <summary>
        /// Mode flag: 1 is add and 0 is update. NewOrOld uses the same 1/0 split for new and old.
        /// </summary>
        public class AddOrUpdate
        {
            public const int Add = 1;
            public const int Update = 0;
        }
        #endregion

        #region KieuDuLieu

        /// <summary>
        /// Data type codes stored as strings, not integers, so a comparison must use "1", "2" or
        /// "3": the integer 1 does not equal KieuDuLieu.String.
        /// </summary>
        public class KieuDuLieu
        {
            public const string String = "1";
            public const string DateTime = "2";
            public const string Number = "3";
        }
        #endregion

        #region KieuQuery

        /// <summary>
        /// Query kind: 0 and 1, with LienKet first.
        /// </summary>
        public class KieuQuery
        {
            public const int LienKet = 0;
            public const int NoiBo = 1;
        }
        #endregion

        #region LoaiKH

        /// <summary>
        /// Customer kind: 0 for the customer, 1 for a relative.
        /// </summary>
        public class LOAIKH
        {
            public const int KhachHang = 0;
            public const int NguoiThan = 1;
        }
        #endregion


        #region NewOrOld
        public class NewOrOld
        {
            public const int New = 1;
            public const int Old = 0;
        }
        #endregion

        #region TinNhanTrangThai

        /// <summary>
        /// Message states 0 to 4, each used once, plus the subject and body templates and two
        /// configuration labels.
        /// </summary>
        public class TinNhanTrangThai
        {
            public const int DATAOTINNHAN = 1;
            public const int CHUATAOTINNHAN = 0;
            public const int TAOMOI = 2;
            public const int DADOC = 3;
            public const int DAXULY = 4;

            /// <summary>
            /// Two slots, topic then patient: string.Format(TIEUDE, "bệnh án", "An") gives "Thông
            /// báo về bệnh án của bệnh nhân An".
            /// </summary>
            public const string TIEUDE = "Thông báo về {0} của bệnh nhân {1}";
            /// <summary>
            /// Needs four arguments in order: topic, patient, the place to open, and the
            /// configuration name. With only three, string.Format throws FormatException because
            /// {3} has no value.
            /// </summary>
            public const string NOIDUNG = "Có thông tin mới về {0} của bệnh nhân {1}. Bạn vui lòng vào {2} với cấu hình {3} để xem chi tiết nội dung.";
            public const string DACAUHINH = "Đã cấu hình";
            public const string CHUACAUHINH = "Chưa cấu hình";
        }

        #endregion
        #region Action

        /// <summary>
        /// Activity descriptions. Insert, Update and Delete take the form name as {0}; the others
        /// are complete texts.
        /// </summary>
        public class Action
        {
            public const string Login = "Đăng nhập hệ thống";
            public const string Exit = "Thoát khỏi hệ thống";
            public const string Insert = "Thêm mới bản ghi trong form {0}";
            public const string Update = "Cập nhật bản ghi trong form {0}";
            public const string Delete = "Xóa bản ghi trong form {0}";
            public const string ChangePass = "Đổi mật khẩu đăng nhập hệ thống";

            /// <summary>
            /// Backup_Sucess and Restore_Success hold the same text, as do the two _Fail members,
            /// so the result text alone does not say which operation it came from.
            /// </summary>
            public const string Backup = "Backup cơ sở dữ liệu";
            public const string Backup_Sucess = "Thành công";
            public const string Backup_Fail = "Thất bại";
            public const string Restore = "Restore cơ sở dữ liệu";
            public const string Restore_Success = "Thành công";
            public const string Restore_Fail = "Thất bại";
        }
        #endregion

        #region Parameter events

        /// <summary>
        /// Parameter keys. Most values equal their field names, but FilesTaiXuong, FilesTruyenLen
        /// and FilesBackup map to "Files_TaiXuong", "Files_TruyenLen" and "CSDL_Backup". Lookups
        /// use the value text.
        /// </summary>
        public class Parameter
        {
            public const string DiaChiWebService = "DiaChiWebService";
            public const string ThuMucLuuFile = "ThuMucLuuFile";
            public const string MaChiNhanh = "MaChiNhanh";
            public const string MatKhau = "MatKhau";
            public const string SoLanGuiLai = "SoLanGuiLai";
            public const string LuuLichSuGoiTin = "LuuLichSuGoiTin";
            public const string Time = "Time";
            public const string TuDongTruyenNhan = "TuDongTruyenNhan";
            public const string GhiNhoXacThuc = "GhiNhoXacThuc";
            public const string TaiKhoanXacThuc = "TaiKhoanXacThuc";
            public const string MatKhauXacThuc = "MatKhauXacThuc";
            /// <summary>
            /// The four TN_ keys share a prefix, so they can be grouped or filtered by name.
            /// </summary>
            public const string TN_KiemTraToanVenDuLieu = "TN_KiemTraToanVenDuLieu";
            public const string TN_TuThietDat = "TN_TuThietDat";
            public const string TN_KichCoGoi = "TN_KichCoGoi";
            public const string TN_SoTienTrinh = "TN_SoTienTrinh";
            public const string MaDangKy = "MaDangKy";
            public const string FileTypes = "FileTypes";
            public const string FilesTaiXuong = "Files_TaiXuong";
            public const string FilesTruyenLen = "Files_TruyenLen";
            /// <summary>
            /// Files_DaTruyenLen is the one Files_ key whose field name keeps the underscore and
            /// matches its value exactly.
            /// </summary>
            public const string Files_DaTruyenLen = "Files_DaTruyenLen";
            public const string FilesBackup = "CSDL_Backup";
            public const string IP = "IP";
            public const string Domain = "Domain";
            /// <summary>
            /// The eight Proxy_ keys all have values equal to their names. They cover whether a
            /// proxy is used, its address and port, the bypass option and list, and the account
            /// fields.
            /// </summary>
            public const string Proxy_Use = "Proxy_Use";
            public const string Proxy_Address = "Proxy_Address";
            public const string Proxy_Port = "Proxy_Port";
            public const string Proxy_Bypass = "Proxy_Bypass";
            public const string Proxy_BypassList = "Proxy_BypassList";
            public const string Proxy_Account = "Proxy_Account";
            public const string Proxy_Username = "Proxy_Username";
            public const string Proxy_Password = "Proxy_Password";
        }
        #endregion


    }
}
