-- DTS database on MariaDB (utf8mb4): the tables of the EF model DTSModel, their keys, and the
-- plainest working data: the administrator (role 1) and one setting row per parameter key.
-- No DTS_LICENSE row and no registration code: the licence stays unregistered.

CREATE TABLE `DTS_USER` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Username` TEXT NULL,
  `Password` TEXT NULL,
  `Name` TEXT NULL,
  `Address` TEXT NULL,
  `Email` TEXT NULL,
  `Phone` TEXT NULL,
  `Note` TEXT NULL,
  `Create_date` DATETIME(3) NULL,
  `Status` INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_ROLE` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Name` TEXT NULL,
  `Note` TEXT NULL,
  `Status` INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_FORM` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Form_Name` TEXT NULL,
  `Name` TEXT NULL,
  `Public` INT NULL,
  `Status` INT NULL,
  `Note` TEXT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_FUNCTION` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Func_Name` TEXT NULL,
  `Name` TEXT NULL,
  `Public` INT NULL,
  `Status` INT NULL,
  `Note` TEXT NULL,
  `FormId` INT NULL,
  CONSTRAINT `FK_DTS_FUNCTION_DTS_FORM` FOREIGN KEY (`FormId`) REFERENCES `DTS_FORM` (`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_BRANCH` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Name` TEXT NULL,
  `Note` TEXT NULL,
  `Status` INT NULL,
  `Type` INT NULL,
  `Key` TEXT NULL,
  `IdServer` INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_PROCESS` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Ma` TEXT NULL,
  `Ten` TEXT NULL,
  `Formula_Name` TEXT NULL,
  `Formula_Type` TEXT NULL,
  `ServerId` INT NULL,
  `Status` INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_PARAMETTER` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Name` TEXT NULL,
  `Value` TEXT NULL,
  `Note` TEXT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_CODE` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Ma` TEXT NULL,
  `Ten` TEXT NULL,
  `Note` TEXT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_LICENSE` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `BranchId` INT NULL,
  `SerialNumber` TEXT NULL,
  `SerialKey` TEXT NULL,
  CONSTRAINT `FK_DTS_LICENSE_DTS_BRANCH` FOREIGN KEY (`BranchId`) REFERENCES `DTS_BRANCH` (`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_LOG` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `User_Create` INT NULL,
  `Create_Date` DATETIME(3) NULL,
  `Action` TEXT NULL,
  `Action_Note` TEXT NULL,
  CONSTRAINT `FK_DTS_LOG_DTS_USER` FOREIGN KEY (`User_Create`) REFERENCES `DTS_USER` (`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_LOG_TRANSFER` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `BranchId_Sent` INT NULL,
  `BranchId_Receive` INT NULL,
  `StartDate` DATETIME(3) NULL,
  `EndDate` DATETIME(3) NULL,
  `FileName` TEXT NULL,
  `FileSize` TEXT NULL,
  `ChunkSize` TEXT NULL,
  `Number` INT NULL,
  `Number_Success` INT NULL,
  `Number_Fail` INT NULL,
  `User` INT NULL,
  `Status` INT NULL,
  `Type` INT NULL,
  `FileType` TEXT NULL,
  `ProcessId` INT NULL,
  CONSTRAINT `FK_DTS_LOG_TRANSFER_DTS_BRANCH` FOREIGN KEY (`BranchId_Sent`) REFERENCES `DTS_BRANCH` (`Id`),
  CONSTRAINT `FK_DTS_LOG_TRANSFER_DTS_BRANCH1` FOREIGN KEY (`BranchId_Receive`) REFERENCES `DTS_BRANCH` (`Id`),
  CONSTRAINT `FK_DTS_LOG_TRANSFER_DTS_USER` FOREIGN KEY (`User`) REFERENCES `DTS_USER` (`Id`),
  CONSTRAINT `FK_DTS_LOG_TRANSFER_DTS_PROCESS` FOREIGN KEY (`ProcessId`) REFERENCES `DTS_PROCESS` (`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_LOG_TRANFER_DETAIL` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `StartDate` DATETIME(3) NULL,
  `EndDate` DATETIME(3) NULL,
  `Status` INT NULL,
  `Type` INT NULL,
  `FileName` TEXT NULL,
  `BufferSize` DOUBLE NULL,
  `OffSet` DOUBLE NULL,
  `BranchId_Sent` INT NULL,
  `BranchId_Receive` INT NULL,
  `User` INT NULL,
  `LogTransferId` INT NULL,
  CONSTRAINT `FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH` FOREIGN KEY (`BranchId_Sent`) REFERENCES `DTS_BRANCH` (`Id`),
  CONSTRAINT `FK_DTS_LOG_TRANFER_DETAIL_DTS_BRANCH1` FOREIGN KEY (`BranchId_Receive`) REFERENCES `DTS_BRANCH` (`Id`),
  CONSTRAINT `FK_DTS_LOG_TRANFER_DETAIL_DTS_USER` FOREIGN KEY (`User`) REFERENCES `DTS_USER` (`Id`),
  CONSTRAINT `FK_DTS_LOG_TRANFER_DETAIL_DTS_LOG_TRANSFER` FOREIGN KEY (`LogTransferId`) REFERENCES `DTS_LOG_TRANSFER` (`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `sysdiagrams` (
  `name` VARCHAR(128) NOT NULL,
  `principal_id` INT NOT NULL,
  `diagram_id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `version` INT NULL,
  `definition` LONGBLOB NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_USER_ROLE` (
  `UserId` INT NOT NULL,
  `RoleId` INT NOT NULL,
  PRIMARY KEY (`UserId`, `RoleId`),
  CONSTRAINT `FK_DTS_USER_ROLE_DTS_USER` FOREIGN KEY (`UserId`) REFERENCES `DTS_USER` (`Id`),
  CONSTRAINT `FK_DTS_USER_ROLE_DTS_ROLE` FOREIGN KEY (`RoleId`) REFERENCES `DTS_ROLE` (`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_ROLE_FORM` (
  `RoleId` INT NOT NULL,
  `FormId` INT NOT NULL,
  PRIMARY KEY (`RoleId`, `FormId`),
  CONSTRAINT `FK_DTS_ROLE_FORM_DTS_ROLE` FOREIGN KEY (`RoleId`) REFERENCES `DTS_ROLE` (`Id`),
  CONSTRAINT `FK_DTS_ROLE_FORM_DTS_FORM` FOREIGN KEY (`FormId`) REFERENCES `DTS_FORM` (`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE `DTS_ROLE_FUNC` (
  `RoleId` INT NOT NULL,
  `FuncId` INT NOT NULL,
  PRIMARY KEY (`RoleId`, `FuncId`),
  CONSTRAINT `FK_DTS_ROLE_FUNC_DTS_ROLE` FOREIGN KEY (`RoleId`) REFERENCES `DTS_ROLE` (`Id`),
  CONSTRAINT `FK_DTS_ROLE_FUNC_DTS_FUNCTION` FOREIGN KEY (`FuncId`) REFERENCES `DTS_FUNCTION` (`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

INSERT INTO `DTS_USER` (`Id`, `Username`, `Password`, `Name`, `Create_date`, `Status`)
VALUES (1, 'Administrator', '123456', 'Quản trị hệ thống', NOW(), 1);
INSERT INTO `DTS_ROLE` (`Id`, `Name`, `Note`, `Status`) VALUES (1, 'Quản trị hệ thống', 'Toàn quyền', 1);
INSERT INTO `DTS_USER_ROLE` (`UserId`, `RoleId`) VALUES (1, 1);

INSERT INTO `DTS_PARAMETTER` (`Name`, `Value`, `Note`) VALUES
('DiaChiWebService', 'http://127.0.0.1:8089/DTS/services', 'Địa chỉ web service DTS'),
('ThuMucLuuFile', '/tmp/DTS', 'Thư mục lưu file'),
('MaChiNhanh', '', 'Mã chi nhánh'),
('MatKhau', '', 'Mật khẩu chi nhánh'),
('SoLanGuiLai', '3', 'Số lần gửi lại nếu lỗi'),
('LuuLichSuGoiTin', 'True', 'Lưu lịch sử gói tin'),
('Time', '5', 'Chu kỳ truyền nhận tự động (phút)'),
('TuDongTruyenNhan', 'False', 'Tự động truyền nhận'),
('GhiNhoXacThuc', 'False', 'Ghi nhớ tài khoản xác thực'),
('TaiKhoanXacThuc', '', 'Tài khoản xác thực'),
('MatKhauXacThuc', '', 'Mật khẩu xác thực'),
('TN_KiemTraToanVenDuLieu', 'True', 'Kiểm tra toàn vẹn dữ liệu'),
('TN_TuThietDat', 'False', 'Tự thiết đặt kích cỡ gói'),
('TN_KichCoGoi', '64', 'Kích cỡ gói (KB)'),
('TN_SoTienTrinh', '1', 'Số tiến trình'),
('MaDangKy', '', 'Mã đăng ký sử dụng'),
('FileTypes', 'txt;xls;xlsx;doc;docx;pdf;zip;rar;xml;dat', 'Các kiểu file được truyền'),
('Files_TaiXuong', 'Files_TaiXuong', 'Thư mục file tải xuống'),
('Files_TruyenLen', 'Files_TruyenLen', 'Thư mục file truyền lên'),
('Files_DaTruyenLen', 'Files_DaTruyenLen', 'Thư mục file đã truyền lên'),
('CSDL_Backup', 'CSDL_Backup', 'Thư mục sao lưu cơ sở dữ liệu'),
('IP', '127.0.0.1', 'Địa chỉ IP'),
('Domain', 'localhost', 'Tên miền'),
('Proxy_Use', 'False', 'Dùng proxy'),
('Proxy_Address', '', 'Địa chỉ proxy'),
('Proxy_Port', '', 'Cổng proxy'),
('Proxy_Bypass', 'False', 'Bỏ qua proxy với địa chỉ nội bộ'),
('Proxy_BypassList', '', 'Danh sách địa chỉ bỏ qua proxy'),
('Proxy_Account', 'False', 'Proxy cần tài khoản'),
('Proxy_Username', '', 'Tài khoản proxy'),
('Proxy_Password', '', 'Mật khẩu proxy');
