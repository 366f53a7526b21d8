namespace Cylavik.DTS.UI.Class
{
    /// <summary>
    /// The transfer kind of the DTS web service's transfer log (addActionLogTransfer's type).
    /// </summary>
    public class TransferType
    {
        public enum Type
        {
            UploadLarge = 1,
            DownloadLarge = 2
        }
    }

    /// <summary>
    /// The transfer state of the DTS web service's transfer log: sending, then the file's hashes
    /// matching (Complete) or not (Faile).
    /// </summary>
    public class TransferStatus
    {
        public enum Status
        {
            Processing = 1,
            Faile = 2,
            Complete = 3
        }
    }
}
