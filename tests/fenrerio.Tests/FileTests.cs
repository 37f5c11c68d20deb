using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using _pelteVik;
using _pelteVik.Classes;
using Xunit;
using File = _pelteVik.Classes.File;

namespace fenrerio.Tests
{
    /// <summary>
    /// A product's files: the detail view, opening, deleting and saving them, and the rules of
    /// Helper and DownloadForm they rest on.
    /// </summary>
    public class FileTests
    {
        /// <summary>
        /// Shows the product category, then picks the card whose first child carries a Product with
        /// this nid; Single throws when none or several match.
        /// </summary>
        private static Control OpenProduct(MainForm form, string nid)
        {
            Ui.Call(form, "ProductType_Click", Ui.Get<Label>(form, "Label_Product"), EventArgs.Empty);
            var card = Ui.Get<FlowLayoutPanel>(form, "FlowLayoutPanel_ProductList").Controls.Cast<Control>()
                .Select(c => c.Controls[0]).Single(c => ((Product)c.Tag).nid == nid);
            // Under Mono a picture still loading can't be given another address: wait for it.
            var picture = Ui.Get<PictureBox>(form, "PictureBox_SelectedProductPicture");
            bool loaded = false;
            AsyncCompletedEventHandler done = (s, e) => loaded = true;
            picture.LoadCompleted += done;
            Ui.Call(form, "ProductPanel_Click", card, EventArgs.Empty);
            Ui.WaitFor(() => loaded);
            // The handler is removed because OpenProduct runs several times on one form, and each
            // call would otherwise add one more handler to the same picture box.
            picture.LoadCompleted -= done;
            return card;
        }

        /// <summary>
        /// The row of the named file in the detail view.
        /// </summary>
        private static Panel Row(MainForm form, string name)
        {
            // Single makes the lookup fail if the view lists the file twice or not at all.
            return Ui.Descend(Ui.Get<FlowLayoutPanel>(form, "FlowLayoutPanel_ProductList")).OfType<Panel>()
                .Single(p => p.Tag is File && ((File)p.Tag).name == name);
        }

        private static bool DeleteShown(Panel row)
        {
            // The delete icon is taken to be the last picture box in the row. The tests expect it
            // visible only while the store holds a copy of the file.
            return row.Controls.OfType<PictureBox>().Last().Visible;
        }

        /// <summary>
        /// The row's labels, in order, must be the name without its extension, a 1, the type in
        /// capitals and the size. The size is formatted from the File's filesize, which the stub
        /// sets to the length of the bytes it serves, so for a file with a password it is the
        /// encrypted length with the 16 salt bytes included. The delete icon must be hidden,
        /// meaning no store copy at this point.
        /// </summary>
        [Fact]
        public void AProductCardOpensItsDetailViewAndReturnGoesBack()
        {
            Ui.Run(() =>
            {
                var form = Ui.SignIn("sara", "sara-1234");
                OpenProduct(form, "101");
                Assert.Equal("آموزش مقدماتی اکسل", Ui.Get<Label>(form, "Label_ProductTitle").Text);
                Assert.Equal("مریم احمدی", Ui.Get<Label>(form, "Label_AuthorValue").Text);
                Assert.Equal("رایگان", Ui.Get<Label>(form, "Label_PriceValue").Text);
                Assert.False(Ui.Get<Label>(form, "Label_SelectedCategory").Visible);
                var row = Row(form, "excel-basics.pdf");
                Assert.Equal(new[] { "excel-basics", "1", "PDF", Helper.GetFileSize(((File)row.Tag).filesize) },
                    row.Controls.OfType<Label>().Select(l => l.Text));
                Assert.Equal("MP4", Row(form, "excel-charts.mp4").Controls.OfType<Label>().ElementAt(2).Text);
                Assert.False(DeleteShown(row));

                // Return must bring back the category label and the 3 product cards.
                Ui.Call(form, "PictureBox_Return_Click", null, EventArgs.Empty);
                Assert.True(Ui.Get<Label>(form, "Label_SelectedCategory").Visible);
                Assert.Equal(3, Ui.Get<FlowLayoutPanel>(form, "FlowLayoutPanel_ProductList").Controls.Count);

                OpenProduct(form, "102");
                Assert.Equal("250000 تومان", Ui.Get<Label>(form, "Label_PriceValue").Text);
                OpenProduct(form, "103");
                // For product 103 the list must hold exactly one control, a LinkLabel, in place of
                // file rows.
                Assert.IsType<LinkLabel>(Ui.Get<FlowLayoutPanel>(form, "FlowLayoutPanel_ProductList").Controls.Cast<Control>().Single());
                Ui.Close(form);
            });
        }

