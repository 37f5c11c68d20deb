/*
 * Runs sign-in, first load, the carousels, bookmarks, the online check and logout through the real
 * forms and checks the controls they fill, with the portal stub on its default prefix answering
 * them. Expected values trace back to that stub: picture addresses are its prefix joined to a
 * stored path, a failed login gets its 401, and a dropped session gets its 403. The offline test
 * depends on what an online sign-in leaves in ManageData, its static offline flag and the answers
 * and pictures it saved, so it signs in online first and goes offline within the same run.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using _pelteVik;
using _pelteVik.Classes;
using Xunit;

namespace fenrerio.Tests
{
    /// <summary>
    /// Sign-in, the data loads and offline mode, through MainForm and ManageData against the
    /// portal stub.
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// Both passwords must close the dialog with OK, so only Tag tells them apart. The stub
        /// answers a name and password with no matching user with 401 and no token, and then no
        /// UserLogin may be left in Tag. The right pair must give a UserLogin whose profile carries
        /// the user's full name.
        /// </summary>
        [Fact]
        public void SignInTakesTheRightPasswordAndRefusesAWrongOne()
        {
            Ui.StartPortal();
            Ui.Run(() =>
            {
                foreach (var password in new[] { "sara-1234", "wrong" })
                {
                    var login = new LoginForm();
                    Ui.When("LoginForm", f =>
                    {
                        f.Controls["TextBox_UserName"].Text = "sara";
                        f.Controls["TextBox_Password"].Text = password;
                        ((Button)f.Controls["Button_Login"]).PerformClick();
                    });
                    Assert.Equal(DialogResult.OK, login.ShowDialog());
                    var userLogin = login.Tag as UserLogin;
                    if (password == "wrong")
                        Assert.Null(userLogin);
                    else
                        Assert.Equal("سارا محمدی", userLogin.profile.full_name);
                }
            });
        }

        [Fact]
        public void FirstLoadFillsUserPictureCarouselsAndProfile()
        {
            Ui.Run(() =>
            {
                var form = Ui.SignIn("sara", "sara-1234");
                // The login answer rewrites the account picture as the stub's prefix plus the
                // stored path, so this full address comes from the stub's default prefix.
                Assert.Equal("http://127.0.0.1:8808/pictures/sara.png", Ui.Get<PictureBox>(form, "PictureBox_UserPic").ImageLocation);
                Assert.Equal(4, Ui.Get<Panel>(form, "Panel_SuggestionMovingFilm").Controls.Count);
                Assert.Equal(3, Ui.Get<Panel>(form, "Panel_LastContentMovingFilm").Controls.Count);
                var profile = Ui.Get<FlowLayoutPanel>(form, "FlowLayoutPanel_ProductList");
                Assert.Contains(Ui.Descend(profile), c => c.Text == "سارا محمدی");
                Assert.Contains(Ui.Descend(profile), c => c.Text == "دانشگاه نمونه");
                Ui.Close(form);
            });
        }

        [Fact]
        public void NextPreviousAndTheTimedMoveStepTheFilms()
        {
            Ui.Run(() =>
            {
                var form = Ui.SignIn("sara", "sara-1234");
                // The frame is 260 px in the designer; the form scales it to its font.
                int frame = Ui.Get<Panel>(form, "Panel_SuggestionFrame").Width;
                var film = Ui.Get<Panel>(form, "Panel_SuggestionMovingFilm");
                int first = film.Left;
                // Offsets are multiples of the frame width W, read at run time: with 4 cards the
                // film starts at W - 4W = -3W, next moves it to -2W, previous brings it back to
                // -3W, and previous again wraps to 0.
                Assert.Equal(frame - 4 * frame, first);
                Ui.Call(form, "Button_NextSuggest_Click", null, EventArgs.Empty);
                Ui.WaitFor(() => film.Left == first + frame);
                Ui.Call(form, "Button_PreviousSuggest_Click", null, EventArgs.Empty);
                Ui.WaitFor(() => film.Left == first);
                // Previous on the first card wraps to the last.
                Ui.Call(form, "Button_PreviousSuggest_Click", null, EventArgs.Empty);
                Ui.WaitFor(() => film.Left == 0);

                var lastFilm = Ui.Get<Panel>(form, "Panel_LastContentMovingFilm");
                // The timer tick is expected to step the 3-card film like next, to W - 2W = -W and
                // then to 0.
                Ui.Call(form, "LastContentAutoMoveTimer_Tick", null, EventArgs.Empty);
                Ui.WaitFor(() => lastFilm.Left == frame - 2 * frame);
                Ui.Call(form, "LastContentAutoMoveTimer_Tick", null, EventArgs.Empty);
                Ui.WaitFor(() => lastFilm.Left == 0);
                // Next on the last card wraps to the first.
                Ui.Call(form, "Button_NextLastContent_Click", null, EventArgs.Empty);
                // From 0, next must wrap to W - 3W = -2W, the far end of 3 cards.
                Ui.WaitFor(() => lastFilm.Left == frame - 3 * frame);
                Ui.Close(form);
            });
        }

        /// <summary>
        /// The bookmarks label goes through the same ProductType_Click handler as the other
        /// categories, with the label as sender. For a user with bookmarks, the labels in the list
        /// must be exactly these titles in this order, so any extra label fails the test. For a
        /// user with none, the list must hold exactly one button, whose text is the pedia address;
        /// Single throws on zero or several.
        /// </summary>
        [Fact]
        public void BookmarksListTheUsersBookmarksOrTheHint()
        {
            Ui.Run(() =>
            {
                var form = Ui.SignIn("sara", "sara-1234");
                Ui.Call(form, "ProductType_Click", Ui.Get<Label>(form, "Label_Bookmarks"), EventArgs.Empty);
                var list = Ui.Get<FlowLayoutPanel>(form, "FlowLayoutPanel_ProductList");
                Assert.Equal(new[] { "ده نکته برای یادگیری بهتر", "فیلم معرفی دوره ها", "آموزش پیشرفته اکسل" },
                    Ui.Descend(list).OfType<Label>().Select(l => l.Text));
                Ui.Close(form);

                form = Ui.SignIn("reza", "reza-5678");
                Ui.Call(form, "ProductType_Click", Ui.Get<Label>(form, "Label_Bookmarks"), EventArgs.Empty);
                list = Ui.Get<FlowLayoutPanel>(form, "FlowLayoutPanel_ProductList");
                Assert.Equal("https://learning-portal.example/pedia", list.Controls.OfType<Button>().Single().Text);
                Ui.Close(form);
            });
        }

        [Fact]
        public void OfflineTheHeaderSaysSoAndTheSavedAnswersLoad()
        {
            Ui.Run(() =>
            {
                var form = Ui.SignIn("sara", "sara-1234");
                var header = Ui.Get<Label>(form, "Label_HeaderText");
                // The ticks are called directly, so the test does not depend on the timer's
                // interval.
                Ui.Call(form, "Timer_CheckOnline_Tick", null, EventArgs.Empty);
                Assert.Equal("fenrerio+ (Online)", header.Text);

                Ui.StopPortal();
                // Once the portal no longer answers, the same tick must switch the header to
                // Offline.
                Ui.Call(form, "Timer_CheckOnline_Tick", null, EventArgs.Empty);
                Assert.Equal("fenrerio+ (Offline)", header.Text);
                Ui.Call(form, "Button_Refresh_Click", null, EventArgs.Empty);
                // The refresh counts as finished once the body panel is enabled again. Offline,
                // the product list must then still show 3 cards, built from what was saved while
                // online.
                Ui.WaitFor(() => Ui.Get<Control>(form, "TableLayoutPanel_Body").Enabled);
                Ui.Call(form, "ProductType_Click", Ui.Get<Label>(form, "Label_Product"), EventArgs.Empty);
                var list = Ui.Get<FlowLayoutPanel>(form, "FlowLayoutPanel_ProductList");
                Assert.Equal(3, list.Controls.Count);
                var picture = Ui.Descend(list).OfType<PictureBox>().First();
                // An Image with no ImageLocation means the picture was set from saved data rather
                // than fetched from an address.
                Assert.NotNull(picture.Image);
                Assert.Null(picture.ImageLocation);
                Ui.Close(form);

                // Offline, the last online user signs in again with the same password only.
                Assert.Null(ManageData.GetInstance().login("sara", "wrong"));
                Assert.Null(ManageData.GetInstance().login("reza", "reza-5678"));
                // Saved pictures gone from the store show no image instead of stopping the views.
                foreach (var saved in Directory.GetFiles(Helper.picturesPath))
                    System.IO.File.Delete(saved);
                // After this offline sign-in ManageData.isOffLine must be set and the suggestion
                // film must still build 4 cards. With every saved picture deleted, the user
                // picture box must still hold some Image.
                form = Ui.SignIn("sara", "sara-1234", false);
                Assert.True(ManageData.isOffLine);
                Assert.Equal(4, Ui.Get<Panel>(form, "Panel_SuggestionMovingFilm").Controls.Count);
                Assert.NotNull(Ui.Get<PictureBox>(form, "PictureBox_UserPic").Image);
                // Every category and then the first product card are opened, and none of them may
                // throw with no saved pictures; the selected product picture must still get an
                // Image.
                foreach (var row in new[] { "Label_Bookmarks", "Label_User", "Label_Product" })
                    Ui.Call(form, "ProductType_Click", Ui.Get<Label>(form, row), EventArgs.Empty);
                Ui.Call(form, "ProductPanel_Click", Ui.Get<FlowLayoutPanel>(form, "FlowLayoutPanel_ProductList").Controls[0].Controls[0], EventArgs.Empty);
                Assert.NotNull(Ui.Get<PictureBox>(form, "PictureBox_SelectedProductPicture").Image);
                Ui.Close(form);
            });
            Ui.StartPortal();
        }

        /// <summary>
        /// The token is taken from the form before the close button is clicked. The stub answers
        /// myproducts with 403 only when the token has no session, and it removes sessions only in
        /// its logout branch, so a 403 for a token that was valid shows that closing logged out.
        /// </summary>
        [Fact]
        public void CloseLogsOut()
        {
            UserLogin userLogin = null;
            Ui.Run(() =>
            {
                var form = Ui.SignIn("sara", "sara-1234");
                userLogin = Ui.Get<UserLogin>(form, "userLogin");
                Ui.Call(form, "PictureBox_Close_Click", null, EventArgs.Empty);
            });
            // WebClient throws WebException on a non-success status, and the response it carries
            // holds the status code.
            var error = Assert.Throws<WebException>(() => new WebClient().DownloadString("http://127.0.0.1:8808/myproducts?token=" + userLogin.token));
            Assert.Equal(HttpStatusCode.Forbidden, ((HttpWebResponse)error.Response).StatusCode);
        }
    }
}
