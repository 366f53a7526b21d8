/*
 * Calls the generated SOAP client against the test server. The tests cover connection and login,
 * the synchronisation of branches, processes and file types, a chunked upload and a chunked
 * download, and the licence check. Both transfers are confirmed by comparing SHA-1 digests with
 * the server's, and TransferTests uses Sha1 in the same way to compare uploaded files.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Cylavik.DTS.UI.DTSservices;
using Xunit;

namespace Cylavik.DTS.Tests
{
    /// <summary>The generated SOAP client (services) against the DTS web-service stand-in.</summary>
    [Collection("Database")]
    public class WebServiceTests
    {
        private readonly DtsServerFixture server;

        /// <summary>
        /// The fixture is shared through the "Database" collection, so this class never runs in
        /// parallel with the other tests in it.
        /// </summary>
        public WebServiceTests(DtsServerFixture server)
        {
            this.server = server;
        }

        internal static string Sha1(byte[] bytes)
        {
            // Lowercase hex of the SHA-1 digest, two characters per byte, in the same format as
            // the server's hash strings that it is compared with.
            return string.Concat(SHA1.Create().ComputeHash(bytes).Select(b => b.ToString("x2")));
        }

        [Fact]
        public void ConnectsAndAuthenticates()
        {
            services client = server.Client();
            Assert.True(client.checkConnection());
            Assert.True(client.checkAutherication("chinhanh", "123456"));
            // The same user with a wrong password is refused.
            Assert.False(client.checkAutherication("chinhanh", "sai"));
        }

        [Fact]
        public void SynchronisesBranchesProcessesAndFileTypes()
        {
            services client = server.Client();
            branch[] branches = client.sysDataServerBranch("chinhanh", "123456");
            // The counts and values expected here are what the test server returns for this user.
            Assert.Equal(4, branches.Length);
            Assert.Equal("Ngân hàng Nhà nước Việt Nam", branches[0].name);
            Assert.Equal(2, branches[0].type);
            Assert.Equal("01201001", branches[1].key);
            process[] processes = client.sysDataServerProcess("chinhanh", "123456");
            Assert.Equal("BC{DD}{MM}{YY}{MDV}", processes[0].formulaName);
            Assert.Contains("xml", client.sysDataServerFileType("chinhanh", "123456").Split(';'));
        }

        [Fact]
        public void UploadInChunksKeepsTheFileIntact()
        {
            services client = server.Client();
            var bytes = new byte[10000];
            new Random(1).NextBytes(bytes);
            // The log row is opened first; its id goes with every chunk and with the final update.
            int log = client.addActionLogTransfer(1, 2, 3, "up.dat", "dat", DateTime.Now, true, DateTime.Now, true, bytes.Length, "4096", 0, 0, 0, 1, "Administrator", 1, 1);
            Assert.True(client.preAppendChunkOther(1, 2, 3, "up.dat"));
            // 10000 bytes in steps of 4096 give offsets 0, 4096 and 8192; the last chunk holds
            // 1808 bytes.
            for (int offset = 0; offset < bytes.Length; offset += 4096)
            {
                byte[] chunk = bytes.Skip(offset).Take(4096).ToArray();
                // Each append is expected to return the offset it was given.
                Assert.Equal(offset, client.appendChunkOther(1, log, 2, 3, "up.dat", "dat", chunk, offset, 1, "Administrator"));
            }
            Assert.Equal(Sha1(bytes), client.checkFileHashUploadOther(1, 2, 3, "up.dat"));
            // The final update records three chunks sent and none failed.
            Assert.True(client.updateActionLogTransferOther(log, 2, 3, "up.dat", "dat", DateTime.Now, true, DateTime.Now, true, bytes.Length, "4096", 3, 3, 0, 1, "Administrator", 1, 3));
        }

        [Fact]
        public void DownloadsAWaitingFile()
        {
            string folder = Path.Combine(server.DataFolder, "files", "2", "1", "2");
            Directory.CreateDirectory(folder);
            // WriteAllText writes UTF-8, so the Vietnamese text takes more bytes than it has
            // characters; that is why the expected content is read back as bytes.
            File.WriteAllText(Path.Combine(folder, "TK122026.txt"), "Số liệu tháng 12");
            byte[] expected = File.ReadAllBytes(Path.Combine(folder, "TK122026.txt"));
            services client = server.Client();

            Assert.Equal(new[] { "TK122026.txt" }, client.getFilesList(2, 2, 1));
            Assert.Equal(expected.Length, client.getFileSizeDownload(2, 2, 1, "TK122026.txt"));
            // The first call takes 5 bytes from offset 0, and the second asks for 100 bytes from
            // offset 5, more than are left; together they must equal the file.
            byte[] first = client.downloadChunk(2, 0, 2, 1, "TK122026.txt", "txt", 0, 5, 1, "Administrator");
            byte[] rest = client.downloadChunk(2, 0, 2, 1, "TK122026.txt", "txt", 5, 100, 1, "Administrator");
            Assert.Equal(expected, first.Concat(rest).ToArray());
            Assert.Equal(Sha1(expected), client.checkFileHashDownload(2, 2, 1, "TK122026.txt"));
        }

        [Fact]
        public void LicenceCheckIsRefused()
        {
            // The server refuses this serial number and key.
            Assert.False(server.Client().checkSerialNumber(2, "SERIAL", "KEY"));
        }
    }
}