        /// <summary>
        /// Each open must decrypt the file to ExtractFilePath of its name for the viewer, then
        /// remove that copy once the viewer closes, while the encrypted store copy stays and keeps
        /// the delete icon shown. In the PDF string, 1 is the page count, which the PDF stub gets
        /// by counting /Type /Page entries in the file, and the title must be the file's name.
        /// </summary>
        [Fact]
        public void OpeningAPdfAndAVideoDownloadsDecryptsAndShowsThem()
        {
            Ui.Run(() =>
            {
                var form = Ui.SignIn("sara", "sara-1234");
                OpenProduct(form, "101");
                string shown = null;
                Ui.When("PdfDisplayerForm", viewer =>
                {
                    var document = Ui.Get<O2S.Components.PDFView4NET.PDFDocument>(viewer, "pdfDocument");
                    shown = document.FilePath + " " + document.PageCount + " " + viewer.Text;
                    viewer.Close();
                });
                Ui.Answer("Yes");
                Ui.Call(form, "FilePanel_Click", Row(form, "excel-basics.pdf"), EventArgs.Empty);
                Assert.Equal(Helper.ExtractFilePath("excel-basics.pdf") + " 1 excel-basics.pdf", shown);
                Assert.False(System.IO.File.Exists(Helper.ExtractFilePath("excel-basics.pdf")));
                Assert.True(DeleteShown(Row(form, "excel-basics.pdf")));

                Ui.When("VideoPlayerForm", viewer =>
                {
                    var player = Ui.Get<AxAXVLC.AxVLCPlugin2>(viewer, "axVLCPlugin");
                    // Byte 3 is read while the player is still open, because the decrypted file is
                    // gone once it closes. The first four bytes of an MP4 are the big-endian size
                    // of its first box, so byte 3 is that size's lowest byte. The playlist item is
                    // the file URI that VideoPlayerForm builds from the decrypted path.
                    shown = player.playlist.items.Single() + " " + player.playlist.isPlaying + " "
                        + System.IO.File.ReadAllBytes(Helper.ExtractFilePath("excel-intro.mp4"))[3];
                    viewer.Close();
                });
                Ui.Answer("Yes");
                Ui.Call(form, "FilePanel_Click", Row(form, "excel-intro.mp4"), EventArgs.Empty);
                // The decrypted video starts with its 0x18 byte box size.
                Assert.Equal(new Uri(Helper.ExtractFilePath("excel-intro.mp4")).AbsoluteUri + " True 24", shown);
                Assert.False(System.IO.File.Exists(Helper.ExtractFilePath("excel-intro.mp4")));
                Assert.True(DeleteShown(Row(form, "excel-intro.mp4")));

                // A viewer that fails leaves no decrypted copy behind either.
                var notPdf = typeof(Portal.PortalServer).GetMethod("Encrypt", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { new byte[] { 1, 2, 3 }, ((File)Row(form, "excel-basics.pdf").Tag).password, "f101a.bin" });
                // f101a.bin is the store name these tests use for excel-basics.pdf.
                System.IO.File.WriteAllBytes(Helper.GetFileNameinDirectory("f101a.bin"), (byte[])notPdf);
                Ui.Answer("OK");
                Ui.Call(form, "FilePanel_Click", Row(form, "excel-basics.pdf"), EventArgs.Empty);
                Assert.False(System.IO.File.Exists(Helper.ExtractFilePath("excel-basics.pdf")));
                Ui.Close(form);
            });
        }

        /// <summary>
        /// Any bytes in the store under the file's new name count as a copy, so plain text is
        /// enough to show the delete icon. After DeleteFilePictureBox_Click, the store file and the
        /// icon must both be gone.
        /// </summary>
        [Fact]
        public void DeletingALocalCopyRemovesIt()
        {
            Ui.Run(() =>
            {
                var form = Ui.SignIn("sara", "sara-1234");
                var copy = Helper.GetFileNameinDirectory("f101a.bin");
                System.IO.File.WriteAllText(copy, "encrypted");
                OpenProduct(form, "101");
                var row = Row(form, "excel-basics.pdf");
                Assert.True(DeleteShown(row));
                Ui.Answer("Yes", "OK");
                Ui.Call(form, "DeleteFilePictureBox_Click", row.Controls.OfType<PictureBox>().Last(), EventArgs.Empty);
                Assert.False(System.IO.File.Exists(copy));
                Assert.False(DeleteShown(Row(form, "excel-basics.pdf")));
                Ui.Close(form);
            });
        }

        [Fact]
        public void AnOtherTypeFileIsSavedWhereTheUserPicksAsServed()
        {
            // A fresh folder under the temp path, so no file can already be at the target.
            var target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "glossary.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            Ui.Run(() =>
            {
                var form = Ui.SignIn("sara", "sara-1234");
                OpenProduct(form, "101");
                Ui.When("DialogForm", dialog =>
                {
                    Ui.Descend(dialog).OfType<ComboBox>().Single(c => c.Text == "glossary.txt").Text = target;
                    Ui.Descend(dialog).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                });
                Ui.Call(form, "FilePanel_Click", Row(form, "glossary.txt"), EventArgs.Empty);
                Ui.Close(form);
            });
            // The stub serves a file with no password byte for byte, and the file saved at the
            // typed path must match the source in the stub's files folder exactly.
            Assert.Equal(System.IO.File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files", "f101c.txt")),
                System.IO.File.ReadAllBytes(target));
        }

