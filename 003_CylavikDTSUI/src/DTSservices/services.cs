namespace Cylavik.DTS.UI.DTSservices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="servicesPortBinding", Namespace="http://webservice.dts/")]
    public class services : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback checkConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback addActionLogTransferOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkSerialNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback sysDataServerBranchOperationCompleted;
        
        private System.Threading.SendOrPostCallback preAppendChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFileSize_UploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFileSizeDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback kiemtraSerialNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback sysDataServerProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback downloadChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerSerialNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkAuthericationOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendChunkOtherOperationCompleted;
        
        private System.Threading.SendOrPostCallback preAppendChunkOtherOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkFileHashUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback appendChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFilesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkFileHashDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkFileHashUploadOtherOperationCompleted;
        
        private System.Threading.SendOrPostCallback sysDataServerFileTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFileSize_UploadOtherOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateActionLogTransferOtherOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateActionLogTransferOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public services() {
            this.Url = global::Cylavik.DTS.UI.Properties.Settings.Default.Cylavik_DTS_UI_DTSservices_services;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event checkConnectionCompletedEventHandler checkConnectionCompleted;
        
        /// <remarks/>
        public event addActionLogTransferCompletedEventHandler addActionLogTransferCompleted;
        
        /// <remarks/>
        public event checkSerialNumberCompletedEventHandler checkSerialNumberCompleted;
        
        /// <remarks/>
        public event sysDataServerBranchCompletedEventHandler sysDataServerBranchCompleted;
        
        /// <remarks/>
        public event preAppendChunkCompletedEventHandler preAppendChunkCompleted;
        
        /// <remarks/>
        public event getFileSize_UploadCompletedEventHandler getFileSize_UploadCompleted;
        
        /// <remarks/>
        public event getFileSizeDownloadCompletedEventHandler getFileSizeDownloadCompleted;
        
        /// <remarks/>
        public event kiemtraSerialNumberCompletedEventHandler kiemtraSerialNumberCompleted;
        
        /// <remarks/>
        public event sysDataServerProcessCompletedEventHandler sysDataServerProcessCompleted;
        
        /// <remarks/>
        public event downloadChunkCompletedEventHandler downloadChunkCompleted;
        
        /// <remarks/>
        public event registerSerialNumberCompletedEventHandler registerSerialNumberCompleted;
        
        /// <remarks/>
        public event checkAuthericationCompletedEventHandler checkAuthericationCompleted;
        
        /// <remarks/>
        public event appendChunkOtherCompletedEventHandler appendChunkOtherCompleted;
        
        /// <remarks/>
        public event preAppendChunkOtherCompletedEventHandler preAppendChunkOtherCompleted;
        
        /// <remarks/>
        public event checkFileHashUploadCompletedEventHandler checkFileHashUploadCompleted;
        
        /// <remarks/>
        public event appendChunkCompletedEventHandler appendChunkCompleted;
        
        /// <remarks/>
        public event getFilesListCompletedEventHandler getFilesListCompleted;
        
        /// <remarks/>
        public event checkFileHashDownloadCompletedEventHandler checkFileHashDownloadCompleted;
        
        /// <remarks/>
        public event checkFileHashUploadOtherCompletedEventHandler checkFileHashUploadOtherCompleted;
        
        /// <remarks/>
        public event sysDataServerFileTypeCompletedEventHandler sysDataServerFileTypeCompleted;
        
        /// <remarks/>
        public event getFileSize_UploadOtherCompletedEventHandler getFileSize_UploadOtherCompleted;
        
        /// <remarks/>
        public event updateActionLogTransferOtherCompletedEventHandler updateActionLogTransferOtherCompleted;
        
        /// <remarks/>
        public event updateActionLogTransferCompletedEventHandler updateActionLogTransferCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool checkConnection() {
            object[] results = this.Invoke("checkConnection", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void checkConnectionAsync() {
            this.checkConnectionAsync(null);
        }
        
        /// <remarks/>
        public void checkConnectionAsync(object userState) {
            if ((this.checkConnectionOperationCompleted == null)) {
                this.checkConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckConnectionOperationCompleted);
            }
            this.InvokeAsync("checkConnection", new object[0], this.checkConnectionOperationCompleted, userState);
        }
        
        private void OncheckConnectionOperationCompleted(object arg) {
            if ((this.checkConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkConnectionCompleted(this, new checkConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int addActionLogTransfer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int processId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileExt, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime start, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool startSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime end, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool endSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int fielsize, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string chunkSize, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int number, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int numbers_success, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int numbers_fail, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int userclientId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string usernameclient, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int type, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int status) {
            object[] results = this.Invoke("addActionLogTransfer", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName,
                        FileExt,
                        start,
                        startSpecified,
                        end,
                        endSpecified,
                        fielsize,
                        chunkSize,
                        number,
                        numbers_success,
                        numbers_fail,
                        userclientId,
                        usernameclient,
                        type,
                        status});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void addActionLogTransferAsync(int processId, int branSendId, int branReceiId, string FileName, string FileExt, System.DateTime start, bool startSpecified, System.DateTime end, bool endSpecified, int fielsize, string chunkSize, int number, int numbers_success, int numbers_fail, int userclientId, string usernameclient, int type, int status) {
            this.addActionLogTransferAsync(processId, branSendId, branReceiId, FileName, FileExt, start, startSpecified, end, endSpecified, fielsize, chunkSize, number, numbers_success, numbers_fail, userclientId, usernameclient, type, status, null);
        }
        
        /// <remarks/>
        public void addActionLogTransferAsync(int processId, int branSendId, int branReceiId, string FileName, string FileExt, System.DateTime start, bool startSpecified, System.DateTime end, bool endSpecified, int fielsize, string chunkSize, int number, int numbers_success, int numbers_fail, int userclientId, string usernameclient, int type, int status, object userState) {
            if ((this.addActionLogTransferOperationCompleted == null)) {
                this.addActionLogTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddActionLogTransferOperationCompleted);
            }
            this.InvokeAsync("addActionLogTransfer", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName,
                        FileExt,
                        start,
                        startSpecified,
                        end,
                        endSpecified,
                        fielsize,
                        chunkSize,
                        number,
                        numbers_success,
                        numbers_fail,
                        userclientId,
                        usernameclient,
                        type,
                        status}, this.addActionLogTransferOperationCompleted, userState);
        }
        
        private void OnaddActionLogTransferOperationCompleted(object arg) {
            if ((this.addActionLogTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addActionLogTransferCompleted(this, new addActionLogTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool checkSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branchId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialnumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialkey) {
            object[] results = this.Invoke("checkSerialNumber", new object[] {
                        branchId,
                        serialnumber,
                        serialkey});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void checkSerialNumberAsync(int branchId, string serialnumber, string serialkey) {
            this.checkSerialNumberAsync(branchId, serialnumber, serialkey, null);
        }
        
        /// <remarks/>
        public void checkSerialNumberAsync(int branchId, string serialnumber, string serialkey, object userState) {
            if ((this.checkSerialNumberOperationCompleted == null)) {
                this.checkSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckSerialNumberOperationCompleted);
            }
            this.InvokeAsync("checkSerialNumber", new object[] {
                        branchId,
                        serialnumber,
                        serialkey}, this.checkSerialNumberOperationCompleted, userState);
        }
        
        private void OncheckSerialNumberOperationCompleted(object arg) {
            if ((this.checkSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkSerialNumberCompleted(this, new checkSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public branch[] sysDataServerBranch([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string account, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string password) {
            object[] results = this.Invoke("sysDataServerBranch", new object[] {
                        account,
                        password});
            return ((branch[])(results[0]));
        }
        
        /// <remarks/>
        public void sysDataServerBranchAsync(string account, string password) {
            this.sysDataServerBranchAsync(account, password, null);
        }
        
        /// <remarks/>
        public void sysDataServerBranchAsync(string account, string password, object userState) {
            if ((this.sysDataServerBranchOperationCompleted == null)) {
                this.sysDataServerBranchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsysDataServerBranchOperationCompleted);
            }
            this.InvokeAsync("sysDataServerBranch", new object[] {
                        account,
                        password}, this.sysDataServerBranchOperationCompleted, userState);
        }
        
        private void OnsysDataServerBranchOperationCompleted(object arg) {
            if ((this.sysDataServerBranchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sysDataServerBranchCompleted(this, new sysDataServerBranchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool preAppendChunk([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int processId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName) {
            object[] results = this.Invoke("preAppendChunk", new object[] {
                        processId,
                        branSendId,
                        FileName});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void preAppendChunkAsync(int processId, int branSendId, string FileName) {
            this.preAppendChunkAsync(processId, branSendId, FileName, null);
        }
        
        /// <remarks/>
        public void preAppendChunkAsync(int processId, int branSendId, string FileName, object userState) {
            if ((this.preAppendChunkOperationCompleted == null)) {
                this.preAppendChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpreAppendChunkOperationCompleted);
            }
            this.InvokeAsync("preAppendChunk", new object[] {
                        processId,
                        branSendId,
                        FileName}, this.preAppendChunkOperationCompleted, userState);
        }
        
        private void OnpreAppendChunkOperationCompleted(object arg) {
            if ((this.preAppendChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.preAppendChunkCompleted(this, new preAppendChunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long getFileSize_Upload([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int processId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName) {
            object[] results = this.Invoke("getFileSize_Upload", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void getFileSize_UploadAsync(int processId, int branSendId, int branReceiId, string FileName) {
            this.getFileSize_UploadAsync(processId, branSendId, branReceiId, FileName, null);
        }
        
        /// <remarks/>
        public void getFileSize_UploadAsync(int processId, int branSendId, int branReceiId, string FileName, object userState) {
            if ((this.getFileSize_UploadOperationCompleted == null)) {
                this.getFileSize_UploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFileSize_UploadOperationCompleted);
            }
            this.InvokeAsync("getFileSize_Upload", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName}, this.getFileSize_UploadOperationCompleted, userState);
        }
        
        private void OngetFileSize_UploadOperationCompleted(object arg) {
            if ((this.getFileSize_UploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFileSize_UploadCompleted(this, new getFileSize_UploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long getFileSizeDownload([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int processId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName) {
            object[] results = this.Invoke("getFileSizeDownload", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void getFileSizeDownloadAsync(int processId, int branSendId, int branReceiId, string FileName) {
            this.getFileSizeDownloadAsync(processId, branSendId, branReceiId, FileName, null);
        }
        
        /// <remarks/>
        public void getFileSizeDownloadAsync(int processId, int branSendId, int branReceiId, string FileName, object userState) {
            if ((this.getFileSizeDownloadOperationCompleted == null)) {
                this.getFileSizeDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFileSizeDownloadOperationCompleted);
            }
            this.InvokeAsync("getFileSizeDownload", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName}, this.getFileSizeDownloadOperationCompleted, userState);
        }
        
        private void OngetFileSizeDownloadOperationCompleted(object arg) {
            if ((this.getFileSizeDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFileSizeDownloadCompleted(this, new getFileSizeDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kiemtraSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branchId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialnumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pcname) {
            object[] results = this.Invoke("kiemtraSerialNumber", new object[] {
                        branchId,
                        serialnumber,
                        pcname});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void kiemtraSerialNumberAsync(int branchId, string serialnumber, string pcname) {
            this.kiemtraSerialNumberAsync(branchId, serialnumber, pcname, null);
        }
        
        /// <remarks/>
        public void kiemtraSerialNumberAsync(int branchId, string serialnumber, string pcname, object userState) {
            if ((this.kiemtraSerialNumberOperationCompleted == null)) {
                this.kiemtraSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnkiemtraSerialNumberOperationCompleted);
            }
            this.InvokeAsync("kiemtraSerialNumber", new object[] {
                        branchId,
                        serialnumber,
                        pcname}, this.kiemtraSerialNumberOperationCompleted, userState);
        }
        
        private void OnkiemtraSerialNumberOperationCompleted(object arg) {
            if ((this.kiemtraSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kiemtraSerialNumberCompleted(this, new kiemtraSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public process[] sysDataServerProcess([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string account, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string password) {
            object[] results = this.Invoke("sysDataServerProcess", new object[] {
                        account,
                        password});
            return ((process[])(results[0]));
        }
        
        /// <remarks/>
        public void sysDataServerProcessAsync(string account, string password) {
            this.sysDataServerProcessAsync(account, password, null);
        }
        
        /// <remarks/>
        public void sysDataServerProcessAsync(string account, string password, object userState) {
            if ((this.sysDataServerProcessOperationCompleted == null)) {
                this.sysDataServerProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsysDataServerProcessOperationCompleted);
            }
            this.InvokeAsync("sysDataServerProcess", new object[] {
                        account,
                        password}, this.sysDataServerProcessOperationCompleted, userState);
        }
        
        private void OnsysDataServerProcessOperationCompleted(object arg) {
            if ((this.sysDataServerProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sysDataServerProcessCompleted(this, new sysDataServerProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)]
        public byte[] downloadChunk([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int processId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int logId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileExt, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long Offset, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int bufferSize, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long useridclient, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string usernameclient) {
            object[] results = this.Invoke("downloadChunk", new object[] {
                        processId,
                        logId,
                        branSendId,
                        branReceiId,
                        FileName,
                        FileExt,
                        Offset,
                        bufferSize,
                        useridclient,
                        usernameclient});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void downloadChunkAsync(int processId, int logId, int branSendId, int branReceiId, string FileName, string FileExt, long Offset, int bufferSize, long useridclient, string usernameclient) {
            this.downloadChunkAsync(processId, logId, branSendId, branReceiId, FileName, FileExt, Offset, bufferSize, useridclient, usernameclient, null);
        }
        
        /// <remarks/>
        public void downloadChunkAsync(int processId, int logId, int branSendId, int branReceiId, string FileName, string FileExt, long Offset, int bufferSize, long useridclient, string usernameclient, object userState) {
            if ((this.downloadChunkOperationCompleted == null)) {
                this.downloadChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OndownloadChunkOperationCompleted);
            }
            this.InvokeAsync("downloadChunk", new object[] {
                        processId,
                        logId,
                        branSendId,
                        branReceiId,
                        FileName,
                        FileExt,
                        Offset,
                        bufferSize,
                        useridclient,
                        usernameclient}, this.downloadChunkOperationCompleted, userState);
        }
        
        private void OndownloadChunkOperationCompleted(object arg) {
            if ((this.downloadChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.downloadChunkCompleted(this, new downloadChunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string registerSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branchId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialnumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pcname) {
            object[] results = this.Invoke("registerSerialNumber", new object[] {
                        branchId,
                        serialnumber,
                        pcname});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void registerSerialNumberAsync(int branchId, string serialnumber, string pcname) {
            this.registerSerialNumberAsync(branchId, serialnumber, pcname, null);
        }
        
        /// <remarks/>
        public void registerSerialNumberAsync(int branchId, string serialnumber, string pcname, object userState) {
            if ((this.registerSerialNumberOperationCompleted == null)) {
                this.registerSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregisterSerialNumberOperationCompleted);
            }
            this.InvokeAsync("registerSerialNumber", new object[] {
                        branchId,
                        serialnumber,
                        pcname}, this.registerSerialNumberOperationCompleted, userState);
        }
        
        private void OnregisterSerialNumberOperationCompleted(object arg) {
            if ((this.registerSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.registerSerialNumberCompleted(this, new registerSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool checkAutherication([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string account, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string password) {
            object[] results = this.Invoke("checkAutherication", new object[] {
                        account,
                        password});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void checkAuthericationAsync(string account, string password) {
            this.checkAuthericationAsync(account, password, null);
        }
        
        /// <remarks/>
        public void checkAuthericationAsync(string account, string password, object userState) {
            if ((this.checkAuthericationOperationCompleted == null)) {
                this.checkAuthericationOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckAuthericationOperationCompleted);
            }
            this.InvokeAsync("checkAutherication", new object[] {
                        account,
                        password}, this.checkAuthericationOperationCompleted, userState);
        }
        
        private void OncheckAuthericationOperationCompleted(object arg) {
            if ((this.checkAuthericationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkAuthericationCompleted(this, new checkAuthericationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long appendChunkOther([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int processId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int logId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileExt, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)] byte[] buffer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long Offset, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long useridclient, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string usernameclient) {
            object[] results = this.Invoke("appendChunkOther", new object[] {
                        processId,
                        logId,
                        branSendId,
                        branReceiId,
                        FileName,
                        FileExt,
                        buffer,
                        Offset,
                        useridclient,
                        usernameclient});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void appendChunkOtherAsync(int processId, int logId, int branSendId, int branReceiId, string FileName, string FileExt, byte[] buffer, long Offset, long useridclient, string usernameclient) {
            this.appendChunkOtherAsync(processId, logId, branSendId, branReceiId, FileName, FileExt, buffer, Offset, useridclient, usernameclient, null);
        }
        
        /// <remarks/>
        public void appendChunkOtherAsync(int processId, int logId, int branSendId, int branReceiId, string FileName, string FileExt, byte[] buffer, long Offset, long useridclient, string usernameclient, object userState) {
            if ((this.appendChunkOtherOperationCompleted == null)) {
                this.appendChunkOtherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnappendChunkOtherOperationCompleted);
            }
            this.InvokeAsync("appendChunkOther", new object[] {
                        processId,
                        logId,
                        branSendId,
                        branReceiId,
                        FileName,
                        FileExt,
                        buffer,
                        Offset,
                        useridclient,
                        usernameclient}, this.appendChunkOtherOperationCompleted, userState);
        }
        
        private void OnappendChunkOtherOperationCompleted(object arg) {
            if ((this.appendChunkOtherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.appendChunkOtherCompleted(this, new appendChunkOtherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool preAppendChunkOther([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int processId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiveId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName) {
            object[] results = this.Invoke("preAppendChunkOther", new object[] {
                        processId,
                        branSendId,
                        branReceiveId,
                        FileName});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void preAppendChunkOtherAsync(int processId, int branSendId, int branReceiveId, string FileName) {
            this.preAppendChunkOtherAsync(processId, branSendId, branReceiveId, FileName, null);
        }
        
        /// <remarks/>
        public void preAppendChunkOtherAsync(int processId, int branSendId, int branReceiveId, string FileName, object userState) {
            if ((this.preAppendChunkOtherOperationCompleted == null)) {
                this.preAppendChunkOtherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpreAppendChunkOtherOperationCompleted);
            }
            this.InvokeAsync("preAppendChunkOther", new object[] {
                        processId,
                        branSendId,
                        branReceiveId,
                        FileName}, this.preAppendChunkOtherOperationCompleted, userState);
        }
        
        private void OnpreAppendChunkOtherOperationCompleted(object arg) {
            if ((this.preAppendChunkOtherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.preAppendChunkOtherCompleted(this, new preAppendChunkOtherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string checkFileHashUpload([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int processId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName) {
            object[] results = this.Invoke("checkFileHashUpload", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void checkFileHashUploadAsync(int processId, int branSendId, int branReceiId, string FileName) {
            this.checkFileHashUploadAsync(processId, branSendId, branReceiId, FileName, null);
        }
        
        /// <remarks/>
        public void checkFileHashUploadAsync(int processId, int branSendId, int branReceiId, string FileName, object userState) {
            if ((this.checkFileHashUploadOperationCompleted == null)) {
                this.checkFileHashUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckFileHashUploadOperationCompleted);
            }
            this.InvokeAsync("checkFileHashUpload", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName}, this.checkFileHashUploadOperationCompleted, userState);
        }
        
        private void OncheckFileHashUploadOperationCompleted(object arg) {
            if ((this.checkFileHashUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkFileHashUploadCompleted(this, new checkFileHashUploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long appendChunk([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int processId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int logId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileExt, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", IsNullable=true)] byte[] buffer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long Offset, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] long useridclient, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string usernameclient) {
            object[] results = this.Invoke("appendChunk", new object[] {
                        processId,
                        logId,
                        branSendId,
                        branReceiId,
                        FileName,
                        FileExt,
                        buffer,
                        Offset,
                        useridclient,
                        usernameclient});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void appendChunkAsync(int processId, int logId, int branSendId, int branReceiId, string FileName, string FileExt, byte[] buffer, long Offset, long useridclient, string usernameclient) {
            this.appendChunkAsync(processId, logId, branSendId, branReceiId, FileName, FileExt, buffer, Offset, useridclient, usernameclient, null);
        }
        
        /// <remarks/>
        public void appendChunkAsync(int processId, int logId, int branSendId, int branReceiId, string FileName, string FileExt, byte[] buffer, long Offset, long useridclient, string usernameclient, object userState) {
            if ((this.appendChunkOperationCompleted == null)) {
                this.appendChunkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnappendChunkOperationCompleted);
            }
            this.InvokeAsync("appendChunk", new object[] {
                        processId,
                        logId,
                        branSendId,
                        branReceiId,
                        FileName,
                        FileExt,
                        buffer,
                        Offset,
                        useridclient,
                        usernameclient}, this.appendChunkOperationCompleted, userState);
        }
        
        private void OnappendChunkOperationCompleted(object arg) {
            if ((this.appendChunkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.appendChunkCompleted(this, new appendChunkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] getFilesList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int processId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiId) {
            object[] results = this.Invoke("getFilesList", new object[] {
                        processId,
                        branSendId,
                        branReceiId});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getFilesListAsync(int processId, int branSendId, int branReceiId) {
            this.getFilesListAsync(processId, branSendId, branReceiId, null);
        }
        
        /// <remarks/>
        public void getFilesListAsync(int processId, int branSendId, int branReceiId, object userState) {
            if ((this.getFilesListOperationCompleted == null)) {
                this.getFilesListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFilesListOperationCompleted);
            }
            this.InvokeAsync("getFilesList", new object[] {
                        processId,
                        branSendId,
                        branReceiId}, this.getFilesListOperationCompleted, userState);
        }
        
        private void OngetFilesListOperationCompleted(object arg) {
            if ((this.getFilesListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFilesListCompleted(this, new getFilesListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string checkFileHashDownload([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int processId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName) {
            object[] results = this.Invoke("checkFileHashDownload", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void checkFileHashDownloadAsync(int processId, int branSendId, int branReceiId, string FileName) {
            this.checkFileHashDownloadAsync(processId, branSendId, branReceiId, FileName, null);
        }
        
        /// <remarks/>
        public void checkFileHashDownloadAsync(int processId, int branSendId, int branReceiId, string FileName, object userState) {
            if ((this.checkFileHashDownloadOperationCompleted == null)) {
                this.checkFileHashDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckFileHashDownloadOperationCompleted);
            }
            this.InvokeAsync("checkFileHashDownload", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName}, this.checkFileHashDownloadOperationCompleted, userState);
        }
        
        private void OncheckFileHashDownloadOperationCompleted(object arg) {
            if ((this.checkFileHashDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkFileHashDownloadCompleted(this, new checkFileHashDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string checkFileHashUploadOther([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int processId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName) {
            object[] results = this.Invoke("checkFileHashUploadOther", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void checkFileHashUploadOtherAsync(int processId, int branSendId, int branReceiId, string FileName) {
            this.checkFileHashUploadOtherAsync(processId, branSendId, branReceiId, FileName, null);
        }
        
        /// <remarks/>
        public void checkFileHashUploadOtherAsync(int processId, int branSendId, int branReceiId, string FileName, object userState) {
            if ((this.checkFileHashUploadOtherOperationCompleted == null)) {
                this.checkFileHashUploadOtherOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckFileHashUploadOtherOperationCompleted);
            }
            this.InvokeAsync("checkFileHashUploadOther", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName}, this.checkFileHashUploadOtherOperationCompleted, userState);
        }
        
        private void OncheckFileHashUploadOtherOperationCompleted(object arg) {
            if ((this.checkFileHashUploadOtherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkFileHashUploadOtherCompleted(this, new checkFileHashUploadOtherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sysDataServerFileType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string account, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string password) {
            object[] results = this.Invoke("sysDataServerFileType", new object[] {
                        account,
                        password});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sysDataServerFileTypeAsync(string account, string password) {
            this.sysDataServerFileTypeAsync(account, password, null);
        }
        
        /// <remarks/>
        public void sysDataServerFileTypeAsync(string account, string password, object userState) {
            if ((this.sysDataServerFileTypeOperationCompleted == null)) {
                this.sysDataServerFileTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsysDataServerFileTypeOperationCompleted);
            }
            this.InvokeAsync("sysDataServerFileType", new object[] {
                        account,
                        password}, this.sysDataServerFileTypeOperationCompleted, userState);
        }
        
        private void OnsysDataServerFileTypeOperationCompleted(object arg) {
            if ((this.sysDataServerFileTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sysDataServerFileTypeCompleted(this, new sysDataServerFileTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long getFileSize_UploadOther([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int processId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName) {
            object[] results = this.Invoke("getFileSize_UploadOther", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void getFileSize_UploadOtherAsync(int processId, int branSendId, int branReceiId, string FileName) {
            this.getFileSize_UploadOtherAsync(processId, branSendId, branReceiId, FileName, null);
        }
        
        /// <remarks/>
        public void getFileSize_UploadOtherAsync(int processId, int branSendId, int branReceiId, string FileName, object userState) {
            if ((this.getFileSize_UploadOtherOperationCompleted == null)) {
                this.getFileSize_UploadOtherOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFileSize_UploadOtherOperationCompleted);
            }
            this.InvokeAsync("getFileSize_UploadOther", new object[] {
                        processId,
                        branSendId,
                        branReceiId,
                        FileName}, this.getFileSize_UploadOtherOperationCompleted, userState);
        }
        
        private void OngetFileSize_UploadOtherOperationCompleted(object arg) {
            if ((this.getFileSize_UploadOtherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFileSize_UploadOtherCompleted(this, new getFileSize_UploadOtherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool updateActionLogTransferOther([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int logId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileExt, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime start, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool startSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime end, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool endSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int fielsize, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string chunkSize, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int number, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int numbers_success, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int numbers_fail, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int userclientId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string usernameclient, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int type, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int status) {
            object[] results = this.Invoke("updateActionLogTransferOther", new object[] {
                        logId,
                        branSendId,
                        branReceiId,
                        FileName,
                        FileExt,
                        start,
                        startSpecified,
                        end,
                        endSpecified,
                        fielsize,
                        chunkSize,
                        number,
                        numbers_success,
                        numbers_fail,
                        userclientId,
                        usernameclient,
                        type,
                        status});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void updateActionLogTransferOtherAsync(int logId, int branSendId, int branReceiId, string FileName, string FileExt, System.DateTime start, bool startSpecified, System.DateTime end, bool endSpecified, int fielsize, string chunkSize, int number, int numbers_success, int numbers_fail, int userclientId, string usernameclient, int type, int status) {
            this.updateActionLogTransferOtherAsync(logId, branSendId, branReceiId, FileName, FileExt, start, startSpecified, end, endSpecified, fielsize, chunkSize, number, numbers_success, numbers_fail, userclientId, usernameclient, type, status, null);
        }
        
        /// <remarks/>
        public void updateActionLogTransferOtherAsync(int logId, int branSendId, int branReceiId, string FileName, string FileExt, System.DateTime start, bool startSpecified, System.DateTime end, bool endSpecified, int fielsize, string chunkSize, int number, int numbers_success, int numbers_fail, int userclientId, string usernameclient, int type, int status, object userState) {
            if ((this.updateActionLogTransferOtherOperationCompleted == null)) {
                this.updateActionLogTransferOtherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateActionLogTransferOtherOperationCompleted);
            }
            this.InvokeAsync("updateActionLogTransferOther", new object[] {
                        logId,
                        branSendId,
                        branReceiId,
                        FileName,
                        FileExt,
                        start,
                        startSpecified,
                        end,
                        endSpecified,
                        fielsize,
                        chunkSize,
                        number,
                        numbers_success,
                        numbers_fail,
                        userclientId,
                        usernameclient,
                        type,
                        status}, this.updateActionLogTransferOtherOperationCompleted, userState);
        }
        
        private void OnupdateActionLogTransferOtherOperationCompleted(object arg) {
            if ((this.updateActionLogTransferOtherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateActionLogTransferOtherCompleted(this, new updateActionLogTransferOtherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://webservice.dts/", ResponseNamespace="http://webservice.dts/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool updateActionLogTransfer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int logId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branSendId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int branReceiId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string FileExt, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime start, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool startSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime end, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool endSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int fielsize, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string chunkSize, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int number, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int numbers_success, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int numbers_fail, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int userclientId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string usernameclient, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int type, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int status) {
            object[] results = this.Invoke("updateActionLogTransfer", new object[] {
                        logId,
                        branSendId,
                        branReceiId,
                        FileName,
                        FileExt,
                        start,
                        startSpecified,
                        end,
                        endSpecified,
                        fielsize,
                        chunkSize,
                        number,
                        numbers_success,
                        numbers_fail,
                        userclientId,
                        usernameclient,
                        type,
                        status});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void updateActionLogTransferAsync(int logId, int branSendId, int branReceiId, string FileName, string FileExt, System.DateTime start, bool startSpecified, System.DateTime end, bool endSpecified, int fielsize, string chunkSize, int number, int numbers_success, int numbers_fail, int userclientId, string usernameclient, int type, int status) {
            this.updateActionLogTransferAsync(logId, branSendId, branReceiId, FileName, FileExt, start, startSpecified, end, endSpecified, fielsize, chunkSize, number, numbers_success, numbers_fail, userclientId, usernameclient, type, status, null);
        }
        
        /// <remarks/>
        public void updateActionLogTransferAsync(int logId, int branSendId, int branReceiId, string FileName, string FileExt, System.DateTime start, bool startSpecified, System.DateTime end, bool endSpecified, int fielsize, string chunkSize, int number, int numbers_success, int numbers_fail, int userclientId, string usernameclient, int type, int status, object userState) {
            if ((this.updateActionLogTransferOperationCompleted == null)) {
                this.updateActionLogTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateActionLogTransferOperationCompleted);
            }
            this.InvokeAsync("updateActionLogTransfer", new object[] {
                        logId,
                        branSendId,
                        branReceiId,
                        FileName,
                        FileExt,
                        start,
                        startSpecified,
                        end,
                        endSpecified,
                        fielsize,
                        chunkSize,
                        number,
                        numbers_success,
                        numbers_fail,
                        userclientId,
                        usernameclient,
                        type,
                        status}, this.updateActionLogTransferOperationCompleted, userState);
        }
        
        private void OnupdateActionLogTransferOperationCompleted(object arg) {
            if ((this.updateActionLogTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateActionLogTransferCompleted(this, new updateActionLogTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
