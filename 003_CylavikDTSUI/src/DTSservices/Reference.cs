#pragma warning disable 1591

namespace Cylavik.DTS.UI.DTSservices {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void checkFileHashDownloadCompletedEventHandler(object sender, checkFileHashDownloadCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void downloadChunkCompletedEventHandler(object sender, downloadChunkCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void checkConnectionCompletedEventHandler(object sender, checkConnectionCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void kiemtraSerialNumberCompletedEventHandler(object sender, kiemtraSerialNumberCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void getFileSizeDownloadCompletedEventHandler(object sender, getFileSizeDownloadCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void checkSerialNumberCompletedEventHandler(object sender, checkSerialNumberCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void checkAuthericationCompletedEventHandler(object sender, checkAuthericationCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void getFilesListCompletedEventHandler(object sender, getFilesListCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void getFileSize_UploadOtherCompletedEventHandler(object sender, getFileSize_UploadOtherCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void appendChunkOtherCompletedEventHandler(object sender, appendChunkOtherCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void checkFileHashUploadOtherCompletedEventHandler(object sender, checkFileHashUploadOtherCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void appendChunkCompletedEventHandler(object sender, appendChunkCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void getFileSize_UploadCompletedEventHandler(object sender, getFileSize_UploadCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void checkFileHashUploadCompletedEventHandler(object sender, checkFileHashUploadCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17626")]
    public delegate void addActionLogTransferCompletedEventHandler(object sender, addActionLogTransferCompletedEventArgs e);
}

#pragma warning restore 1591