        [Fact]
        public void AFileFoundOnADriveIsCopiedIntoTheStoreAndOpens()
        {
            var drive = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // The file goes into a Videos subfolder, so FindFileInDrive has to search below the
            // drive's root.
            Directory.CreateDirectory(Path.Combine(drive, "Videos"));
            Ui.Run(() =>
            {
                var form = Ui.SignIn("sara", "sara-1234");
                OpenProduct(form, "101");
                var file = (File)Row(form, "excel-charts.mp4").Tag;
                Assert.Equal(Helper.FileStatus.OnDisc, Helper.GetFileStatus(file));
                // The bytes come straight from the file's url, so the copy on the drive is what
                // the portal serves, encrypted when the file has a password.
                new WebClient().DownloadFile(file.url, Path.Combine(drive, "Videos", file.new_name));

                var found = Helper.FindFileInDrive(file.new_name, drive);
                Assert.Equal(Path.Combine(drive, "Videos", file.new_name), found);
                Assert.Null(Helper.FindFileInDrive("missing.bin", drive));
                Assert.True(Helper.CopyFileToSource(found));
                // Once copied into the store, the status must turn from OnDisc to Available.
                Assert.Equal(Helper.FileStatus.Available, Helper.GetFileStatus(file));

                // The copy plays without a download question.
                bool played = false;
                Ui.When("VideoPlayerForm", viewer => { played = true; viewer.Close(); });
                Ui.Call(form, "FilePanel_Click", Row(form, "excel-charts.mp4"), EventArgs.Empty);
                Assert.True(played);
                Ui.Close(form);
            });
        }

        [Fact]
        public void FileTypesStatusesAndSizes()
        {
            // DetectFileType goes by the extension in any case, mkv counts as video, and a name
            // with no extension is Other.
            Assert.Equal(Helper.FileType.PDF, Helper.DetectFileType("Notes.PDF"));
            Assert.Equal(Helper.FileType.Video, Helper.DetectFileType("lesson.mp4"));
            Assert.Equal(Helper.FileType.Video, Helper.DetectFileType("lesson.mkv"));
            Assert.Equal(Helper.FileType.Other, Helper.DetectFileType("data.zip"));
            Assert.Equal(Helper.FileType.Other, Helper.DetectFileType("README"));

            Helper.CreatePath();
            // A random new name means the store holds no copy of this file yet. With on_disc true
            // that gives OnDisc, with on_disc false NotAvailable, and once a store copy exists
            // Available, even with on_disc still false.
            var file = new File() { name = "a.pdf", new_name = Guid.NewGuid().ToString("N"), on_disc = true };
            Assert.Equal(Helper.FileStatus.OnDisc, Helper.GetFileStatus(file));
            file.on_disc = false;
            Assert.Equal(Helper.FileStatus.NotAvailable, Helper.GetFileStatus(file));
            System.IO.File.WriteAllText(Helper.GetFileNameinDirectory(file.new_name), "x");
            Assert.Equal(Helper.FileStatus.Available, Helper.GetFileStatus(file));
            System.IO.File.Delete(Helper.GetFileNameinDirectory(file.new_name));

            // Sizes step by 1024: 500 stays in bytes and 1536 is 1.5 KB. The 5L and 3L keep the
            // products long, since 3 × 1024³ = 3221225472 is past int.MaxValue.
            Assert.Equal("500 B", Helper.GetFileSize(500));
            Assert.Equal("1.5 KB", Helper.GetFileSize(1536));
            Assert.Equal("5 MB", Helper.GetFileSize(5L * 1024 * 1024));
            Assert.Equal("3 GB", Helper.GetFileSize(3L * 1024 * 1024 * 1024));
        }

        [Fact]
        public void AWrongPasswordFailsToDecrypt()
        {
            Ui.StartPortal();
            // No token is needed, since the stub answers files/ requests before it checks for a
            // session.
            var data = new WebClient().DownloadData("http://127.0.0.1:8808/files/f102a.bin");
            Assert.StartsWith("%PDF-", System.Text.Encoding.ASCII.GetString(Helper.DecryptData(data, "Qw9e-51Rt")));
            // A password that differs only in its last character must throw a
            // CryptographicException or a subclass of it, which ThrowsAny accepts.
            Assert.ThrowsAny<CryptographicException>(() => Helper.DecryptData(data, "Qw9e-51Ru"));
        }

        [Fact]
        public void AFailedDownloadLeavesNoFile()
        {
            Ui.StartPortal();
            var target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Ui.Run(() =>
            {
                // The two addresses fail in different ways. The stub does not know missing.bin,
                // and a request with no session that is not one of its four session paths gets
                // 404; port 1 is expected to refuse the connection. Either way the dialog must not
                // end with OK, and neither the target nor its .part file may remain.
                foreach (var url in new[] { "http://127.0.0.1:8808/files/missing.bin", "http://127.0.0.1:1/nothing" })
                    using (var download = new DownloadForm(target, url))
                        Assert.NotEqual(DialogResult.OK, download.ShowDialog());
            });
            Assert.False(System.IO.File.Exists(target));
            Assert.False(System.IO.File.Exists(target + ".part"));
        }
    }
}
