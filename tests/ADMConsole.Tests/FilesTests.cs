using System;
using System.Collections.Generic;
using System.IO;
using ADM.ServerObjects;
using Xunit;

namespace ADMConsole.Tests
{
    /// <summary>
    /// xUnit never runs tests of the same collection in parallel. Every test that starts the FTP
    /// server on port 21 belongs here.
    /// </summary>
    [Collection("FTP port 21")]
    public class FilesTests
    {
        [Fact]
        public void ImportThenExportThroughFtpKeepsBytes()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                xStandIn.StartFtp();
                string strLocal = Path.Combine(xStandIn.strWork, "local");
                Directory.CreateDirectory(strLocal);
                byte[] bData = new byte[70000];
                // A fixed seed gives the same 70000 bytes on every run.
                new Random(7).NextBytes(bData);
                File.WriteAllBytes(Path.Combine(strLocal, "new image.afw"), bData);

                // As the window's import: upload over FTP, then report the import.
                Uri uri = new Uri("ftp://" + xHost.HostIP + ":21//Image//new image.afw");
                Assert.True(DocFilesFirmware.UploadFileToFTP(uri, Path.Combine(strLocal, "new image.afw"), "admftp", "<FTP_PASSWORD>"));
                xHost.xFirmware.SendImportFile(xHost, "new image.afw", 2);
                Assert.True(StandIn.Until(() => xHost.xFirmware.FILES.ContainsKey("new image.afw")));
                // The size is kept as text: the byte count, "70000".
                Assert.Equal(bData.Length.ToString(), xHost.xFirmware.FILES["new image.afw"].strSize);

                // As the window's export: download into another folder under the chosen name.
                string strOut = Path.Combine(xStandIn.strWork, "out") + Path.DirectorySeparatorChar;
                Assert.True(DocFilesFirmware.DownloadFileFromFTP(uri, "copy.afw", strOut, "admftp", "<FTP_PASSWORD>"));
                Assert.Equal(bData, File.ReadAllBytes(strOut + "copy.afw"));
                xHost.stop(true);
            }
        }

        [Fact]
        public void RenameAndDeleteOfFirmwareFiles()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                Assert.True(StandIn.Until(() => xHost.xFirmware.FILES.ContainsKey("LX-4016-A1.afw")));
                xHost.xFirmware.FileDuplicate(xHost, "LX-4016-A1.afw");
                // Duplicating adds " - Copy" before the extension.
                Assert.True(StandIn.Until(() => xHost.xFirmware.FILES.ContainsKey("LX-4016-A1 - Copy.afw")));

                xHost.xFirmware.FileRename(xHost, "LX-4016-A1 - Copy.afw", "LX-4016-B.afw");
                Assert.True(StandIn.Until(() => xHost.xFirmware.FILES.ContainsKey("LX-4016-B.afw")
                    && !xHost.xFirmware.FILES.ContainsKey("LX-4016-A1 - Copy.afw")));
                // The renamed entry's own name changes too, not only its key.
                Assert.Equal("LX-4016-B.afw", xHost.xFirmware.FILES["LX-4016-B.afw"].strFilename);
                Assert.True(File.Exists(Path.Combine(xStandIn.FileRoot, "Image", "LX-4016-B.afw")));

                xHost.xFirmware.FileDelete(xHost, new List<string> { "LX-4016-A1.afw", "LX-4016-B.afw" });
                // Deleted files stay in FILES and are only marked deleted.
                Assert.True(StandIn.Until(() => xHost.xFirmware.FILES["LX-4016-A1.afw"].isDeleted()
                    && xHost.xFirmware.FILES["LX-4016-B.afw"].isDeleted()));
                // The file on the server's disk is removed as well.
                Assert.False(File.Exists(Path.Combine(xStandIn.FileRoot, "Image", "LX-4016-A1.afw")));
                xHost.stop(true);
            }
        }
    }
}
