/*
 * Runs one unattended round of file exchange with the DTS web service and shows its progress in a
 * small window. On load it checks the connection and the registration. It then queues uploads from
 * files in each process's local folder that pass the extension and name-pattern rules, and
 * downloads from the file list the server returns for each process. Each queued file gets its own
 * BackgroundWorker, so the transfers run at the same time, each moving its file in chunks and
 * writing a local and a server transfer log, with an SHA-1 comparison when the integrity setting
 * is on. The completion handlers share the counters numbered and numbertotal to move the progress
 * bar and to show the finishing message after the last transfer.
 */
namespace Cylavik.DTS.UI.Forms
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Net;
	using System.IO;
	using System.Windows.Forms;
	using System.Security.Cryptography;
	using Core.Utils;
	using Class;
	
	using Cylavik.DTS.Data.BO;

	public class frmAutomation : Form
	{
		private System.Windows.Forms.Label lblConnect;
		private ProgressBar prgThongTin;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Web service client shared by all workers; CheckConnection sets its Url from
		/// UserLoginClass.DiaChiWebService before the other calls.
		/// </summary>
		private DTSservices.services dtsServices = new Cylavik.DTS.UI.DTSservices.services();
		private LogTransferBO _logtransferbo = new LogTransferBO();
		private ProcessBO _processBo = new ProcessBO();
		private BranchBO _branchBo = new BranchBO();
		private UserBO _userBo = new UserBO();
		private ParameterBO _parameterBo = new ParameterBO();
		/// <summary>
		/// Filled in frmAutomation_Load; download entries leave FilePath unset, because the target
		/// path is built from the file name when the download runs.
		/// </summary>
		private List<Upload> lstUpload = new List<Upload>();
		private List<Upload> lstDownload = new List<Upload>();
		private List<Data.Model.DTS_PROCESS> lstProcess = new List<Data.Model.DTS_PROCESS>();

		/// <summary>
		/// Each file gets a new worker, so these fields keep only the one started last, which is
		/// the one StopUpload and StopDownload reach.
		/// </summary>
		private BackgroundWorker workerUpload;
		private BackgroundWorker workerDownload;

		/// <summary>
		/// Count of finished transfers, raised in the completion handlers and compared with
		/// numbertotal, the sum of both queue sizes, to tell when the last one has ended.
		/// </summary>
		private int numbered = 0;
		/// <summary>
		/// Allowed extensions as a ';'-separated list, read once at load and passed to
		/// validateFileUpload for every file.
		/// </summary>
		private string FileTypes;
		private int numbertotal;
		
		public frmAutomation()
		{
			try
			{
				InitializeComponent();
				
				// Adds the callback to the process-wide ServicePointManager, so it applies to
				// every HTTPS request the program makes, not only this form's.
				ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(customCertificateValidation);
				
				if (dtsServices != null && UserLoginClass.Proxy_Use)
				{
					string proxyURL = "http://" + UserLoginClass.Proxy_Address + ":" + UserLoginClass.Proxy_Port;
					WebProxy myProxy = new WebProxy(proxyURL, UserLoginClass.Proxy_Bypass,  UserLoginClass.BypassList);
					// With a proxy account the configured user and password go to the proxy;
					// without one the service client is set to use default credentials.
					if (UserLoginClass.Proxy_Account)
					{
						myProxy.Credentials = new NetworkCredential(UserLoginClass.Proxy_Username,UserLoginClass.Proxy_Password); 
					} else {
						dtsServices.UseDefaultCredentials=true;
					}

					dtsServices.Proxy = myProxy;
				}
			}
			catch (Exception ex)
			{
				// Errors here are only logged; the form still opens and its Load handler still
				// runs.
				LogService.Service.Error(ex.Message);
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutomation));
			this.lblConnect = new System.Windows.Forms.Label();
			this.prgThongTin = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// lblConnect
			// 
			this.lblConnect.AutoSize = true;
			this.lblConnect.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblConnect.Location = new System.Drawing.Point(12, 50);
			this.lblConnect.Name = "lblConnect";
			this.lblConnect.Size = new System.Drawing.Size(94, 13);
			this.lblConnect.TabIndex = 57;
			this.lblConnect.Text = "Đang tính toán ...";
			// 
			// prgThongTin
			// 
			this.prgThongTin.Location = new System.Drawing.Point(12, 12);
			this.prgThongTin.Name = "prgThongTin";
			this.prgThongTin.Size = new System.Drawing.Size(588, 23);
			this.prgThongTin.TabIndex = 58;
			// 
			// frmAutomation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(612, 83);
			this.Controls.Add(this.prgThongTin);
			this.Controls.Add(this.lblConnect);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAutomation";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Chế độ truyền nhận tự động";
			this.Load += new System.EventHandler(this.frmAutomation_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		/// <summary>
		/// Accepts a certificate only when SslPolicyErrors.None is reported, so any name, chain or
		/// availability error makes the HTTPS call fail.
		/// </summary>
		private static bool customCertificateValidation(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, 
			System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors error) {
			return error == System.Net.Security.SslPolicyErrors.None; 
		}

		/// <summary>
		/// The only entry point of the run: each step needs the one before it, and a failed
		/// connection or registration check ends the run with its message already in the label.
		/// </summary>
		private void frmAutomation_Load(object sender, EventArgs e)
		{
			try
			{
				// CheckConnection writes its own error text into the label, so nothing more is set
				// here.
				if (!CheckConnection())
				{
					return;
				}
				
				if (!CheckDangKySuDung())
				{
					lblConnect.Text = "Bạn chưa đăng ký hoặc Mã số đăng ký sử dụng không hợp lệ!";
					lblConnect.ForeColor = Color.Red;
					return;
				}
				
				lstProcess = _processBo.GetAll();
				Data.Model.DTS_PARAMETTER parameter =_parameterBo.GetByName("FileTypes");
				FileTypes = parameter.Value;
				string srcPath = "";
				if (lstProcess != null && lstProcess.Count > 0)
				{
					foreach (Data.Model.DTS_PROCESS process in lstProcess)
					{
						// Example: folder C:\DTS and process code ABC give
						// C:\DTS\Files_TruyenLen\ABC\, searched with subfolders; a missing folder
						// makes Directory.GetFiles throw, which ends the whole load in the catch
						// below.
						srcPath = UserLoginClass.folder + "\\Files_TruyenLen\\" + process.Ma + "\\";
						
						string [] fileslist = Directory.GetFiles(srcPath, "*.*",SearchOption.AllDirectories);
						if (fileslist != null && fileslist.Length > 0)
						{
							foreach (string path in fileslist)
							{
								// Tach lay ten file
								string[] pathtemp = path.Split('\\', '/');
								string filename = pathtemp[pathtemp.Length - 1];
								// Only files with no validation messages are queued; rejected ones
								// stay in the folder and are not reported.
								List<string> listerror = validateFileUpload(filename, FileTypes, process.Formula_Name, process.Formula_Type);
								if (listerror.Count == 0)
								{
									Upload uploadClass = new Upload();
									uploadClass.FileName = filename;
									uploadClass.FilePath = path;
									// ProcessId is the server's id for the process, used in every
									// service call, while ProcessIdClient is the local id written
									// to the local transfer log.
									uploadClass.ProcessId = process.ServerId.Value;
									uploadClass.ProcessIdClient = process.Id;
									uploadClass.ProcessMa = process.Ma;
									uploadClass.ProcessName = process.Ten;
									
									lstUpload.Add(uploadClass);
								}
							}
						}
						
						
						// Asks the server which files wait for this process between the sending
						// and receiving servers configured for this client; each returned name
						// becomes a download entry.
						string [] listfiledownload = dtsServices.getFilesList(process.ServerId.Value, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive));
						if (listfiledownload != null && listfiledownload.Length>0)
						{
							foreach (string filename in listfiledownload)
							{
								Upload uploadClass = new Upload();
								uploadClass.FileName = filename;
								uploadClass.ProcessId = process.ServerId.Value;
								uploadClass.ProcessIdClient = process.Id;
								uploadClass.ProcessMa = process.Ma;
								uploadClass.ProcessName = process.Ten;
								lstDownload.Add(uploadClass);
							}
						}
					}
				}
				
				numbered = 0;
				// Fixed before any worker starts, so the completion handlers can count up to it.
				numbertotal = (lstUpload!=null?lstUpload.Count:0) + (lstDownload!=null?lstDownload.Count:0);
				// With nothing to transfer the bar is shown full, value 1 of 1, and the finishing
				// message appears at once, since no completion handler will run.
				if (numbertotal == 0)
				{
					prgThongTin.Minimum = 0;
					prgThongTin.Maximum = 1;
					prgThongTin.Style = ProgressBarStyle.Blocks;
					prgThongTin.Step = 1;
					prgThongTin.Value = 1;
					prgThongTin.Update();
					
					lblConnect.Text ="Quá trình tự động tryền nhận hoàn tất !";
                   	lblConnect.ForeColor = SystemColors.ControlText;
				}
				else
				{
					// numbered is 0 here, so the bar runs from 0 to the total and each completion
					// handler moves it one step.
					prgThongTin.Minimum = numbered;
					prgThongTin.Maximum = numbertotal;
					prgThongTin.Style = ProgressBarStyle.Blocks;
					prgThongTin.Step = 1;
				}
				
				if (lstUpload != null && lstUpload.Count > 0)
				{
					// Every file starts its own worker at once, so all uploads and downloads run
					// in parallel on the same service client; their completion handlers are raised
					// on the UI thread that created them, which keeps the counter updates in
					// sequence.
					foreach (Upload uploadClass in lstUpload)
					{
						workerUpload = new BackgroundWorker(); 
						workerUpload.ProgressChanged += new ProgressChangedEventHandler(workerUpload_ProgressChanged);
						workerUpload.DoWork += new DoWorkEventHandler(workerUpload_DoWorkUpload);
						workerUpload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerUpload_RunWorkerCompleted);
						workerUpload.WorkerReportsProgress = true;
						workerUpload.WorkerSupportsCancellation = true;
						workerUpload.RunWorkerAsync(uploadClass);
					}
				}
				if (lstDownload != null && lstDownload.Count > 0)
				{
					foreach (Upload uploadClass in lstDownload)
					{
						workerDownload = new BackgroundWorker(); 
						workerDownload.ProgressChanged += new ProgressChangedEventHandler(workerDownload_ProgressChanged);
						workerDownload.DoWork += new DoWorkEventHandler(workerDownload_DoWorkDownload);
						workerDownload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerDownload_RunWorkerCompleted);
						workerDownload.WorkerReportsProgress = true;
						workerDownload.WorkerSupportsCancellation = true;
						workerDownload.RunWorkerAsync(uploadClass);
					}
				}
			}
			catch (Exception ex) {
				// An exception here stops further queuing; workers already started keep running.
				LogService.Service.Error(ex);
				lblConnect.Text ="Có lỗi xảy ra trong quá trình tự động truyền nhận, vui lòng liên hệ quản trị hệ thống!";
               	lblConnect.ForeColor = Color.Red;
			}
		}

		/// <summary>
		/// Runs on a worker thread for one queued file: it opens a local and a server log, asks the
		/// server to prepare a temporary file, sends the file chunk by chunk with resends, then
		/// checks the hash and moves the sent file out of the upload folder. The text put in
		/// e.Result decides the label text and colour in workerUpload_RunWorkerCompleted.
		/// </summary>
		private void workerUpload_DoWorkUpload(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			Upload uploadClass = (Upload)e.Argument;

			try
			{
				long position = 0;
				int numchunks = 0;
				string filename= uploadClass.FileName;
				
				int filechunk = 0;
				// Chunk size in bytes: 16384 when TN_TuThietDat is set, otherwise TN_KichCoGoi
				// kilobytes, so 64 gives 65536.
				if(UserLoginClass.TN_TuThietDat)
				{
					filechunk = 16384;
				}
				else {
					filechunk = UserLoginClass.TN_KichCoGoi * 1024;
				}
				
				
				String filePath = uploadClass.FilePath;

				long filelength = new System.IO.FileInfo(filePath).Length;

				var fileBytes = new byte[filechunk];
				int numberOfSend = 0;
				int numFail = 0;
				
				// Khởi tạo log truyền
				Data.Model.DTS_LOG_TRANSFER logTransferObj = CreateTransferLog(filename, filelength.ToString(), DateTime.Now, filechunk.ToString(),uploadClass.ProcessIdClient,0);
				
				DateTime datestart = DateTime.Now;
				DateTime datestarttransfer = DateTime.Now;
				
				// Opens the server log entry, whose id goes with every appendChunk call and into
				// the final updateActionLogTransfer; the extension argument is the text after the
				// last dot, without the dot.
				int	idLogTransfer = dtsServices.addActionLogTransfer(uploadClass.ProcessId, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive),filename, filename.Split('.')[filename.Split('.').Length-1],datestarttransfer, true, DateTime.Now, true, (int) filelength ,filechunk.ToString(),numFail+numberOfSend, numberOfSend, numFail, int.Parse(UserLoginClass.Id), UserLoginClass.Username, (int)TransferType.Type.UploadLarge, 4);
				
				
				using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
				{
					// Buoc 1: tao file tam
					fs.Position = position;
					// appendChunk runs only after the server confirms the temporary file; a
					// refusal throws and ends in the outer catch as a failed upload.
					if (!dtsServices.preAppendChunk(uploadClass.ProcessId, int.Parse(UserLoginClass.IdServerSent), filename))
					{
						throw new IOException("Máy chủ không tạo được file tạm: " + filename);
					}

					int numBytesRead = 0;
					do
					{
						datestart = DateTime.Now;
						
						numBytesRead = fs.Read(fileBytes, 0, filechunk);
						// A short read shrinks the buffer to the bytes read, and filechunk with
						// it, so no leftover bytes of the previous chunk are sent. Example: 40000
						// bytes in 16384-byte chunks read 16384, 16384, then 7232, and the fourth
						// read returns 0.
						if (numBytesRead != fileBytes.Length)
                       	{
                       		filechunk = numBytesRead;
                       		byte[] byteArray = new byte[numBytesRead];
                       		Array.Copy(fileBytes, byteArray, numBytesRead);
                       	
                       		fileBytes = byteArray;
                       	}
                       	
						// A zero-byte read leaves an empty buffer, which ends the loop here.
						if(fileBytes.Length == 0) break;
                       	int numRetryInLone =0;
						try
						{
							long curpos = position;
							// A setting of zero means no resend: the chunk is still sent once.
							if (UserLoginClass.SoLanGuiLaiNeuLoi >= 0)
							{
								numRetryInLone = 0;
								// Repeats the send while the value returned by the server differs
								// from the offset and attempts remain. Each attempt resends the
								// same bytes at the same offset. A chunk the server never took
								// ends the upload there, before the offset moves past it.
								do
                            	{
                            		numRetryInLone ++;
                            		curpos = dtsServices.appendChunk(uploadClass.ProcessId, idLogTransfer, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive),filename, filename.Split('.')[filename.Split('.').Length-1], fileBytes, position, long.Parse(UserLoginClass.Id), UserLoginClass.Username);
                              	} while (curpos != position && UserLoginClass.SoLanGuiLaiNeuLoi > numRetryInLone);
								// A chunk confirmed at its offset counts as sent; when the resends
								// run out, the failure is counted and the loop stops without
								// moving position.
								if (curpos == position) numberOfSend ++; else { numFail ++; break; }
							}
							
							// Advances only after the try body succeeds; in the 40000-byte example
							// it ends at 40000, which the check after the loop compares with
							// filelength.
							position += numBytesRead;
						}
						catch (Exception ex)
						{
							// Reports a Processing state to the server for this failure before
							// counting it.
							if (UserLoginClass.SoLanGuiLaiNeuLoi != numRetryInLone)
							{
								dtsServices.addActionLogTransfer(uploadClass.ProcessId, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive),filename, filename.Split('.')[filename.Split('.').Length-1],DateTime.Now, true, DateTime.Now, true, (int) filelength ,filechunk.ToString(),numFail+numberOfSend, numberOfSend, numFail, int.Parse(UserLoginClass.Id), UserLoginClass.Username, (int)TransferType.Type.UploadLarge, (int)TransferStatus.Status.Processing);
							}
							numFail++;
							// On an exception the stream is wound back so the same chunk is read
							// again on the next pass, until the failures pass the resend setting.
							fs.Position -= numBytesRead;
							if (numFail > UserLoginClass.SoLanGuiLaiNeuLoi) break;
						}
						numchunks++;
					} while (numBytesRead > 0);
				}

				
				// The file is moved to Files_DaTruyenLen only in this branch. With the check
				// turned off, a file whose every byte was sent counts as matching, and one cut
				// short stays in the source folder.
				if (UserLoginClass.TN_KiemTraToanVenDuLieu || position == filelength)
				{
					string hashdb = "";
					// The local hash is taken from the source file before it is moved.
					string filehash = CalcFileHash(filePath);
					try
					{
						// With the check on, the server's hash of the stored file is fetched; with
						// it off, the local hash stands on both sides, so the comparison below
						// matches.
						hashdb = UserLoginClass.TN_KiemTraToanVenDuLieu ? dtsServices.checkFileHashUpload(uploadClass.ProcessId, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive), filename) : filehash;
					}
					catch (Exception ex) {
						LogService.Service.Error(ex.Message);
					}

					if (filehash == hashdb)
					{
						
						// Transfer Log ghi success
						UpdateLogTransfer(logTransferObj, numberOfSend, numFail, 1, 0);
						// Cập nhật lên Server
						dtsServices.updateActionLogTransfer(idLogTransfer, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive),filename, filename.Split('.')[filename.Split('.').Length-1],datestarttransfer, true, DateTime.Now, true, (int) filelength ,filechunk.ToString(),numFail+numberOfSend, numberOfSend, numFail, int.Parse(UserLoginClass.Id), UserLoginClass.Username, (int)TransferType.Type.UploadLarge, (int)TransferStatus.Status.Complete);
						
						try
						{
							FileInfo fileInf = new FileInfo(uploadClass.FilePath);
							// A zero-length source file is left where it is.
							if (fileInf != null && fileInf.Length > 0)
							{
								// An earlier file of the same name in Files_DaTruyenLen\<process
								// code>\ is deleted first, because FileInfo.MoveTo fails when the
								// target exists.
								if (File.Exists(UserLoginClass.folder+"\\Files_DaTruyenLen\\"+uploadClass.ProcessMa+"\\"+ uploadClass.FileName))
								{
									File.Delete(UserLoginClass.folder+"\\Files_DaTruyenLen\\"+uploadClass.ProcessMa+"\\"+uploadClass.FileName);
								}
								fileInf.MoveTo(UserLoginClass.folder+"\\Files_DaTruyenLen\\"+uploadClass.ProcessMa+"\\"+uploadClass.FileName);
							}
						}
						catch (Exception ex)
						{
							// A failed move is only logged; the upload still reports success and a
							// file not moved remains in the upload folder for a later run to find.
							LogService.Service.Error(ex.Message);
						}
					}
					else {
						// Transfer Log ghi fail
						UpdateLogTransfer(logTransferObj, numberOfSend, numFail, 2, 0);
						
						// Cập nhật lên Server
						dtsServices.updateActionLogTransfer(idLogTransfer, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive),filename, filename.Split('.')[filename.Split('.').Length-1],datestarttransfer, true, DateTime.Now, true, (int) filelength ,filechunk.ToString(),numFail+numberOfSend, numberOfSend, numFail, int.Parse(UserLoginClass.Id), UserLoginClass.Username, (int)TransferType.Type.UploadLarge, (int)TransferStatus.Status.Faile);
						// The text must not contain "thành công", since the completion handler
						// colours the label by that phrase.
						e.Result = (uploadClass.ProcessName+" - Truyền thất bại file: " + filename);
						return;
					}
				}

				e.Result = (uploadClass.ProcessName+" - Truyền thành công file : " + filename);
			}
			catch (Exception ex)
			{
				// Exceptions such as a missing file, a refused temporary file or a failing log
				// call end here with a failure message for the completion handler.
				e.Result = (uploadClass.ProcessName+" - Truyền thất bại file: " + uploadClass.FileName);
				e.Cancel = false;
			}
		}

		/// <summary>
		/// Runs on the UI thread after each upload worker and shares numbered and numbertotal with
		/// workerDownload_RunWorkerCompleted, so whichever transfer ends last shows the finishing
		/// message.
		/// </summary>
		private void workerUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				numbered ++;
				prgThongTin.PerformStep();
				if (numbered < numbertotal)
				{
					// Blue when the message from DoWork contains the success phrase, red
					// otherwise. Example: with 3 transfers the first two completions show their
					// own messages and the third shows the finishing text.
					if (e.Result.ToString().IndexOf( "thành công") >= 0)
                   	{
                    	lblConnect.ForeColor = Color.Blue;
                   	}
                   	else {
                   		lblConnect.ForeColor = Color.Red;
                   	}

					lblConnect.Text = e.Result.ToString();
				}
				else
				{
					lblConnect.Text ="Quá trình tự động tryền nhận hoàn tất !";
                   	lblConnect.ForeColor = SystemColors.ControlText;
				}
			}
			catch (Exception ex) {
				// Falls back to the raw result text if updating the bar or label throws.
				lblConnect.Text = e.Result.ToString();
			}
		}
		/// <summary>
		/// The workers make no ReportProgress calls, so this handler has nothing to do.
		/// </summary>
		private void workerUpload_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
		}
		/// <summary>
		/// Asks the upload worker started last to cancel; does nothing when no upload was started.
		/// </summary>
		public void StopUpload()
		{
			if (workerUpload == null) return;
			workerUpload.CancelAsync();
		}
		#region workerDownload
		
		/// <summary>
		/// Worker-thread counterpart for one file on the server: it resolves a target path inside
		/// Files_TaiXuong, asks the server for the file size, pulls chunks until that size is
		/// reached, then compares hashes and records the outcome in the local and server logs.
		/// </summary>
		private void workerDownload_DoWorkDownload(object sender, System.ComponentModel.DoWorkEventArgs g)
		{
			Upload uploadClass = (Upload)g.Argument;
			try
			{
				long fileChunkPosition = 0;
				int fileChunkSize = 0;
				if(UserLoginClass.TN_TuThietDat)
				{
					fileChunkSize = 16384;
				}
				else {
					fileChunkSize = UserLoginClass.TN_KichCoGoi * 1024;
				}

				int numSend = 0;
				int numFail = 0;
				
				// Throws when the server's file name resolves outside Files_TaiXuong, which the
				// outer catch turns into a failure message.
				string pathToSave = ResolveDownloadPath(UserLoginClass.folder+"\\Files_TaiXuong\\", uploadClass.FileName);
				// An existing file of the same name is emptied first, so bytes of an older, longer
				// copy cannot remain after the new data.
				if (fileChunkPosition == 0 && System.IO.File.Exists(pathToSave)) System.IO.File.Create(pathToSave).Close();
				// The loop below stops once the received bytes reach this size, so a size of 0
				// writes nothing.
				long fileSizes = dtsServices.getFileSizeDownload(uploadClass.ProcessId, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive), uploadClass.FileName);
				
				// Khởi tạo log truyền
				Data.Model.DTS_LOG_TRANSFER logTransferObj = CreateTransferLog(uploadClass.FileName, fileSizes.ToString(), DateTime.Now, fileChunkSize.ToString(),uploadClass.ProcessIdClient,1);
				
				DateTime datestart = DateTime.Now;
				// The server log starts with chunk size "0"; the real chunk size goes in the final
				// update.
				int	idLogTransfer = dtsServices.addActionLogTransfer(uploadClass.ProcessId, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive),uploadClass.FileName, uploadClass.FileName.Split('.')[uploadClass.FileName.Split('.').Length-1],datestart, true, DateTime.Now, true, (int) fileSizes ,"0",numFail+numSend, numSend, numFail, int.Parse(UserLoginClass.Id), UserLoginClass.Username, (int)TransferType.Type.DownloadLarge, 4);

				using (var fs = new System.IO.FileStream(pathToSave, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write))
				{
					// set the starting position of the stream to the chunk position
					fs.Seek(fileChunkPosition, System.IO.SeekOrigin.Begin);
					// The loop ends when the received bytes reach the size reported by the server,
					// or at an empty chunk. A failed chunk keeps the same position and is asked
					// for again, until the failures pass the resend setting.
					while (fileChunkPosition < fileSizes)
					{
						DateTime dateStartDownload = DateTime.Now;
						try
						{
							var fileChunk = dtsServices.downloadChunk(uploadClass.ProcessId, idLogTransfer, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive), uploadClass.FileName, uploadClass.FileName.Split('.')[uploadClass.FileName.Split('.').Length-1], fileChunkPosition, fileChunkSize, long.Parse(UserLoginClass.Id), UserLoginClass.Username);
							// An empty chunk before the full size has arrived counts as a failure
							// and ends the loop with the file short.
							if (fileChunk.Length == 0) { numFail ++; break; }
							fs.Write(fileChunk, 0, fileChunk.Length);

							// advance the position within the chunk
							fileChunkPosition += fileChunk.Length;
							// Records each received chunk in a detail log tied to the local
							// transfer log's id.
							ActionLog.TransferLogDetail(uploadClass.FileName, dateStartDownload, fileChunkPosition, fileChunkSize, 1, 1, logTransferObj.Id);
							numSend ++;
						}
						catch (Exception ex) {
							// A failed request leaves the position unchanged, so the next pass
							// asks for the same offset.
							numFail ++;
							if (numFail > UserLoginClass.SoLanGuiLaiNeuLoi) break;
						}
					}
				}
				
				// With the check turned off, a file whose every byte arrived counts as matching.
				if (UserLoginClass.TN_KiemTraToanVenDuLieu || fileChunkPosition == fileSizes)
				{
					// With the check on, the server's hash is fetched; with it off, the downloaded
					// file's own hash stands on both sides, so the comparison below matches.
					string hashdb = UserLoginClass.TN_KiemTraToanVenDuLieu ? dtsServices.checkFileHashDownload(uploadClass.ProcessId, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive), uploadClass.FileName) : CalcFileHash(pathToSave);
					string filehash = CalcFileHash(pathToSave);

					if (filehash == hashdb)
					{
						// Transfer Log ghi success
						UpdateLogTransfer(logTransferObj, numSend, numFail, 1, 1);
						
						// Cập nhật lên Server
						dtsServices.updateActionLogTransfer(idLogTransfer, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive),uploadClass.FileName, uploadClass.FileName.Split('.')[uploadClass.FileName.Split('.').Length-1],datestart, true, DateTime.Now, true, (int) fileSizes ,fileChunkSize.ToString(),numFail+numSend, numSend, numFail, int.Parse(UserLoginClass.Id), UserLoginClass.Username, (int)TransferType.Type.DownloadLarge, (int)TransferStatus.Status.Complete);
					}
					else {
						// Transfer Log ghi fail
						UpdateLogTransfer(logTransferObj, numSend, numFail, 2, 1);
						
						// Cập nhật lên Server
						dtsServices.updateActionLogTransfer(idLogTransfer, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive),uploadClass.FileName, uploadClass.FileName.Split('.')[uploadClass.FileName.Split('.').Length-1],datestart, true, DateTime.Now, true, (int) fileSizes ,fileChunkSize.ToString(),numFail+numSend, numSend, numFail, int.Parse(UserLoginClass.Id), UserLoginClass.Username, (int)TransferType.Type.DownloadLarge, (int)TransferStatus.Status.Faile);
						// Failure text without the success phrase, which makes the completion
						// handler show it in red.
						g.Result = (uploadClass.ProcessName+" - Tải về thất bại file: " + uploadClass.FileName);
						return;
					}
				}
				g.Result = (uploadClass.ProcessName+" - Tải về thành công file : " + uploadClass.FileName);
			}
			catch (Exception ex)
			{
				// Any exception, including an invalid file name, the size query or a log call,
				// ends as a failure message.
				g.Result = (uploadClass.ProcessName+" - Tải về thất bại file: " + uploadClass.FileName);
				g.Cancel = false;
			}
		}

		/// <summary>
		/// Joins a base folder and a name from the server and resolves the result to a full path
		/// that must lie under the base folder, compared without case. Example: base
		/// C:\DTS\Files_TaiXuong and name "..\a.txt" resolve to C:\DTS\a.txt, which does not start
		/// with the base, so it throws.
		/// </summary>
		private static string ResolveDownloadPath(string baseFolder, string fileName)
		{
			string basePath = Path.GetFullPath(baseFolder);
			// The trailing separator keeps a sibling folder such as Files_TaiXuong2 from passing
			// the prefix test.
			if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				basePath += Path.DirectorySeparatorChar;
			}
			string fullPath = Path.GetFullPath(Path.Combine(basePath, fileName));
			if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
			{
				throw new IOException("Tên file không hợp lệ: " + fileName);
			}
			return fullPath;
		}

		/// <summary>
		/// Same counting and display as the upload handler; each worker must raise numbered exactly
		/// once, or the finishing message never appears.
		/// </summary>
		private void workerDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				numbered ++;
				prgThongTin.PerformStep();
				if (numbered < numbertotal)
				{
					
					if (e.Result.ToString().IndexOf( "thành công") >= 0)
                   	{
                    	lblConnect.ForeColor = Color.Blue;
                   	}
                   	else {
                   		lblConnect.ForeColor = Color.Red;
                   	}

					lblConnect.Text = e.Result.ToString();
				}
				else
				{
					lblConnect.Text ="Quá trình tự động tryền nhận hoàn tất !";
                   	lblConnect.ForeColor = SystemColors.ControlText;
				}
			}
			catch (Exception ex) {
				lblConnect.Text = e.Result.ToString();
			}
		}
		
		private void workerDownload_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
		}
		/// <summary>
		/// Asks the download worker started last to cancel; does nothing when no download was
		/// started.
		/// </summary>
		public void StopDownload()
		{
			if (workerDownload == null) return;
			workerDownload.CancelAsync();
		}
		
		#endregion
		
		/// <summary>
		/// Points the service at the configured address, then calls checkConnection; a false result
		/// and an exception both show the same red message and return false.
		/// </summary>
		private bool CheckConnection()
		{
			if (dtsServices != null && dtsServices.Url != UserLoginClass.DiaChiWebService)
            {
				dtsServices.Url = UserLoginClass.DiaChiWebService;
			}
			
			try
			{
				if (dtsServices.checkConnection())
				{
					return true;
				}
				else {
					lblConnect.Text ="Không kết nối được tới máy chủ";
		            lblConnect.ForeColor = Color.Red;
		            return false;
				}
			}
			catch (Exception ex) {
				lblConnect.Text ="Không kết nối được tới máy chủ";
                lblConnect.ForeColor = Color.Red;
                return false;
			}
		}
		
		/// <summary>
		/// Returns the file's SHA-1 as lowercase hex with each byte padded to two digits, so 0x0A
		/// gives "0a", or an empty string when the file cannot be read; both workers compare hashes
		/// in this form.
		/// </summary>
		public string CalcFileHash(string FilePath)
        {
            try
            {
                string hash = ""; string hashTemp = "";
                byte[] Hashdata;
                // The stream is closed even when reading it fails.
                using (FileStream str = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                    Hashdata = SHA1.Create().ComputeHash(str);
                foreach (byte Data in Hashdata)
                {
                    hashTemp = Data.ToString("X").ToLower();
                    hash += (hashTemp.Length == 1 ? "0" : "") + hashTemp;
                }
                return hash;
            }
            catch (Exception ex)
            {
                return "";
            }
        }
		
		
		
		
		/// <summary>
		/// Builds and stores a local transfer log with zero counts and status 3, returning the
		/// stored object for UpdateLogTransfer. The extension keeps a leading dot and is the text
		/// after the last dot: "a.b.xls" gives ".xls", and a name with no dot gives "." plus the
		/// whole name.
		/// </summary>
		private static Data.Model.DTS_LOG_TRANSFER CreateTransferLog(string filename, string filesize, DateTime startdate, string ChunkSize, int processIdClient, int type)
		{
			LogTransferBO logtransferbo = new LogTransferBO();
			
			// Khởi tạo log truyền
			String[] dotarray = filename.Split('.');
			String ext = "." + dotarray[dotarray.Length - 1];
			
			Data.Model.DTS_LOG_TRANSFER logTransferObj = new Data.Model.DTS_LOG_TRANSFER()
				{
					StartDate = startdate,
					EndDate = DateTime.Now,
					FileName = filename,
					FileSize = filesize,
					ChunkSize = ChunkSize,
					Number = 0,
					Number_Success = 0,
					Number_Fail = 0,
					BranchId_Sent = UserLoginClass.BranchIdSent,
					BranchId_Receive = UserLoginClass.BranchIdReceive,
					ProcessId = processIdClient,
					User = int.Parse(UserLoginClass.Id),
					Status = 3,
					Type = type,
					FileType = ext
				};
			logtransferbo.Add(logTransferObj);
			return logTransferObj;
		}

		/// <summary>
		/// Writes final counts, end time, status and type onto the object from CreateTransferLog;
		/// the workers pass status 1 for a matching hash and 2 otherwise, and type 0 for uploads
		/// and 1 for downloads. Number is the sum, so 3 sent and 1 failed give 4.
		/// </summary>
		private static void UpdateLogTransfer(Data.Model.DTS_LOG_TRANSFER obj, int numsuccess, int numfail, int status, int type)
		{
			LogTransferBO logtransferbo = new LogTransferBO();
			obj.Number = numsuccess + numfail;
			obj.Number_Success = numsuccess;
			obj.Number_Fail = numfail;
			obj.EndDate = DateTime.Now;
			obj.Status = status;
			obj.Type = type;
			logtransferbo.Update(obj);
		}
		
		
		/// <summary>
		/// Supplies the machine key sent with the registration check.
		/// </summary>
		public string GetSerialHDD()
		{
			return Utility.GetDTSKey();
		}
		/// <summary>
		/// Syncs the service address, then requires a local license list and a positive server
		/// check of the registration code against this machine's key.
		/// </summary>
		private bool CheckDangKySuDung()
		{
			if (dtsServices != null && dtsServices.Url != UserLoginClass.DiaChiWebService)
            {
				dtsServices.Url = UserLoginClass.DiaChiWebService;
			}
			
			LicenseBO licensebo = new LicenseBO();
			List<Data.Model.DTS_LICENSE> licenselst = licensebo.GetAll();
			// Only a null list fails here; an empty list still goes on to the server check.
			if (licenselst == null)
			{
				return false;
			}

			try
			{
				if (!dtsServices.checkSerialNumber(int.Parse(UserLoginClass.IdServerSent), GetSerialHDD(), UserLoginClass.MaDangKy))
				{
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				// Service errors are logged and count as not registered.
				LogService.Service.Error(ex.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Returns the reasons a file may not be uploaded for a process; an empty list means it
		/// passes. The extension is checked against FileTypes and the process's Formula_Type, then
		/// the name against the ';'-separated patterns in Formula_Name.
		/// </summary>
		private List<string> validateFileUpload(string fileNameUpload, string dsFileType, string FormulaName, string formulaType)
		{
			List<string> lstfilenameerror = new List<string>();
			if (!string.IsNullOrEmpty(fileNameUpload))
			{
				string fileExtUpload = Utility.getExtOfFile(fileNameUpload);
				// Wrapping in ';' matches whole entries only: "xls;txt" becomes ";xls;txt;", so
				// "xls" is found and "xl" is not.
				string dsFileTypeCheck = dsFileType == null ? "" : ";" + dsFileType.Trim() + ";";
				bool checkExtOk = false;
				if (fileExtUpload != "" && dsFileTypeCheck != "" && dsFileTypeCheck.ToLower().IndexOf(";" + fileExtUpload.ToLower() + ";") >= 0)
				{
					checkExtOk = true;
				}

				// No Formula_Type accepts only extensions outside the FileTypes list, "*" accepts
				// any extension, and any other value is a ';' list the extension must appear in.
				if (string.IsNullOrEmpty(formulaType))
				{
					if (checkExtOk) 
					{
						lstfilenameerror.Add("Nghiệp vụ yêu cầu File truyền lên ko có Kiểu, File hiện tại có Kiểu, vui lòng kiểm tra lại.");
					}
				}
				else
				{
					if (!formulaType.Trim().Equals("*"))
					{
						string formulaTypeCheck = ";" + formulaType.Trim() + ";";
						if (formulaTypeCheck.ToLower().IndexOf(";" + fileExtUpload.ToLower() + ";") < 0)
						{
							lstfilenameerror.Add("File truyền lên sai Kiểu của nghiệp vụ, vui lòng kiểm tra lại.");
						}
					}
				}
				
				try
				{
					// When the extension is in the FileTypes list, patterns are matched against
					// Utility.getNameOfFile of the name; otherwise against the full name.
					string otherfile = checkExtOk ? Utility.getNameOfFile(fileNameUpload) : fileNameUpload;
					string otherfileTemp = otherfile;
					bool validate = false;
					if (FormulaName != null)
					{
						// Patterns mix literal characters with tokens in braces: {DD}, {MM}, {YY}
						// and {AN} take 2 characters, {YY4} and {AN4} take 4, and {MDV} takes 8
						// that must equal the branch code. The first matching pattern ends the
						// search.
						string[] otherFileArr = FormulaName.Split(';');
						for (int i = 0 ; i < otherFileArr.Length ; i ++)
						{
							otherfile = otherfileTemp;
							if (!validate)
							{
								string temp = "";
								bool validateVariable = false;
								int j;
								// Example: pattern "BC{DD}{MM}" with name "BC0512" removes B and
								// C, {DD} takes "05", a valid day, {MM} takes "12", a valid month,
								// and the name is empty at the pattern's end, so it is accepted.
								for (j = 0 ; j < otherFileArr[i].Length ; j ++)
								{
									string charI = otherFileArr[i].Substring(j, 1);
									if (charI.Equals("{"))
									{
										validateVariable = true;
									}
									else {
										if (charI.Equals("}"))
										{
											if (temp.Equals("DD") || temp.Equals("MM") || temp.Equals("YY") || temp.Equals("AN"))
											{
												// A token other than those checked here is skipped
												// without consuming characters.
												string code = otherfile.Substring(0, Math.Min(2, otherfile.Length));
												if (!validateCode(temp, code))
												{
													validate = false;
													break;
												}
												else {
													otherfile = otherfile.Substring(2, otherfile.Length - 2);
												}
											}
											if (temp.Equals("YY4") || temp.Equals("AN4"))
											{
												string code = otherfile.Substring(0, Math.Min(4, otherfile.Length));
												if (!validateCode(temp, code))
												{
													validate = false;
													break;
												}
												else {
													otherfile = otherfile.Substring(4, otherfile.Length - 4);
												}
											}
											if (temp.Equals("MDV"))
											{
												string code = otherfile.Substring(0, Math.Min(8, otherfile.Length));
												if (!validateCode(temp, code))
												{
													validate = false;
													break;
												}
												else {
													otherfile = otherfile.Substring(8, otherfile.Length - 8);
												}
											}
											temp = "";
											validateVariable = false;
										}
										else {
											if (validateVariable)
											{
												temp += charI;
											}
											else {
												if (temp.Equals(""))
												{
													// A name shorter than the pattern gives a shorter
													// piece, which fails this pattern, and the next
													// pattern is tried.
													string cha = otherfile.Substring(0, Math.Min(1, otherfile.Length));
													if (charI.Equals(cha))
													{
														otherfile = otherfile.Substring(1, otherfile.Length - 1);
													}
													else {
														validate = false;
														break;
													}
												}
											}
										}
									}
								}

								// A pattern is accepted only when it was read to its end and no
								// characters of the name are left over.
								if (otherfile.Equals("") && j == otherFileArr[i].Length)
								{
									validate = true;
									break;
								}
							}
							else {
								break;
							}
						}
						
						// No pattern matched; a null Formula_Name skips the name rule.
						if (!validate)
						{
							lstfilenameerror.Add("Tên File khác yêu cầu nghiệp vụ, vui lòng kiểm tra lại.");
						}
					}
				}
				catch (Exception ex)
				{
					// An exception while matching, such as cutting a name shorter than a token,
					// counts as a name mismatch.
					lstfilenameerror.Add("Tên File khác yêu cầu nghiệp vụ, vui lòng kiểm tra lại.");
				}
			}
			
			return lstfilenameerror;			
		}
		
		/// <summary>
		/// Routes a token to its checker; an unknown token fails.
		/// </summary>
		private bool validateCode(string code, string val)
		{
			if (code.Equals("DD"))
			{
				return checkDD(val);
			}
			else if (code.Equals("MM"))
			{
				return checkMM(val);
			}
			else if (code.Equals("YY"))
			{
				return checkYY(val);
			}
			else if (code.Equals("YY4"))
			{
				return checkYY4(val);
			}
			else if (code.Equals("AN"))
			{
				return checkAN(val);
			}
			else if (code.Equals("AN4"))
			{
				return checkAN4(val);
			}
			else if (code.Equals("MDV"))
			{
				return checkMDV(val);
			}
			return false;
		}

		/// <summary>
		/// Two characters parsing to 1 through 31, so "07" passes and "00" or "32" fail; text
		/// int.Parse rejects throws and returns false. The day is not checked against the month.
		/// </summary>
		private bool checkDD(string dd)
		{
			try
			{
				if (dd.Length != 2)
				{
					return false;
				}
				int day = int.Parse(dd);
				if (day < 1 || day > 31)
				{
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Two characters parsing to 1 through 12.
		/// </summary>
		private bool checkMM(string mm)
		{
			try
			{
				if (mm.Length != 2)
				{
					return false;
				}
				int month = int.Parse(mm);
				if (month < 1 || month > 12)
				{
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Two characters parsing to 1 through 99, so "00" fails.
		/// </summary>
		private bool checkYY(string yy)
		{
			try
			{
				if (yy.Length != 2)
				{
					return false;
				}
				int year = int.Parse(yy);
				if (year < 1 || year > 99)
				{
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Four characters parsing to 1 through 9999, so "0000" fails.
		/// </summary>
		private bool checkYY4(string yy4)
		{
			try
			{
				if (yy4.Length != 4)
				{
					return false;
				}
				int year = int.Parse(yy4);
				if (year < 1 || year > 9999)
				{
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Same range as checkYY: two characters parsing to 1 through 99.
		/// </summary>
		private bool checkAN(string an)
		{
			try
			{
				if (an.Length != 2)
				{
					return false;
				}
				int number = int.Parse(an);
				if (number < 1 || number > 99)
				{
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Four characters parsing to 1 through 9999.
		/// </summary>
		private bool checkAN4(string an4)
		{
			try
			{
				if (an4.Length != 4)
				{
					return false;
				}
				int number = int.Parse(an4);
				if (number < 1 || number > 9999)
				{
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// Passes only when the taken characters equal UserLoginClass.MaBranch exactly, case
		/// included.
		/// </summary>
		private bool checkMDV(string mdv)
		{
			try
			{
				if (mdv.Equals(UserLoginClass.MaBranch))
				{
					return true;
				}
				return false;
			}
			catch (Exception ex)
			{
				return false;
			}
		}

	}
}
