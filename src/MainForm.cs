/*
 * Drives the main window of a content client: after a modal login it loads the user's items,
 * suggestions, recent content and bookmarks on a BackgroundWorker, then builds every view from
 * those fields on the UI thread. The side menu's table rows are cast to ProductType to choose what
 * the central FlowLayoutPanel shows. Clicking an item card swaps the top area to that item's
 * details and lists its files. PDF and video files are fetched from disk, disc or download,
 * decrypted to a temporary copy, shown modally and removed. Two timer-driven carousels share
 * target fields with their arrow buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.Windows.Forms;
using _pelteVik.Classes;
using Newtonsoft.Json;
using O2S.Components.PDFView4NET;
using AxAXVLC;
using File = _pelteVik.Classes.File;

namespace _pelteVik
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set once from the login dialog's Tag in MainForm_Load and then read by the loader, the
        /// profile view, the user picture and logout. It stays null until a login succeeds.
        /// </summary>
        private UserLogin userLogin = null;

        /// <summary>
        /// Filled on the worker thread by BackgroundWorker_DoWork and read on the UI thread only
        /// after RunWorkerCompleted. LoadProducts returns without touching the list while it is
        /// null.
        /// </summary>
        private MyProduct myProducts = null;
        /// <summary>
        /// Source lists for the suggestion carousel. LoadSuggestions reads its product, product_kit
        /// and college lists and builds nothing unless all three are present.
        /// </summary>
        private LastContent suggestion = null;
        /// <summary>
        /// Source for the recent-content carousel. It is fetched without the user login and follows
        /// the same all-three-lists rule as suggestion.
        /// </summary>
        private LastContent lastContent = null;
        /// <summary>
        /// Bookmarked items grouped by kind. Each of the twelve lists read in LoadProducts is
        /// rendered by GeneratePediaPanels, and a null value leaves the bookmark view with only its
        /// heading.
        /// </summary>
        private Bookmark bookmarks = null;

        #region 
        //Form Drag
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]

        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// ReleaseCapture and SendMessage come from user32. Here only FormDrag uses them, so the
        /// borderless window can be moved by dragging the top bar.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]

        public extern static bool ReleaseCapture();

        /// <summary>
        /// Window message for a mouse press in a non-client area. Sent with HT_CAPTION, it makes
        /// Windows treat the press as one on a title bar and start its own move loop.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Hit-test code for the caption area, passed as wParam together with WM_NCLBUTTONDOWN.
        /// </summary>
        public const int HT_CAPTION = 0x2;

        #endregion

        /// <summary>
        /// A Windows Forms timer, so each tick runs on the UI thread. It is started only after a
        /// successful login and polls the online state every 10 seconds.
        /// </summary>
        private readonly Timer Timer_CheckOnline = new Timer();

        #region Suggestion And LastContent

        /// <summary>
        /// These fire every 5000 ms and call the matching Next handler with a null sender, so the
        /// carousels advance on their own. RestartSuggestAndLastTimers restarts both after each
        /// load so the countdown begins again.
        /// </summary>
        private readonly Timer suggestionAutoMoveTimer = new Timer();
        private readonly Timer lastContentAutoMoveTimer = new Timer();

        /// <summary>
        /// Animation timers that slide the suggestion strip toward suggestionTargetX. The left
        /// timer raises X, the right timer lowers it, and each stops itself on reaching the target.
        /// The Next and Previous handlers check the opposite timer's Enabled flag, so the two never
        /// run together.
        /// </summary>
        private readonly Timer suggestionLeftTimer = new Timer();
        private readonly Timer suggestionRightTimer = new Timer();

        /// <summary>
        /// The same pair of animation timers for the recent-content strip, driven by
        /// lastContentTargetX.
        /// </summary>
        private readonly Timer lastContentLeftTimer = new Timer();
        private readonly Timer lastContentRightTimer = new Timer();

        /// <summary>
        /// X position each strip should come to rest at, in steps of one frame width. With six
        /// cards and the 260 px frame laid out in the designer, it runs from 260 - 1560 = -1300
        /// (first card in view) up to 0 (last card in view).
        /// </summary>
        private int suggestionTargetX = 0;
        private int lastContentTargetX = 0;

        /// <summary>
        /// True until the first Next or Previous press after a load. That press copies the strip's
        /// real X into the target, because LoadSuggestions and LoadLastContent place the strip
        /// without touching the target fields.
        /// </summary>
        private bool suggestionFirstUse = true;
        private bool lastContentFirstUse = true;

        #endregion

        /// <summary>
        /// Field initializers run before the constructor body, so this singleton is already set
        /// when InitializeComponent reads fontManager.iranSansFanum for the designer-built labels.
        /// </summary>
        private readonly FontManager fontManager = FontManager.GetInstance();
        /// <summary>
        /// Shared data-access singleton. Its fetch calls run on the worker thread in
        /// BackgroundWorker_DoWork, and its online check runs on the UI timer.
        /// </summary>
        private readonly ManageData manageData = ManageData.GetInstance();

        /// <summary>
        /// Created in the constructor. RunWorkerAsync is reached only through Button_Refresh_Click,
        /// which checks IsBusy first, because starting a worker that is already busy throws
        /// InvalidOperationException.
        /// </summary>
        private readonly BackgroundWorker backgroundWorker;

        /// <summary>
        /// Control of selected productPanel
        /// </summary>
        private Control selectedProductControl;
        /// <summary>
        /// control of selected productType instance
        /// </summary>
        private Control selectedProductType;

        /// <summary>
        /// InitializeComponent must run first, because it creates Panel_TopBar and the other
        /// controls hooked here. Timer handlers are wired only here, once, so a data reload never
        /// adds duplicate subscriptions. The data itself is not loaded until MainForm_Load.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            Panel_TopBar.MouseDown += FormDrag;
            InitSuggestAndLastTimers();

            // RunWorkerCompleted is raised on the thread that called RunWorkerAsync, here the UI
            // thread. That lets its handler build controls directly, while DoWork only assigns
            // fields.
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += BackgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
        }

        /// <summary>
        /// Gatekeeper for the whole window. The login dialog runs modally before anything loads,
        /// and its Tag must carry a UserLogin.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            var loginForm = new LoginForm();
            // Any result other than OK, such as a closed or cancelled dialog, ends the
            // application. The return keeps the rest of Load from running while Exit unwinds.
            if (loginForm.ShowDialog() != DialogResult.OK)
            {
                Application.Exit();
                return;
            }

            // The as-cast yields null both when the dialog stored nothing and when it stored
            // another type. Both cases end in the error message and the close path.
            userLogin = loginForm.Tag as UserLogin;
            if (userLogin == null)
            {
                MessageBox.Show(@"نام کاربری یا رمز عبور نادرست هستند", @"خطا در ورود",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Reuses the close button's handler, which calls ManageData.logout with the
                // still-null userLogin and then exits.
                PictureBox_Close_Click(sender, e);
                return;
            }

            // The online check starts only after login. Its first tick comes 10 seconds later, so
            // the header shows the designer text until then.
            Timer_CheckOnline.Interval = 10000; // 10 sec
            Timer_CheckOnline.Tick += Timer_CheckOnline_Tick;
            Timer_CheckOnline.Enabled = true;
            Helper.CreatePath();

            // Starts the first data load through the refresh path, so the body is disabled and
            // IsBusy guards it exactly as it does a manual refresh.
            Button_Refresh_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs on a thread-pool thread and only replaces the four data fields, touching no
        /// controls. The calls run in order, so if one throws, the later fields keep their values
        /// from the previous load and the completed handler still runs.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            myProducts = manageData.myProducts(userLogin);
            suggestion = manageData.suggestion(userLogin);
            lastContent = manageData.lastContent();
            bookmarks = manageData.bookmark(userLogin);
        }

        /// <summary>
        /// Runs on the UI thread after DoWork finishes, whether it succeeded or threw. It rebuilds
        /// the user picture and both carousels from the fields, restarts carousel timing,
        /// re-enables the body and reselects the first menu row, which rebuilds the central list.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            FillUserInfo();
            LoadSuggestions();
            LoadLastContent();

            RestartSuggestAndLastTimers();

            TableLayoutPanel_Body.Enabled = true;
            PictureBox_Refresh.Enabled = false;
            // Label_User sits in row 0 of the menu table, so a finished load selects whichever
            // ProductType has the value 0 and shows that view.
            ProductType_Click(Label_User, EventArgs.Empty);
        }

        /// <summary>
        /// Subscribes each timer once and sets its period. It is called only from the constructor,
        /// since a second call would attach every handler twice.
        /// </summary>
        private void InitSuggestAndLastTimers()
        {
            suggestionAutoMoveTimer.Tick += SuggestionAutoMoveTimer_Tick;
            suggestionAutoMoveTimer.Interval = 5000;

            lastContentAutoMoveTimer.Tick += LastContentAutoMoveTimer_Tick;
            lastContentAutoMoveTimer.Interval = 5000;

            suggestionLeftTimer.Tick += SuggestionLeftTimer_Tick;
            // A 1 ms interval asks for ticks as fast as the Windows Forms timer delivers them. The
            // step sizes in the tick handlers, not this interval, set the sliding speed.
            suggestionLeftTimer.Interval = 1;

            suggestionRightTimer.Tick += SuggestionRightTimer_Tick;
            suggestionRightTimer.Interval = 1;

            lastContentLeftTimer.Tick += LastContentLeftTimer_Tick;
            lastContentLeftTimer.Interval = 1;

            lastContentRightTimer.Tick += LastContentRightTimer_Tick;
            lastContentRightTimer.Interval = 1;
        }

        /// <summary>
        /// Stopping before starting resets the 5-second countdown, so a rebuilt carousel does not
        /// jump right away. Clearing the targets and setting the FirstUse flags makes the next move
        /// read the strip's new position.
        /// </summary>
        private void RestartSuggestAndLastTimers()
        {
            suggestionAutoMoveTimer.Stop();
            lastContentAutoMoveTimer.Stop();

            suggestionTargetX = 0;
            lastContentTargetX = 0;
            suggestionFirstUse = true;
            lastContentFirstUse = true;

            suggestionAutoMoveTimer.Start();
            lastContentAutoMoveTimer.Start();
        }

        #region Load

        /// <summary>
        /// Offline, a local picture is read with Image.FromFile, which keeps the file open while
        /// the image is in use, and a missing or unreadable file falls back to no_image. Online,
        /// the web address loads in the background.
        /// </summary>
        private void FillUserInfo()
        {
            if (ManageData.isOffLine && userLogin.user.local_picture != null)
            {
                try
                {
                    PictureBox_UserPic.Image = Image.FromFile(userLogin.user.local_picture);
                }
                catch
                {
                    PictureBox_UserPic.Image = Properties.Resources.no_image;
                }
            }
            else if (!string.IsNullOrEmpty(userLogin.user.picture))
                PictureBox_UserPic.ImageLocation = userLogin.user.picture;
            else
                PictureBox_UserPic.Image = Properties.Resources.no_image;
        }

        /// <summary>
        /// Builds the suggestion strip: one card per item, each the size of Panel_SuggestionFrame.
        /// The cards sit side by side inside Panel_SuggestionMovingFilm, which is as wide as all
        /// cards together and slides within the fixed frame.
        /// </summary>
        private void LoadSuggestions()
        {
            // A null result from the fetch leaves the existing strip and its position as they
            // were.
            if (suggestion == null)
                return;

            // Any missing list aborts before ClearControls, so the cards from the previous load
            // stay on screen.
            if (suggestion.product == null || suggestion.product_kit == null || suggestion.college == null)
                return;

            // Old cards, with their fonts and pictures, are disposed before new ones are made, so
            // repeated refreshes do not pile up handles or open files.
            ClearControls(Panel_SuggestionMovingFilm.Controls);
            // Width example: 3 products, 2 kits and 1 course in a 260 px frame give 6 × 260 = 1560
            // px. Zero items give a 0 px strip.
            Panel_SuggestionMovingFilm.Width =
                Panel_SuggestionFrame.Width * (suggestion.product.Count + suggestion.product_kit.Count + suggestion.college.Count);

            // Cards are placed from the right end leftward. With a 1560 px strip the first product
            // sits at X = 1300, the next at 1040, and the last course at 0, so list order runs
            // right to left along the strip.
            int currentX = Panel_SuggestionMovingFilm.Width;
            foreach (var item in suggestion.product)
            {
                currentX -= Panel_SuggestionFrame.Width;

                // The card keeps its item in Tag. PediaPanel_Click reads it back as a Pedia, so an
                // item of any other type gives a card that ignores clicks.
                Panel fatherPanel = new Panel()
                {
                    Location = new Point(currentX, 0),
                    Size = new Size(Panel_SuggestionFrame.Width, Panel_SuggestionFrame.Height),
                    Margin = new Padding(0),
                    Tag = item
                };
                fatherPanel.Click += PediaPanel_Click;

                // The 70 px picture at X = 190 fills the card's right edge (190 + 70 = 260), and
                // the two labels take the 185 px to its left.
                PictureBox productPicture = new PictureBox()
                {
                    Location = new Point(190, 0),
                    Size = new Size(70, 70),
                    Margin = new Padding(0),
                    SizeMode = PictureBoxSizeMode.StretchImage,
                    InitialImage = Properties.Resources.wait,
                };
                // Same picture rule as the product list: the local file when offline, the web
                // address when online, and no_image when neither exists or the local file cannot
                // be read.
                if (ManageData.isOffLine && !string.IsNullOrEmpty(item.local_picture))
                {
                    try
                    {
                        productPicture.Image = Image.FromFile(item.local_picture);
                    }
                    catch
                    {
                        productPicture.Image = Properties.Resources.no_image;
                    }
                }
                else if (!string.IsNullOrEmpty(item.picture))
                    productPicture.ImageLocation = item.picture;
                else
                    productPicture.Image = Properties.Resources.no_image;
                // Child clicks are forwarded to the card, so the whole card area opens the item's
                // link.
                productPicture.Click += PediaPanelChildren_Click;

                // Grey caption naming the list the item came from. Apart from this text, the three
                // loops build identical cards.
                Label pediaTypeLabel = new Label()
                {
                    Location = new Point(0, 0),
                    Size = new Size(185, 20),
                    Margin = new Padding(0),
                    Text = @"محصول",
                    TextAlign = ContentAlignment.TopLeft,
                    ForeColor = Color.Gray,
                    Font = new Font(fontManager.iranSansFanum, 8, FontStyle.Regular)
                };
                pediaTypeLabel.Click += PediaPanelChildren_Click;

                // Starts at Y = 16 and overlaps the caption's 20 px box by 4 px, leaving 54 px
                // down to the card's 70 px bottom for the title.
                Label titleLabel = new Label()
                {
                    Location = new Point(0, 16),
                    Size = new Size(185, 54),
                    Margin = new Padding(0),
                    Text = item.title,
                    TextAlign = ContentAlignment.TopLeft,
                    Font = new Font(fontManager.iranSansFanum, 9, FontStyle.Regular)
                };
                titleLabel.Click += PediaPanelChildren_Click;

                fatherPanel.Controls.Add(productPicture);
                fatherPanel.Controls.Add(pediaTypeLabel);
                fatherPanel.Controls.Add(titleLabel);

                Panel_SuggestionMovingFilm.Controls.Add(fatherPanel);
            }
            // Kits continue leftward from where the products stopped, because currentX is shared
            // across the three loops.
            foreach (var item in suggestion.product_kit)
            {
                currentX -= Panel_SuggestionFrame.Width;

                Panel fatherPanel = new Panel()
                {
                    Location = new Point(currentX, 0),
                    Size = new Size(Panel_SuggestionFrame.Width, Panel_SuggestionFrame.Height),
                    Margin = new Padding(0),
                    Tag = item
                };
                fatherPanel.Click += PediaPanel_Click;

                PictureBox productPicture = new PictureBox()
                {
                    Location = new Point(190, 0),
                    Size = new Size(70, 70),
                    Margin = new Padding(0),
                    SizeMode = PictureBoxSizeMode.StretchImage,
                    InitialImage = Properties.Resources.wait,
                };
                if (ManageData.isOffLine && !string.IsNullOrEmpty(item.local_picture))
                {
                    try
                    {
                        productPicture.Image = Image.FromFile(item.local_picture);
                    }
                    catch
                    {
                        productPicture.Image = Properties.Resources.no_image;
                    }
                }
                else if (!string.IsNullOrEmpty(item.picture))
                    productPicture.ImageLocation = item.picture;
                else
                    productPicture.Image = Properties.Resources.no_image;
                productPicture.Click += PediaPanelChildren_Click;

                Label pediaTypeLabel = new Label()
                {
                    Location = new Point(0, 0),
                    Size = new Size(185, 20),
                    Margin = new Padding(0),
                    Text = @"پکیج",
                    TextAlign = ContentAlignment.TopLeft,
                    ForeColor = Color.Gray,
                    Font = new Font(fontManager.iranSansFanum, 8, FontStyle.Regular)
                };
                pediaTypeLabel.Click += PediaPanelChildren_Click;

                Label titleLabel = new Label()
                {
                    Location = new Point(0, 16),
                    Size = new Size(185, 54),
                    Margin = new Padding(0),
                    Text = item.title,
                    TextAlign = ContentAlignment.TopLeft,
                    Font = new Font(fontManager.iranSansFanum, 9, FontStyle.Regular)
                };
                titleLabel.Click += PediaPanelChildren_Click;

                fatherPanel.Controls.Add(productPicture);
                fatherPanel.Controls.Add(pediaTypeLabel);
                fatherPanel.Controls.Add(titleLabel);

                Panel_SuggestionMovingFilm.Controls.Add(fatherPanel);
            }
            // Courses fill the remaining leftmost slots; after this loop currentX has come down to
            // 0.
            foreach (var item in suggestion.college)
            {
                currentX -= Panel_SuggestionFrame.Width;

                Panel fatherPanel = new Panel()
                {
                    Location = new Point(currentX, 0),
                    Size = new Size(Panel_SuggestionFrame.Width, Panel_SuggestionFrame.Height),
                    Margin = new Padding(0),
                    Tag = item
                };
                fatherPanel.Click += PediaPanel_Click;

                PictureBox productPicture = new PictureBox()
                {
                    Location = new Point(190, 0),
                    Size = new Size(70, 70),
                    Margin = new Padding(0),
                    SizeMode = PictureBoxSizeMode.StretchImage,
                    InitialImage = Properties.Resources.wait,
                };
                if (ManageData.isOffLine && !string.IsNullOrEmpty(item.local_picture))
                {
                    try
                    {
                        productPicture.Image = Image.FromFile(item.local_picture);
                    }
                    catch
                    {
                        productPicture.Image = Properties.Resources.no_image;
                    }
                }
                else if (!string.IsNullOrEmpty(item.picture))
                    productPicture.ImageLocation = item.picture;
                else
                    productPicture.Image = Properties.Resources.no_image;
                productPicture.Click += PediaPanelChildren_Click;

                Label pediaTypeLabel = new Label()
                {
                    Location = new Point(0, 0),
                    Size = new Size(185, 20),
                    Margin = new Padding(0),
                    Text = @"دوره",
                    TextAlign = ContentAlignment.TopLeft,
                    ForeColor = Color.Gray,
                    Font = new Font(fontManager.iranSansFanum, 8, FontStyle.Regular)
                };
                pediaTypeLabel.Click += PediaPanelChildren_Click;

                Label titleLabel = new Label()
                {
                    Location = new Point(0, 16),
                    Size = new Size(185, 54),
                    Margin = new Padding(0),
                    Text = item.title,
                    TextAlign = ContentAlignment.TopLeft,
                    Font = new Font(fontManager.iranSansFanum, 9, FontStyle.Regular)
                };
                titleLabel.Click += PediaPanelChildren_Click;

                fatherPanel.Controls.Add(productPicture);
                fatherPanel.Controls.Add(pediaTypeLabel);
                fatherPanel.Controls.Add(titleLabel);

                Panel_SuggestionMovingFilm.Controls.Add(fatherPanel);
            }
            // Moves the strip left by its width minus one frame, so its right end lines up with
            // the frame and the first product card is in view. For example, 260 - 1560 = -1300
            // puts the card at 1300 at frame X 0. This is also where the first Next or Previous
            // press starts from.
            Panel_SuggestionMovingFilm.Location = new Point(Panel_SuggestionFrame.Width - Panel_SuggestionMovingFilm.Width, 0);
        }

        /// <summary>
        /// Same construction as LoadSuggestions, for the recent-content strip and its frame. The
        /// position arithmetic is the same as there.
        /// </summary>
        private void LoadLastContent()
        {
            if (lastContent == null)
                return;

            if (lastContent.product == null || lastContent.product_kit == null || lastContent.college == null)
                return;

            // Uses the same disposal as the suggestion strip, so the fonts and pictures of the
            // previous recent-content cards are released first.
            ClearControls(Panel_LastContentMovingFilm.Controls);
            Panel_LastContentMovingFilm.Width =
                Panel_LastContentFrame.Width * (lastContent.product.Count + lastContent.product_kit.Count + lastContent.college.Count);

            // Placement runs leftward from the strip's right end, as in the suggestion strip; the
            // three loops share this counter.
            int currentX = Panel_LastContentMovingFilm.Width;
            foreach (var item in lastContent.product)
            {
                currentX -= Panel_LastContentFrame.Width;

                Panel fatherPanel = new Panel()
                {
                    Location = new Point(currentX, 0),
                    Size = new Size(Panel_LastContentFrame.Width, Panel_LastContentFrame.Height),
                    Margin = new Padding(0),
                    Tag = item
                };
                fatherPanel.Click += PediaPanel_Click;

                PictureBox productPicture = new PictureBox()
                {
                    Location = new Point(190, 0),
                    Size = new Size(70, 70),
                    Margin = new Padding(0),
                    SizeMode = PictureBoxSizeMode.StretchImage,
                    InitialImage = Properties.Resources.wait,
                };
                if (ManageData.isOffLine && !string.IsNullOrEmpty(item.local_picture))
                {
                    try
                    {
                        productPicture.Image = Image.FromFile(item.local_picture);
                    }
                    catch
                    {
                        productPicture.Image = Properties.Resources.no_image;
                    }
                }
                else if (!string.IsNullOrEmpty(item.picture))
                    productPicture.ImageLocation = item.picture;
                else
                    productPicture.Image = Properties.Resources.no_image;
                productPicture.Click += PediaPanelChildren_Click;

                Label pediaTypeLabel = new Label()
                {
                    Location = new Point(0, 0),
                    Size = new Size(185, 20),
                    Margin = new Padding(0),
                    Text = @"محصول",
                    TextAlign = ContentAlignment.TopLeft,
                    ForeColor = Color.Gray,
                    Font = new Font(fontManager.iranSansFanum, 8, FontStyle.Regular)
                };
                pediaTypeLabel.Click += PediaPanelChildren_Click;

                Label titleLabel = new Label()
                {
                    Location = new Point(0, 16),
                    Size = new Size(185, 54),
                    Margin = new Padding(0),
                    Text = item.title,
                    TextAlign = ContentAlignment.TopLeft,
                    Font = new Font(fontManager.iranSansFanum, 9, FontStyle.Regular)
                };
                titleLabel.Click += PediaPanelChildren_Click;

                fatherPanel.Controls.Add(productPicture);
                fatherPanel.Controls.Add(pediaTypeLabel);
                fatherPanel.Controls.Add(titleLabel);

                Panel_LastContentMovingFilm.Controls.Add(fatherPanel);
            }
            // Kits follow the recent products further left on the strip.
            foreach (var item in lastContent.product_kit)
            {
                currentX -= Panel_LastContentFrame.Width;

                Panel fatherPanel = new Panel()
                {
                    Location = new Point(currentX, 0),
                    Size = new Size(Panel_LastContentFrame.Width, Panel_LastContentFrame.Height),
                    Margin = new Padding(0),
                    Tag = item
                };
                fatherPanel.Click += PediaPanel_Click;

                PictureBox productPicture = new PictureBox()
                {
                    Location = new Point(190, 0),
                    Size = new Size(70, 70),
                    Margin = new Padding(0),
                    SizeMode = PictureBoxSizeMode.StretchImage,
                    InitialImage = Properties.Resources.wait,
                };
                if (ManageData.isOffLine && !string.IsNullOrEmpty(item.local_picture))
                {
                    try
                    {
                        productPicture.Image = Image.FromFile(item.local_picture);
                    }
                    catch
                    {
                        productPicture.Image = Properties.Resources.no_image;
                    }
                }
                else if (!string.IsNullOrEmpty(item.picture))
                    productPicture.ImageLocation = item.picture;
                else
                    productPicture.Image = Properties.Resources.no_image;
                productPicture.Click += PediaPanelChildren_Click;

                Label pediaTypeLabel = new Label()
                {
                    Location = new Point(0, 0),
                    Size = new Size(185, 20),
                    Margin = new Padding(0),
                    Text = @"پکیج",
                    TextAlign = ContentAlignment.TopLeft,
                    ForeColor = Color.Gray,
                    Font = new Font(fontManager.iranSansFanum, 8, FontStyle.Regular)
                };
                pediaTypeLabel.Click += PediaPanelChildren_Click;

                Label titleLabel = new Label()
                {
                    Location = new Point(0, 16),
                    Size = new Size(185, 54),
                    Margin = new Padding(0),
                    Text = item.title,
                    TextAlign = ContentAlignment.TopLeft,
                    Font = new Font(fontManager.iranSansFanum, 9, FontStyle.Regular)
                };
                titleLabel.Click += PediaPanelChildren_Click;

                fatherPanel.Controls.Add(productPicture);
                fatherPanel.Controls.Add(pediaTypeLabel);
                fatherPanel.Controls.Add(titleLabel);

                Panel_LastContentMovingFilm.Controls.Add(fatherPanel);
            }
            // Recent courses take the leftmost slots, ending at X = 0.
            foreach (var item in lastContent.college)
            {
                currentX -= Panel_LastContentFrame.Width;

                Panel fatherPanel = new Panel()
                {
                    Location = new Point(currentX, 0),
                    Size = new Size(Panel_LastContentFrame.Width, Panel_LastContentFrame.Height),
                    Margin = new Padding(0),
                    Tag = item
                };
                fatherPanel.Click += PediaPanel_Click;

                PictureBox productPicture = new PictureBox()
                {
                    Location = new Point(190, 0),
                    Size = new Size(70, 70),
                    Margin = new Padding(0),
                    SizeMode = PictureBoxSizeMode.StretchImage,
                    InitialImage = Properties.Resources.wait,
                };
                if (ManageData.isOffLine && !string.IsNullOrEmpty(item.local_picture))
                {
                    try
                    {
                        productPicture.Image = Image.FromFile(item.local_picture);
                    }
                    catch
                    {
                        productPicture.Image = Properties.Resources.no_image;
                    }
                }
                else if (!string.IsNullOrEmpty(item.picture))
                    productPicture.ImageLocation = item.picture;
                else
                    productPicture.Image = Properties.Resources.no_image;
                productPicture.Click += PediaPanelChildren_Click;

                Label pediaTypeLabel = new Label()
                {
                    Location = new Point(0, 0),
                    Size = new Size(185, 20),
                    Margin = new Padding(0),
                    Text = @"دوره",
                    TextAlign = ContentAlignment.TopLeft,
                    ForeColor = Color.Gray,
                    Font = new Font(fontManager.iranSansFanum, 8, FontStyle.Regular)
                };
                pediaTypeLabel.Click += PediaPanelChildren_Click;

                Label titleLabel = new Label()
                {
                    Location = new Point(0, 16),
                    Size = new Size(185, 54),
                    Margin = new Padding(0),
                    Text = item.title,
                    TextAlign = ContentAlignment.TopLeft,
                    Font = new Font(fontManager.iranSansFanum, 9, FontStyle.Regular)
                };
                titleLabel.Click += PediaPanelChildren_Click;

                fatherPanel.Controls.Add(productPicture);
                fatherPanel.Controls.Add(pediaTypeLabel);
                fatherPanel.Controls.Add(titleLabel);

                Panel_LastContentMovingFilm.Controls.Add(fatherPanel);
            }
            // Aligns the strip's right end with the frame so the first recent product is in view.
            // lastContentFirstUse makes the next button press read this position.
            Panel_LastContentMovingFilm.Location = new Point(Panel_LastContentFrame.Width - Panel_LastContentMovingFilm.Width, 0);
        }

        /// <summary>
        /// Lets a card's picture and labels act as the card itself. The click is re-raised on the
        /// parent, whose Tag holds the item.
        /// </summary>
        private void PediaPanelChildren_Click(object sender, EventArgs e)
        {
            var child = sender as Control;
            if (child == null)
                return;

            Control father = child.Parent;
            if (father == null)
                return;

            PediaPanel_Click(father, EventArgs.Empty);
        }

        /// <summary>
        /// Opens the item's url for a card whose Tag is a Pedia. Cards with another Tag, or none,
        /// do nothing.
        /// </summary>
        private void PediaPanel_Click(object sender, EventArgs e)
        {
            var father = sender as Control;
            if (father == null)
                return;

            Pedia productInfo = father.Tag as Pedia;
            if (productInfo == null)
                return;

            OpenWebLink(productInfo.url);
        }

        /// <summary>
        /// Only absolute http and https addresses are handed to the shell, which opens them in the
        /// default browser. A relative, malformed or other-scheme value is silently ignored.
        /// AbsoluteUri passes the normalised, escaped form that TryCreate produced.
        /// </summary>
        private static void OpenWebLink(string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                System.Diagnostics.Process.Start(uri.AbsoluteUri);
        }

        /// <summary>
        /// Takes the controls of a view that is being rebuilt out of it and disposes them with
        /// their children, fonts and pictures, so that no handle or picture file stays held.
        /// </summary>
        private static void ClearControls(Control.ControlCollection controls)
        {
            // Always takes the last control. Dispose removes a control from its parent's
            // collection, so Count drops by one each pass and the loop ends when the collection is
            // empty. Removing from the end shifts no other index.
            while (controls.Count > 0)
            {
                Control control = controls[controls.Count - 1];
                // Children are emptied first, depth first, so their fonts and pictures are freed
                // before their parent goes.
                ClearControls(control.Controls);
                // A font that is the parent's is inherited, not the control's own.
                if (control.Font != control.Parent.Font)
                    control.Font.Dispose();
                // After a failed load from ImageLocation, Image can be the box's own ErrorImage,
                // which is left to the box. Every other image is freed, including those from
                // Image.FromFile, whose files stay open until disposal.
                PictureBox picture = control as PictureBox;
                if (picture != null && picture.Image != null && picture.Image != picture.ErrorImage)
                    picture.Image.Dispose();
                control.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds the central list for one menu entry. The switch picks the source list and
        /// heading, the list is cleared, one of four builders fills it, and an empty source ends
        /// with a message and a site button. ProductType_Click calls it with the clicked row cast
        /// to ProductType.
        /// </summary>
        private void LoadProducts(ProductType type)
        {
            // Before the first load completes, no view is built and the previous list stays.
            if (myProducts == null)
                return;

            // find what category to show
            List<Product> des;
            // Returns the top area to its overview state, matching controls by name. Only the
            // category heading and the carousel table stay visible, which hides the item-details
            // panel that ProductPanel_Click shows.
            foreach (Control item in Panel_ProductInfo.Controls)
                if (item.Name.Equals(Label_SelectedCategory.Name) || item.Name.Equals(TableLayoutPanel_SuggestionAndLast.Name))
                    item.Visible = true;
                else
                    item.Visible = false;

            // An unknown value returns from default before ClearControls, leaving the list as it
            // was.
            switch (type)
            {
                case ProductType.Product:
                    des = myProducts.product;
                    Label_SelectedCategory.Text = @"محصولات من";
                    break;
                case ProductType.Kit:
                    des = myProducts.product_kit;
                    Label_SelectedCategory.Text = @"پکیج های من";
                    break;
                case ProductType.College:
                    des = myProducts.college;
                    Label_SelectedCategory.Text = @"دوره های من";
                    break;
                // Search runs over all three item lists in the order products, kits, courses, so
                // matches appear grouped by kind. Each test is Product.Search with the current
                // text in the search box.
                case ProductType.SearchResult:
                    var searchResult = new List<Product>();
                    foreach (var item in myProducts.product)
                        if (item.Search(TextBox_Search.Text))
                            searchResult.Add(item);
                    foreach (var item in myProducts.product_kit)
                        if (item.Search(TextBox_Search.Text))
                            searchResult.Add(item);
                    foreach (var item in myProducts.college)
                        if (item.Search(TextBox_Search.Text))
                            searchResult.Add(item);

                    des = searchResult;
                    Label_SelectedCategory.Text = @"نتایج جستجو";
                    break;
                // These three views build their own content further down. The empty des only
                // steers them into the empty-state block, where each one is handled separately.
                case ProductType.Bookmark:
                    des = new List<Product>();
                    break;
                case ProductType.Profile:
                    des = new List<Product>();
                    break;
                case ProductType.AboutUs:
                    des = new List<Product>();
                    break;
                default:
                    return;
            }

            // The old list's controls, fonts and pictures are disposed before any new content is
            // added.
            ClearControls(FlowLayoutPanel_ProductList.Controls);
            if (type == ProductType.Bookmark)
            {
                // The heading is set before the null check, so a null bookmark set still shows its
                // title over an empty list.
                Label_SelectedCategory.Text = @"نشان شده های من";
                if (bookmarks == null)
                    return;

                // Each bookmark kind is appended in this fixed order; GeneratePediaPanels skips
                // null lists.
                this.GeneratePediaPanels(bookmarks.article);
                this.GeneratePediaPanels(bookmarks.blog);
                this.GeneratePediaPanels(bookmarks.college);
                this.GeneratePediaPanels(bookmarks.designteam);
                this.GeneratePediaPanels(bookmarks.education);
                this.GeneratePediaPanels(bookmarks.film);
                this.GeneratePediaPanels(bookmarks.gallerynew);
                this.GeneratePediaPanels(bookmarks.pedia);
                this.GeneratePediaPanels(bookmarks.podcast);
                this.GeneratePediaPanels(bookmarks.product);
                this.GeneratePediaPanels(bookmarks.product_kit);
                this.GeneratePediaPanels(bookmarks.publication);
            }
            else if (type == ProductType.Profile)
            {
                Label_SelectedCategory.Text = @"پروفایل من";
                GenerateUserPanel(userLogin);
            }
            else if (type == ProductType.AboutUs)
            {
                Label_SelectedCategory.Text = @"تماس با ما";
                GenerateAboutUsPanel();
            }
            else
            {
                if (type == ProductType.SearchResult)
                {
                    // Explanatory line shown above the search matches. It also appears when there
                    // are none, before the empty-state message.
                    Label extraInfoLabel = new Label()
                    {
                        Text = @"در این قسمت نتایج جستجو از میان تمامی محصولات خریداری شده خود را می بینید",
                        TextAlign = ContentAlignment.MiddleLeft,
                        Font = new Font(fontManager.iranSansFanum, 10, FontStyle.Bold),
                        Margin = new Padding(30, 10, 0, 10),
                        AutoSize = true
                    };
                    FlowLayoutPanel_ProductList.Controls.Add(extraInfoLabel);
                }

                foreach (var item in des)
                {
                    // create product panel
                    Panel fatherPanel = new Panel()
                    {
                        Size = new Size(300, 100),
                        Margin = new Padding(30, 10, 0, 0),
                        Padding = new Padding(1),
                        BackColor = Utility.dataPanelBorder
                    };

                    // White table filling the border-coloured outer panel, whose 1 px padding
                    // shows as a frame. Column 0 (100 px) holds the picture across all four rows,
                    // and column 1 (200 px) holds title, author and file count, with row 3 left
                    // empty.
                    TableLayoutPanel childPanel = new TableLayoutPanel()
                    {
                        RowCount = 4,
                        ColumnCount = 2,
                        Padding = new Padding(1),
                        Dock = DockStyle.Fill,
                        BackColor = Color.White,
                        Tag = item
                    };
                    childPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
                    childPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
                    childPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
                    childPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
                    childPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
                    childPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
                    // This table's Tag carries the Product read by ProductPanel_Click. Child
                    // clicks reach it through ProductPanelChildren_Click, because each child's
                    // Parent is this table.
                    childPanel.Click += ProductPanel_Click;
                    childPanel.MouseEnter += ProductionPanel_MouseEnter;
                    childPanel.MouseLeave += ProductionPanel_MouseLeave;

                    // The nid suffix gives each card's controls distinct names within the list.
                    PictureBox productPicture = new PictureBox()
                    {
                        Name = "PictureBox_product" + item.nid,
                        Tag = item,
                        SizeMode = PictureBoxSizeMode.Zoom,
                        Dock = DockStyle.Fill,
                        InitialImage = Properties.Resources.wait,
                    };
                    productPicture.Click += ProductPanelChildren_Click;
                    productPicture.MouseEnter += ProductionChild_MouseEnter;
                    productPicture.MouseLeave += ProductionChild_MouseLeave;
                    // Offline, the local copy is read synchronously, and a missing or unreadable
                    // file falls back to no_image. Online, ImageLocation loads in the background
                    // with InitialImage shown meanwhile.
                    if (ManageData.isOffLine && !string.IsNullOrEmpty(item.local_picture))
                    {
                        try
                        {
                            productPicture.Image = Image.FromFile(item.local_picture);
                        }
                        catch
                        {
                            productPicture.Image = Properties.Resources.no_image;
                        }
                    }
                    else if (!string.IsNullOrEmpty(item.picture))
                        productPicture.ImageLocation = item.picture;
                    else
                        productPicture.Image = Properties.Resources.no_image;

                    // Bold title in column 1, row 0; it carries the same Product in Tag as the
                    // other children.
                    Label titleLabel = new Label()
                    {
                        Name = "Label_Title_Product" + item.nid,
                        Tag = item,
                        Text = item.title,
                        TextAlign = ContentAlignment.MiddleLeft,
                        Font = new Font(fontManager.iranSansFanum, 10, FontStyle.Bold),
                        Dock = DockStyle.Fill
                    };
                    titleLabel.Click += ProductPanelChildren_Click;
                    titleLabel.MouseEnter += ProductionChild_MouseEnter;
                    titleLabel.MouseLeave += ProductionChild_MouseLeave;

                    // Author in grey on row 1; its clicks are forwarded to the card like the
                    // title's.
                    Label authorLabel = new Label()
                    {
                        Name = "Label_Author_Product" + item.nid,
                        Tag = item,
                        Text = item.author,
                        TextAlign = ContentAlignment.MiddleLeft,
                        Font = new Font(fontManager.iranSansFanum, 10),
                        ForeColor = Color.Gray,
                        Dock = DockStyle.Fill
                    };
                    authorLabel.Click += ProductPanelChildren_Click;
                    authorLabel.MouseEnter += ProductionChild_MouseEnter;
                    authorLabel.MouseLeave += ProductionChild_MouseLeave;

                    // files must be non-null here. Three files, for example, show as 3 followed by
                    // the word for file.
                    Label fileCountLabel = new Label()
                    {
                        Name = "Label_FileCount_Product" + item.nid,
                        Tag = item,
                        Text = item.files.Count.ToString() + @" فایل",
                        TextAlign = ContentAlignment.MiddleLeft,
                        Font = new Font(fontManager.iranSansFanum, 10),
                        ForeColor = Color.Gray,
                        Dock = DockStyle.Fill
                    };
                    fileCountLabel.Click += ProductPanelChildren_Click;
                    fileCountLabel.MouseEnter += ProductionChild_MouseEnter;
                    fileCountLabel.MouseLeave += ProductionChild_MouseLeave;

                    // The row span is set before Add. Add without a cell places the picture in the
                    // first free cell, (0,0), where the span then covers all four rows.
                    childPanel.SetRowSpan(productPicture, 4);
                    childPanel.Controls.Add(productPicture);
                    childPanel.Controls.Add(titleLabel, 1, 0);
                    childPanel.Controls.Add(authorLabel, 1, 1);
                    childPanel.Controls.Add(fileCountLabel, 1, 2);

                    fatherPanel.Controls.Add(childPanel);
                    FlowLayoutPanel_ProductList.Controls.Add(fatherPanel);
                }
            }

            // For Product, Kit, College and SearchResult, an empty source means nothing matched.
            // Bookmark, Profile and AboutUs always reach this point with an empty des and are
            // sorted out in the switch below.
            if (des.Count == 0)
            {
                string labelText;
                string buttonText;
                switch (type)
                {
                    case ProductType.Product:
                        labelText = @"شما محصولی ندارید. برای خریداری محصولات جدید از طریق لینک زیر به سایت مراجعه نمایید:";
                        buttonText = "https://learning-portal.example/shop";
                        break;
                    case ProductType.Kit:
                        labelText = @"شما پکیجی ندارید. برای خریداری پکیج های جدید از طریق لینک زیر به سایت مراجعه نمایید:";
                        buttonText = "https://learning-portal.example/store";
                        break;
                    case ProductType.College:
                        labelText = @"شما دوره ای ندارید. برای خریداری دوره های جدید از طریق لینک زیر به سایت مراجعه نمایید:";
                        buttonText = "https://learning-portal.example/college";
                        break;
                    case ProductType.SearchResult:
                        labelText = @"شما محتوایی مطابق با الگوی جستجو ندارید. برای خریداری محتوای جدید از طریق لینک زیر به سایت مراجعه نمایید:";
                        buttonText = "https://learning-portal.example";
                        break;
                    case ProductType.Bookmark:
                        // Bookmark panels went into the list, not into des, so the list's own
                        // count decides whether anything was bookmarked.
                        if (FlowLayoutPanel_ProductList.Controls.Count != 0)
                            return;
                        labelText = @"شما محتوایی نشانه گذاری نکرده اید. برای مشاهده محتوای جدید از طریق لینک زیر به سایت مراجعه نمایید:";
                        buttonText = "https://learning-portal.example/pedia";
                        break;
                    // Profile and AboutUs end here and keep the panels their builders added.
                    default:
                        return;
                }
                Label infoLabel = new Label()
                {
                    Size = new Size(700, 30),
                    Margin = new Padding(30, 10, 0, 0),
                    ForeColor = Color.Red,
                    Font = new Font(fontManager.iranSansFanum, 10),
                    Text = labelText
                };
                Button openLinkButton = new Button()
                {
                    Size = new Size(200, 30),
                    Margin = new Padding(30, 10, 0, 0),
                    Font = new Font(fontManager.iranSansFanum, 10),
                    Text = buttonText,
                    FlatStyle = FlatStyle.Flat,
                    BackColor = Color.White
                };
                // The lambda captures buttonText, so the button opens the same address it
                // displays.
                openLinkButton.Click += (s, e) => { System.Diagnostics.Process.Start(buttonText); };

                FlowLayoutPanel_ProductList.Controls.Add(infoLabel);
                FlowLayoutPanel_ProductList.Controls.Add(openLinkButton);
            }
        }

        /// <summary>
        /// Appends one 600×100 card per item, and a null list adds nothing. Clicks go straight to
        /// OpenWebLink through lambdas. Each lambda captures its own pedia, because a foreach
        /// variable is fresh per iteration in C# 5 and later.
        /// </summary>
        private void GeneratePediaPanels(List<Pedia> pedias)
        {
            if (pedias != null)
                foreach (var pedia in pedias)
                {
                    // create product panel
                    Panel fatherPanel = new Panel()
                    {
                        Size = new Size(600, 100),
                        Margin = new Padding(30, 10, 0, 0),
                        Padding = new Padding(1),
                        BackColor = Utility.dataPanelBorder
                    };

                    // No RowCount is set, so the picture and title added below fill columns 0 and
                    // 1 of the first row in the order they are added.
                    TableLayoutPanel childPanel = new TableLayoutPanel()
                    {
                        ColumnCount = 2,
                        BackColor = Color.White,
                        Dock = DockStyle.Fill,
                        Tag = pedia
                    };
                    childPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
                    childPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
                    childPanel.Click += (s, e) => { OpenWebLink(pedia.url); };
                    childPanel.MouseEnter += ProductionPanel_MouseEnter;
                    childPanel.MouseLeave += ProductionPanel_MouseLeave;

                    // Uses the same offline/online picture rule as the product cards, falling back
                    // to no_image.
                    PictureBox productPicture = new PictureBox()
                    {
                        Tag = pedia,
                        SizeMode = PictureBoxSizeMode.Zoom,
                        Dock = DockStyle.Fill,
                        InitialImage = Properties.Resources.wait,
                    };
                    productPicture.Click += (s, e) => { OpenWebLink(pedia.url); };
                    productPicture.MouseEnter += ProductionChild_MouseEnter;
                    productPicture.MouseLeave += ProductionChild_MouseLeave;
                    if (ManageData.isOffLine && !string.IsNullOrEmpty(pedia.local_picture))
                    {
                        try
                        {
                            productPicture.Image = Image.FromFile(pedia.local_picture);
                        }
                        catch
                        {
                            productPicture.Image = Properties.Resources.no_image;
                        }
                    }
                    else if (!string.IsNullOrEmpty(pedia.picture))
                        productPicture.ImageLocation = pedia.picture;
                    else
                        productPicture.Image = Properties.Resources.no_image;

                    Label titleLabel = new Label()
                    {
                        Tag = pedia,
                        Text = pedia.title,
                        TextAlign = ContentAlignment.MiddleLeft,
                        Font = new Font(fontManager.iranSansFanum, 12),
                        Dock = DockStyle.Fill
                    };
                    titleLabel.Click += (s, e) => { OpenWebLink(pedia.url); };
                    titleLabel.MouseEnter += ProductionChild_MouseEnter;
                    titleLabel.MouseLeave += ProductionChild_MouseLeave;

                    childPanel.Controls.Add(productPicture);
                    childPanel.Controls.Add(titleLabel);

                    fatherPanel.Controls.Add(childPanel);
                    FlowLayoutPanel_ProductList.Controls.Add(fatherPanel);
                }
        }

        private void GenerateUserPanel(UserLogin userLogin)
        {
            // Builds nothing unless user and profile are both present. The empty list then reaches
            // the default branch of LoadProducts' switch and gets no message.
            if (userLogin != null && userLogin.user != null && userLogin.profile != null)
            {
                LinkLabel openLinkButton = new LinkLabel()
                {
                    Text = @"برای مشاهده پروفایل خود روی وب اینجا کلیک کنید.",
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 10, FontStyle.Bold),
                    Margin = new Padding(30, 10, 0, 0),
                    AutoSize = true
                };
                // The profile page address is put together at click time from the captured login's
                // uid and name.
                openLinkButton.Click += (s, e) => { System.Diagnostics.Process.Start(@"https://learning-portal.example/user/" + userLogin.user.uid + @"/" + userLogin.user.name); };

                // Top block: the picture in column 0 spans both 50 px rows, with name and mail in
                // column 1.
                TableLayoutPanel basicPanel = new TableLayoutPanel()
                {
                    Size = new Size(600, 100),
                    ColumnCount = 2,
                    RowCount = 2,
                    BackColor = Color.White,
                    Margin = new Padding(30, 10, 0, 0)
                };
                basicPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
                basicPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 500f));
                basicPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
                basicPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));

                PictureBox userPicture = new PictureBox()
                {
                    SizeMode = PictureBoxSizeMode.Zoom,
                    Dock = DockStyle.Fill,
                    InitialImage = Properties.Resources.wait,
                };
                // Same picture rule as elsewhere, applied to the user's own photo.
                if (ManageData.isOffLine && !string.IsNullOrEmpty(userLogin.user.local_picture))
                {
                    try
                    {
                        userPicture.Image = Image.FromFile(userLogin.user.local_picture);
                    }
                    catch
                    {
                        userPicture.Image = Properties.Resources.no_image;
                    }
                }
                else if (!string.IsNullOrEmpty(userLogin.user.picture))
                    userPicture.ImageLocation = userLogin.user.picture;
                else
                    userPicture.Image = Properties.Resources.no_image;
                Label userNameLabel = new Label()
                {
                    Text = userLogin.user.name,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Bold),
                    Dock = DockStyle.Fill,
                };
                Label userEmailLabel = new Label()
                {
                    Text = userLogin.user.mail,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Bold),
                    Dock = DockStyle.Fill,
                };
                // The span is set before the picture is added at (0,0), so it covers both rows.
                basicPanel.SetRowSpan(userPicture, 2);
                basicPanel.Controls.Add(userPicture, 0, 0);
                basicPanel.Controls.Add(userNameLabel, 1, 0);
                basicPanel.Controls.Add(userEmailLabel, 1, 1);

                // Personal Information
                TableLayoutPanel personalInformationPanel = new TableLayoutPanel()
                {
                    Size = new Size(600, 130),
                    ColumnCount = 2,
                    RowCount = 4,
                    BackColor = Color.White,
                    Margin = new Padding(30, 20, 0, 0)
                };
                // 150 px captions sit beside 450 px values. The 40 px first row holds the section
                // heading, which spans both columns.
                personalInformationPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150f));
                personalInformationPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 450f));
                personalInformationPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
                personalInformationPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
                personalInformationPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
                personalInformationPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));

                Label personalInformationLabel = new Label()
                {
                    Text = @"اطلاعات شخصی",
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Bold),
                    Dock = DockStyle.Fill
                };
                Label full_nameCaptionLabel = new Label()
                {
                    Text = @"نام و نام خانوادگی",
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12),
                    Dock = DockStyle.Fill
                };
                Label full_nameLabel = new Label()
                {
                    Text = userLogin.profile.full_name,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12),
                    Dock = DockStyle.Fill
                };
                Label mobileCaptionLabel = new Label()
                {
                    Text = @"شماره همراه",
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12),
                    Dock = DockStyle.Fill
                };
                Label mobileLabel = new Label()
                {
                    Text = userLogin.profile.mobile,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12),
                    Dock = DockStyle.Fill
                };
                Label jobCaptionLabel = new Label()
                {
                    Text = @"شغل",
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12),
                    Dock = DockStyle.Fill
                };
                Label jobLabel = new Label()
                {
                    Text = userLogin.profile.job,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12),
                    Dock = DockStyle.Fill
                };
                // The heading spans both columns of row 0, and caption/value pairs fill rows 1 to
                // 3.
                personalInformationPanel.SetColumnSpan(personalInformationLabel, 2);
                personalInformationPanel.Controls.Add(personalInformationLabel, 0, 0);
                personalInformationPanel.Controls.Add(full_nameCaptionLabel, 0, 1);
                personalInformationPanel.Controls.Add(full_nameLabel, 1, 1);
                personalInformationPanel.Controls.Add(mobileCaptionLabel, 0, 2);
                personalInformationPanel.Controls.Add(mobileLabel, 1, 2);
                personalInformationPanel.Controls.Add(jobCaptionLabel, 0, 3);
                personalInformationPanel.Controls.Add(jobLabel, 1, 3);

                // Educational information
                TableLayoutPanel educationInformationPanel = new TableLayoutPanel()
                {
                    Size = new Size(600, 130),
                    ColumnCount = 2,
                    RowCount = 4,
                    BackColor = Color.White,
                    Margin = new Padding(30, 20, 0, 0)
                };
                // Laid out like the personal block: a heading row, then three caption/value rows.
                educationInformationPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150f));
                educationInformationPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 450f));
                educationInformationPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
                educationInformationPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
                educationInformationPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
                educationInformationPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));

                Label educationInformationLabel = new Label()
                {
                    Text = @"اطلاعات تحصیلی",
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Bold),
                    Dock = DockStyle.Fill
                };
                Label educationFieldCaptionLabel = new Label()
                {
                    Text = @"رشته تحصیلی",
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12),
                    Dock = DockStyle.Fill
                };
                Label educationFieldLabel = new Label()
                {
                    Text = userLogin.profile.education_field,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12),
                    Dock = DockStyle.Fill
                };
                Label educationDegreeCaptionLabel = new Label()
                {
                    Text = @"مقطع تحصیلی",
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12),
                    Dock = DockStyle.Fill
                };
                Label educationDegreeLabel = new Label()
                {
                    Text =  userLogin.profile.education_degree,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12),
                    Dock = DockStyle.Fill
                };
                Label universityCaptionLabel = new Label()
                {
                    Text = @"دانشگاه",
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12),
                    Dock = DockStyle.Fill
                };
                Label universityLabel = new Label()
                {
                    Text = userLogin.profile.university,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 12),
                    Dock = DockStyle.Fill
                };
                educationInformationPanel.SetColumnSpan(educationInformationLabel, 2);
                educationInformationPanel.Controls.Add(educationInformationLabel, 0, 0);
                educationInformationPanel.Controls.Add(educationFieldCaptionLabel, 0, 1);
                educationInformationPanel.Controls.Add(educationFieldLabel, 1, 1);
                educationInformationPanel.Controls.Add(educationDegreeCaptionLabel, 0, 2);
                educationInformationPanel.Controls.Add(educationDegreeLabel, 1, 2);
                educationInformationPanel.Controls.Add(universityCaptionLabel, 0, 3);
                educationInformationPanel.Controls.Add(universityLabel, 1, 3);

                // Added in display order: link, basic block, personal block, education block.
                FlowLayoutPanel_ProductList.Controls.Add(openLinkButton);
                FlowLayoutPanel_ProductList.Controls.Add(basicPanel);
                FlowLayoutPanel_ProductList.Controls.Add(personalInformationPanel);
                FlowLayoutPanel_ProductList.Controls.Add(educationInformationPanel);
            }
        }

        /// <summary>
        /// Builds the contact view from fixed text: a link to the web contact page and five panels
        /// of the same shape. Each panel has an icon and caption on its first row and a value
        /// spanning both columns on its second.
        /// </summary>
        private void GenerateAboutUsPanel()
        {
            LinkLabel aboutUsLink = new LinkLabel()
            {
                Text = @"برای مشاهده کامل اطلاعات روی وب اینجا کلیک کنید.",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(fontManager.iranSansFanum, 10, FontStyle.Bold),
                Margin = new Padding(30, 10, 0, 0),
                AutoSize = true
            };
            aboutUsLink.Click += (s, e) => { System.Diagnostics.Process.Start("https://learning-portal.example/contact-us"); };

            // A 50 px icon column and a 550 px caption column. The value label is given a column
            // span of 2 so it uses the full 600 px width.
            TableLayoutPanel addressPanel = new TableLayoutPanel()
            {
                Size = new Size(600, 80),
                ColumnCount = 2,
                RowCount = 2,
                BackColor = Color.White,
                Margin = new Padding(30, 20, 0, 0)
            };
            addressPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            addressPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 550f));
            addressPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            addressPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            // Icons come from resources rather than ImageLocation, so no web load happens here.
            PictureBox addressIcon = new PictureBox()
            {
                SizeMode = PictureBoxSizeMode.Zoom,
                Dock = DockStyle.Fill,
                InitialImage = Properties.Resources.wait,
                Image = Properties.Resources.location
            };
            Label addressCaptionLabel = new Label()
            {
                Text = @"آدرس دفتر مرکزی",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Bold),
                Dock = DockStyle.Fill
            };
            Label addressLabel = new Label()
            {
                Text = @"شهر نمونه ، خیابان نمونه ، کوچه نمونه ، پلاک 1، واحد 1",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Regular),
                Dock = DockStyle.Fill
            };
            addressPanel.Controls.Add(addressIcon, 0, 0);
            addressPanel.Controls.Add(addressCaptionLabel, 1, 0);
            // Calling SetColumnSpan before Add records the span for the label, which takes effect
            // when it is placed at (0,1).
            addressPanel.SetColumnSpan(addressLabel, 2);
            addressPanel.Controls.Add(addressLabel, 0, 1);

            TableLayoutPanel telPanel = new TableLayoutPanel()
            {
                Size = new Size(600, 80),
                ColumnCount = 2,
                RowCount = 2,
                BackColor = Color.White,
                Margin = new Padding(30, 20, 0, 0)
            };
            telPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            telPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 550f));
            telPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            telPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            PictureBox telIcon = new PictureBox()
            {
                SizeMode = PictureBoxSizeMode.Zoom,
                Dock = DockStyle.Fill,
                InitialImage = Properties.Resources.wait,
                Image = Properties.Resources.telFax
            };
            Label telCaptionLabel = new Label()
            {
                Text = @"تلفن و تلفکس",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Bold),
                Dock = DockStyle.Fill
            };
            Label telLabel = new Label()
            {
                Text = @"۵۵۵۰۱۰۰۰ - ۰۰۰   |  فکس: ۵۵۵۰۱۰۰۱ - ۰۰۰   ",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Regular),
                Dock = DockStyle.Fill
            };
            telPanel.Controls.Add(telIcon, 0, 0);
            telPanel.Controls.Add(telCaptionLabel, 1, 0);
            // Same span-then-add order as the address panel.
            telPanel.SetColumnSpan(telLabel, 2);
            telPanel.Controls.Add(telLabel, 0, 1);

            TableLayoutPanel mailPanel = new TableLayoutPanel()
            {
                Size = new Size(600, 80),
                ColumnCount = 2,
                RowCount = 2,
                BackColor = Color.White,
                Margin = new Padding(30, 20, 0, 0)
            };
            mailPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            mailPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 550f));
            mailPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            mailPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            PictureBox mailIcon = new PictureBox()
            {
                SizeMode = PictureBoxSizeMode.Zoom,
                Dock = DockStyle.Fill,
                InitialImage = Properties.Resources.wait,
                Image = Properties.Resources.mail
            };
            Label mailCaptionLabel = new Label()
            {
                Text = @"پست الکترونیک",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Bold),
                Dock = DockStyle.Fill
            };
            Label mailLabel = new Label()
            {
                Text = @"support{at}learning-portal.example   -  info {at} learning-portal.example   -  edu {at} learning-portal.example",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Regular),
                Dock = DockStyle.Fill
            };
            mailPanel.Controls.Add(mailIcon, 0, 0);
            mailPanel.Controls.Add(mailCaptionLabel, 1, 0);
            // Same span-then-add order, for the mail value.
            mailPanel.SetColumnSpan(mailLabel, 2);
            mailPanel.Controls.Add(mailLabel, 0, 1);

            TableLayoutPanel smsPanel = new TableLayoutPanel()
            {
                Size = new Size(600, 80),
                ColumnCount = 2,
                RowCount = 2,
                BackColor = Color.White,
                Margin = new Padding(30, 20, 0, 0)
            };
            smsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            smsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 550f));
            smsPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            smsPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            PictureBox smsIcon = new PictureBox()
            {
                SizeMode = PictureBoxSizeMode.Zoom,
                Dock = DockStyle.Fill,
                InitialImage = Properties.Resources.wait,
                Image = Properties.Resources.sms
            };
            Label smsCaptionLabel = new Label()
            {
                Text = @"مركز پيامك",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Bold),
                Dock = DockStyle.Fill
            };
            Label smsLabel = new Label()
            {
                Text = @"۳۰۰۰۰۰۰۰۵۵۵۰۱۰",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Regular),
                Dock = DockStyle.Fill
            };
            smsPanel.Controls.Add(smsIcon, 0, 0);
            smsPanel.Controls.Add(smsCaptionLabel, 1, 0);
            // Same span-then-add order, for the SMS value.
            smsPanel.SetColumnSpan(smsLabel, 2);
            smsPanel.Controls.Add(smsLabel, 0, 1);

            TableLayoutPanel cartPanel = new TableLayoutPanel()
            {
                Size = new Size(600, 80),
                ColumnCount = 2,
                RowCount = 2,
                BackColor = Color.White,
                Margin = new Padding(30, 20, 0, 0)
            };
            cartPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            cartPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 550f));
            cartPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            cartPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            PictureBox cartIcon = new PictureBox()
            {
                SizeMode = PictureBoxSizeMode.Zoom,
                Dock = DockStyle.Fill,
                InitialImage = Properties.Resources.wait,
                Image = Properties.Resources.card
            };
            Label cartCaptionLabel = new Label()
            {
                Text = @"شماره کارت (جهت انجام عملیات کارت به کارت )",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Bold),
                Dock = DockStyle.Fill
            };
            Label cartLabel = new Label()
            {
                Text = @"٠٠٠٠٠٠٠٠٠٠٠٠٠٠٠٠ بانک نمونه به نام صاحب حساب نمونه",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(fontManager.iranSansFanum, 12, FontStyle.Regular),
                Dock = DockStyle.Fill
            };
            cartPanel.Controls.Add(cartIcon, 0, 0);
            cartPanel.Controls.Add(cartCaptionLabel, 1, 0);
            // Same span-then-add order, for the card value.
            cartPanel.SetColumnSpan(cartLabel, 2);
            cartPanel.Controls.Add(cartLabel, 0, 1);

            // Added in display order: the link first, then the five panels.
            FlowLayoutPanel_ProductList.Controls.Add(aboutUsLink);
            FlowLayoutPanel_ProductList.Controls.Add(addressPanel);
            FlowLayoutPanel_ProductList.Controls.Add(telPanel);
            FlowLayoutPanel_ProductList.Controls.Add(mailPanel);
            FlowLayoutPanel_ProductList.Controls.Add(smsPanel);
            FlowLayoutPanel_ProductList.Controls.Add(cartPanel);
        }

        #endregion

        /// <summary>
        /// Hovering any child highlights its parent panel. TableLayoutPanel derives from Panel, so
        /// product and bookmark cards qualify as well as file rows.
        /// </summary>
        private void ProductionChild_MouseEnter(object sender, EventArgs e)
        {
            var child = sender as Control;
            if (child == null)
                return;

            Panel father = child.Parent as Panel;
            if (father == null)
                return;

            father.BackColor = Utility.dataPanelHighlight;
        }

        private void ProductionChild_MouseLeave(object sender, EventArgs e)
        {
            Control child = sender as Control;
            if (child == null)
                return;

            Panel father = child.Parent as Panel;
            if (father == null)
                return;

            // Moving from one child to a sibling, or onto the panel itself, raises this leave
            // event while the pointer is still on the card. Resetting only when the cursor is
            // outside the parent's client area keeps the highlight steady.
            if (!father.ClientRectangle.Contains(father.PointToClient(Cursor.Position)))
            {
                father.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Handles the card or row itself; a sender that is not a Panel is ignored.
        /// </summary>
        private void ProductionPanel_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            if (panel == null)
                return;

            panel.BackColor = Utility.dataPanelHighlight;
        }

        private void ProductionPanel_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            if (panel == null)
                return;

            // The panel raises MouseLeave when the pointer moves onto one of its children, and the
            // bounds check keeps the highlight on in that case.
            if (!panel.ClientRectangle.Contains(panel.PointToClient(Cursor.Position)))
            {
                panel.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Forwards clicks from a card's picture and labels to the table whose Tag holds the
        /// Product.
        /// </summary>
        private void ProductPanelChildren_Click(object sender, EventArgs e)
        {
            Control children = sender as Control;
            if (children != null && children.Parent != null)
                ProductPanel_Click(children.Parent, EventArgs.Empty);
        }

        /// <summary>
        /// Switches the top area from the overview to this product's details and replaces the
        /// central list with its file table. It is also called with selectedProductControl after a
        /// delete or after a viewer closes, rebuilding the table so the status and delete icons are
        /// computed again.
        /// </summary>
        private void ProductPanel_Click(object sender, EventArgs e)
        {
            var father = sender as Control;
            if (father == null)
                return;

            Product productInfo = father.Tag as Product;
            if (productInfo == null)
                return;

            // The reverse of the visibility pass in LoadProducts. The heading and carousels hide,
            // and every other child of Panel_ProductInfo, including the details panel, shows.
            foreach(Control c in Panel_ProductInfo.Controls)
            {
                if(c.Name.Equals(Label_SelectedCategory.Name) || c.Name.Equals(TableLayoutPanel_SuggestionAndLast.Name))
                    c.Visible = false;
                else
                    c.Visible = true;
            }
            Label_AuthorValue.Text = productInfo.author;
            Label_ProductTitle.Text = productInfo.title;
            // A price of 0 shows the word for free; any other value is shown as the number
            // followed by the currency word.
            Label_PriceValue.Text = productInfo.price == 0 ? @"رایگان" : productInfo.price + @" تومان";
            if (ManageData.isOffLine && !string.IsNullOrEmpty(productInfo.local_picture))
            {
                try
                {
                    PictureBox_SelectedProductPicture.Image = Image.FromFile(productInfo.local_picture);
                }
                catch
                {
                    PictureBox_SelectedProductPicture.Image = Properties.Resources.no_image;
                }
            }
            else if (!string.IsNullOrEmpty(productInfo.picture))
                PictureBox_SelectedProductPicture.ImageLocation = productInfo.picture;
            else
                PictureBox_SelectedProductPicture.Image = Properties.Resources.no_image;

            // Saved before the list is cleared, so the delete and file-open handlers can call back
            // here with the same card. The card is disposed just below, but its Tag still holds
            // the product for that callback.
            selectedProductControl = father;

            ClearControls(FlowLayoutPanel_ProductList.Controls);
            // files must be non-null. With no files, the list gets only a link to the product's
            // web page, built from nid.
            if (productInfo.files.Count == 0)
            {
                // open link to site product if it does not have any files
                LinkLabel openLinkButton = new LinkLabel()
                {
                    Text = @"برای مشاهده اطلاعات کامل این محصول در وب روی این لینک کلیک کنید. ",
                    TextAlign = ContentAlignment.MiddleLeft,
                    Font = new Font(fontManager.iranSansFanum, 10, FontStyle.Bold),
                    Margin = new Padding(30, 10, 0, 0),
                    AutoSize = true
                };
                openLinkButton.Click += (s, e2) => { System.Diagnostics.Process.Start(@"https://learning-portal.example/node/" + productInfo.nid); };
                FlowLayoutPanel_ProductList.Controls.Add(openLinkButton);

            }
            else
            {
                // One white FlowLayoutPanel holds the header and all file rows. It starts 60 px
                // tall for the header, grows 30 px per row, then 20 px at the end; 3 files, for
                // example, give 60 + 90 + 20 = 170 px.
                FlowLayoutPanel fatherPanel = new FlowLayoutPanel()
                {
                    Location = new Point(20, 20),
                    Margin = new Padding(20, 20, 0, 5),
                    Size = new Size(727, 60),
                    BackColor = Color.White
                };

                // Header column positions, right to left: name at 570, row number at 300, type at
                // 200, size at 100, status at 0. The row cells below use the same X offsets for
                // number, type and size.
                Panel headerPanel = new Panel()
                {
                    Location = new Point(97, 20),
                    Margin = new Padding(20, 20, 0, 5),
                    Size = new Size(650, 40)
                };

                Label nameLabel = new Label()
                {
                    Font = new Font(@"IRANSans(FaNum)", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178))),
                    Location = new Point(570, 0),
                    Margin = new Padding(0),
                    Size = new Size(80, 25),
                    Text = @"نام",
                    TextAlign = ContentAlignment.MiddleCenter
                };
                Label numLabel = new Label()
                {
                    Font = new Font(@"IRANSans(FaNum)", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178))),
                    Location = new Point(300, 0),
                    Margin = new Padding(0),
                    Size = new Size(80, 25),
                    Text = @"ردیف",
                    TextAlign = ContentAlignment.MiddleCenter
                };
                Label extensionLabel = new Label()
                {
                    Font = new Font(@"IRANSans(FaNum)", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178))),
                    Location = new Point(200, 0),
                    Margin = new Padding(0),
                    Size = new Size(80, 25),
                    Text = @"نوع",
                    TextAlign = ContentAlignment.MiddleCenter
                };
                Label sizeLabel = new Label()
                {
                    Font = new Font(@"IRANSans(FaNum)", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178))),
                    Location = new Point(100, 0),
                    Margin = new Padding(0),
                    Size = new Size(80, 25),
                    Text = @"حجم",
                    TextAlign = ContentAlignment.MiddleCenter
                };
                Label statusLabel = new Label()
                {
                    Font = new Font(@"IRANSans(FaNum)", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178))),
                    Location = new Point(0, 0),
                    Margin = new Padding(0),
                    Size = new Size(80, 25),
                    Text = @"وضعیت",
                    TextAlign = ContentAlignment.MiddleCenter
                };
                Label dividerLabel = new Label()
                {
                    BackColor = Color.Black,
                    Dock = DockStyle.Bottom,
                    Font = new Font(@"IRANSans(FaNum)", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178))),
                    Location = new Point(0, 38),
                    Margin = new Padding(0),
                    Size = new Size(540, 2),
                    TextAlign = ContentAlignment.MiddleCenter
                };

                headerPanel.Controls.Add(nameLabel);
                headerPanel.Controls.Add(numLabel);
                headerPanel.Controls.Add(extensionLabel);
                headerPanel.Controls.Add(sizeLabel);
                headerPanel.Controls.Add(statusLabel);
                headerPanel.Controls.Add(dividerLabel);
                fatherPanel.Controls.Add(headerPanel);
                
                // Row numbers shown to the user start at 1 and follow the order of
                // productInfo.files.
                int fileCounter = 1;
                foreach (var file in productInfo.files)
                {
                    // Example: for the name notes.pdf the extension is .pdf, the display name
                    // notes and the type column PDF. With no extension, the name is used unchanged
                    // and the type column is empty.
                    var extension = Path.GetExtension(file.name);
                    var fileName = string.IsNullOrEmpty(extension) ? file.name : file.name.Replace(extension, "");
                    var fileSize = Helper.GetFileSize(file.filesize);
                    
                    // The row panel carries the File in Tag for FilePanel_Click. Its children
                    // carry it too, but forward their clicks to the row.
                    Panel panel = new Panel()
                    {
                        Tag = file,
                        Location = new Point(207, 60),
                        Margin = new Padding(20, 0, 0, 0),
                        Size = new Size(650, 30)
                    };
                    panel.MouseEnter += ProductionPanel_MouseEnter;
                    panel.MouseLeave += ProductionPanel_MouseLeave;
                    panel.Click += FilePanel_Click;

                    PictureBox fileTypeImageBox = new PictureBox()
                    {
                        Tag = file,
                        SizeMode = PictureBoxSizeMode.Zoom,
                        BorderStyle = BorderStyle.None,
                        Dock = DockStyle.None,
                        Location = new Point(615, 0),
                        Size = new Size(25, 30),
                        Margin = new Padding(0)
                    };
                    // The icon follows Helper.DetectFileType on the name: PDF and Video get their
                    // own icons and anything else the generic one. FilePanel_Click branches on the
                    // same result.
                    switch (Helper.DetectFileType(file.name))
                    {
                        case Helper.FileType.PDF:
                            fileTypeImageBox.Image = Properties.Resources.pdf;
                            break;
                        case Helper.FileType.Video:
                            fileTypeImageBox.Image = Properties.Resources.video;
                            break;
                        default:
                            fileTypeImageBox.Image = Properties.Resources.otherIcon;
                            break;
                    }
                    fileTypeImageBox.MouseEnter += ProductionChild_MouseEnter;
                    fileTypeImageBox.MouseLeave += ProductionChild_MouseLeave;
                    fileTypeImageBox.Click += FilePanelChildren_Click;

                    Label nameAddressLabel = new Label()
                    {
                        Tag = file,
                        Font = new Font(fontManager.iranSansFanum, 10, FontStyle.Regular),
                        Location = new Point(400, 5),
                        Margin = new Padding(0),
                        Size = new Size(210, 20),
                        Text = fileName,
                        TextAlign = ContentAlignment.MiddleLeft
                    };
                    nameAddressLabel.MouseEnter += ProductionChild_MouseEnter;
                    nameAddressLabel.MouseLeave += ProductionChild_MouseLeave;
                    nameAddressLabel.Click += FilePanelChildren_Click;

                    Label numAddressLabel = new Label()
                    {
                        Tag = file,
                        Font = new Font(fontManager.iranSansFanum, 10, FontStyle.Regular),
                        Location = new Point(300, 5),
                        Margin = new Padding(0),
                        Size = new Size(80, 20),
                        Text = (fileCounter++).ToString(),
                        TextAlign = ContentAlignment.MiddleCenter
                    };
                    numAddressLabel.MouseEnter += ProductionChild_MouseEnter;
                    numAddressLabel.MouseLeave += ProductionChild_MouseLeave;
                    numAddressLabel.Click += FilePanelChildren_Click;

                    Label extensionAddressLabel = new Label()
                    {
                        Tag = file,
                        Font = new Font(fontManager.iranSansFanum, 10, FontStyle.Regular),
                        Location = new Point(200, 5),
                        Margin = new Padding(0),
                        Size = new Size(80, 20),
                        Text = extension.Replace(".", "").ToUpper(),
                        TextAlign = ContentAlignment.MiddleCenter
                    };
                    extensionAddressLabel.MouseEnter += ProductionChild_MouseEnter;
                    extensionAddressLabel.MouseLeave += ProductionChild_MouseLeave;
                    extensionAddressLabel.Click += FilePanelChildren_Click;

                    Label fileSizeLabel = new Label ()
                    {
                        Tag = file,
                        Font = new Font(fontManager.iranSansFanum, 10, FontStyle.Regular),
                        Location = new Point(100, 5),
                        Margin = new Padding(0),
                        Size = new Size(80, 20),
                        Text = fileSize,
                        RightToLeft = RightToLeft.No,
                        TextAlign = ContentAlignment.MiddleCenter
                    };
                    fileSizeLabel.MouseEnter += ProductionChild_MouseEnter;
                    fileSizeLabel.MouseLeave += ProductionChild_MouseLeave;
                    fileSizeLabel.Click += FilePanelChildren_Click;

                    PictureBox statusImageBox = new PictureBox()
                    {
                        Tag = file,
                        SizeMode = PictureBoxSizeMode.Zoom,
                        BorderStyle = BorderStyle.None,
                        Dock = DockStyle.None,
                        Location = new Point(40, 0),
                        Size = new Size(25, 30),
                        Margin = new Padding(0)
                    };
                    // Status icon: play for a file Helper reports as Available, a disc for one on
                    // an optical disc, and download for anything else.
                    switch (Helper.GetFileStatus(file))
                    {
                        case Helper.FileStatus.Available:
                            statusImageBox.Image = Properties.Resources.play;
                            break;
                        case Helper.FileStatus.OnDisc:
                            statusImageBox.Image = Properties.Resources.dvd;
                            break;
                        default:
                            statusImageBox.Image = Properties.Resources.download;
                            break;
                    }
                    statusImageBox.MouseEnter += ProductionChild_MouseEnter;
                    statusImageBox.MouseLeave += ProductionChild_MouseLeave;
                    statusImageBox.Click += FilePanelChildren_Click;

                    PictureBox deleteFilePictureBox = new PictureBox()
                    {
                        Tag = file,
                        SizeMode = PictureBoxSizeMode.Zoom,
                        BorderStyle = BorderStyle.None,
                        Dock = DockStyle.None,
                        Location = new Point(10, 0),
                        Size = new Size(25, 30),
                        Margin = new Padding(0),
                        Image = Properties.Resources.close
                    };
                    // The delete button is on every row but shown only for Available files, so
                    // only those can be deleted from here.
                    if (Helper.GetFileStatus(file) != Helper.FileStatus.Available)
                        deleteFilePictureBox.Visible = false;
                    deleteFilePictureBox.MouseEnter += DeleteFilePictureBox_MouseEnter;
                    deleteFilePictureBox.MouseLeave += DeleteFilePictureBox_MouseLeave;
                    // Has its own Click handler instead of the row forwarder, so pressing delete
                    // never opens the file.
                    deleteFilePictureBox.Click += DeleteFilePictureBox_Click;

                    panel.Controls.Add(fileTypeImageBox);
                    panel.Controls.Add(nameAddressLabel);
                    panel.Controls.Add(numAddressLabel);
                    panel.Controls.Add(extensionAddressLabel);
                    panel.Controls.Add(fileSizeLabel);
                    panel.Controls.Add(statusImageBox);
                    panel.Controls.Add(deleteFilePictureBox);

                    fatherPanel.Controls.Add(panel);
                    // Grows the container by one 30 px row per file so every row fits inside it.
                    fatherPanel.Size = new Size(fatherPanel.Width, fatherPanel.Height + 30);
                    FlowLayoutPanel_ProductList.Controls.Add(fatherPanel);
                }
                // Adds 20 px below the last row.
                fatherPanel.Size = new Size(fatherPanel.Width, fatherPanel.Height + 20);
            }
        }

        /// <summary>
        /// While the pointer is over the delete button, the row is highlighted and the button
        /// switches to the red close image.
        /// </summary>
        private void DeleteFilePictureBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            if (pictureBox == null)
                return;

            Panel panel = pictureBox.Parent as Panel;
            if (panel == null)
                return;

            panel.BackColor = Utility.dataPanelHighlight;
            pictureBox.Image = Properties.Resources.close_Red;
        }

        /// <summary>
        /// Resets the row to white and restores the normal icon, with no bounds check.
        /// </summary>
        private void DeleteFilePictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            if (pictureBox == null)
                return;

            Panel panel = pictureBox.Parent as Panel;
            if (panel == null)
                return;

            panel.BackColor = Color.White;
            pictureBox.Image = Properties.Resources.close;
        }

        /// <summary>
        /// After a Yes confirmation, deletes the local copy of a file and reports a missing file or
        /// a delete error by message. It then rebuilds the product's file table; choosing No leaves
        /// everything unchanged.
        /// </summary>
        private void DeleteFilePictureBox_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            File file = control.Tag as File;
            if (file == null)
                return;

            // The on-disk path comes from new_name, not name, through
            // Helper.GetFileNameinDirectory. FilePanel_Click uses the same path.
            var fileAddress = Helper.GetFileNameinDirectory(file.new_name);
            DialogResult dr = MessageBox.Show(@"فایل مورد نظر حذف خواهد شد. آیا از این عملیات اطمینان دارید؟", @"تایید حذف فایل", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                if (!System.IO.File.Exists(fileAddress))
                {
                    MessageBox.Show(@"فایل مورد نظر پیدا نشد", @"پیام سیستم", MessageBoxButtons.OK);
                }
                else
                {
                    try
                    {
                        System.IO.File.Delete(fileAddress);
                        MessageBox.Show(@"فایل با موفقیت حذف شد", @"پیام سیستم", MessageBoxButtons.OK);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(@"خطا در حذف فایل", @"پیام سیستم", MessageBoxButtons.OK);
                    }
                }
                // Runs after any Yes, whether the file was deleted, missing or failed to delete.
                ProductPanel_Click(selectedProductControl, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Forwards clicks from a row's icons and labels to the row panel.
        /// </summary>
        private void FilePanelChildren_Click(object sender, EventArgs e)
        {
            Control children = sender as Control;
            if (children != null && children.Parent != null)
                FilePanel_Click(children.Parent, EventArgs.Empty);
        }

        /// <summary>
        /// Opens one file row. Files that are neither PDF nor video are downloaded as-is to a place
        /// the user picks. PDF and video go through a local path, a disc copy or a download, then
        /// decryption to a temporary copy, a modal viewer and removal of that copy.
        /// </summary>
        private void FilePanel_Click(object sender, EventArgs e)
        {
            Control father = sender as Control;
            File file = father.Tag as File;
            if (file == null)
                return;

            var fileAddress = Helper.GetFileNameinDirectory(file.new_name);

            Helper.FileType fileType = Helper.DetectFileType(file.name);
            // Filter example: for setup.zip the filter is Type Files | *.zip, so the dialog offers
            // only that extension.
            if (fileType == Helper.FileType.Other)
            {
                // other files type
                string filterStr = @"Type Files | *" + Path.GetExtension(file.name);
                var saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = filterStr;
                saveFileDialog.FileName = file.name;
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;
                // DownloadForm writes file.url straight to the chosen path. This branch uses
                // neither fileAddress nor decryption.
                DownloadForm downloadForm = new DownloadForm(saveFileDialog.FileName, file.url);
                downloadForm.ShowDialog();
            }
            else
            {
                // detect file and get a file statues
                Helper.FileStatus fileStatus = Helper.GetFileStatus(file);

                // if file in DVD
                bool fileIsAvailable = true;
                // OnDisc: every ready CD-ROM drive is searched for new_name, and the first hit is
                // copied by Helper.CopyFileToSource. Once a copy is tried, fileIsAvailable is set
                // even if the copy failed, so the flow goes on to the existence check instead of
                // offering a download. With no disc or no hit it stays false and the download
                // prompt follows.
                if (fileStatus == Helper.FileStatus.OnDisc)
                {
                    fileIsAvailable = false;
                    // IsReady leaves out drives with no readable media.
                    var DVDdrives = DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.CDRom && d.IsReady);
                    if (DVDdrives != null && DVDdrives.Count() > 0)
                    {
                        foreach (var DVD in DVDdrives)
                        {
                            var foundFile = Helper.FindFileInDrive(file.new_name, DVD.Name);
                            if (!string.IsNullOrEmpty(foundFile))
                            {
                                MessageBox.Show(@"در حال انتقال فایل ها از دیسک، لطفا منتظر بمانید", @"پیام سیستم", MessageBoxButtons.OK);
                                if (!Helper.CopyFileToSource(foundFile))
                                    MessageBox.Show(@"خطا در انتقال فایل ها", @"پیام سیستم", MessageBoxButtons.OK);
                                fileIsAvailable = true;
                                break;
                            }
                        }
                    }
                }

                // if need to download a file
                if (fileStatus == Helper.FileStatus.NotAvailable || !fileIsAvailable)
                {
                    // The prompt shows the size as formatted by Helper.GetFileSize. Answering No
                    // returns without opening anything.
                    string messageString = string.Format(@"آیا مایلید فایل با حجم {0} را دانلود نمایید؟", Helper.GetFileSize(file.filesize));
                    DialogResult result = MessageBox.Show(messageString, @"پیام سیستم", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        // Downloads into fileAddress, the same path the existence check and
                        // decryption read. Any result other than OK shows an error and stops.
                        using (var downloadForm = new DownloadForm(fileAddress, file.url))
                        {
                            DialogResult r = downloadForm.ShowDialog();
                            if (r != DialogResult.OK)
                            {
                                MessageBox.Show(@"خطا در دانلود فایل", @"پیام سیستم", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                    else
                        return;
                }

                // Reached for Available files, after a disc copy attempt, or after a completed
                // download.
                if (!System.IO.File.Exists(fileAddress))
                {
                    MessageBox.Show(@"فایل مورد نظر پیدا نشد", @"پیام سیستم", MessageBoxButtons.OK);
                }
                else
                {
                    string directoryPath = null;
                    try
                    {
                        // The stored file is read whole into memory, so memory use grows with the
                        // file's size.
                        byte[] dataToDecrypt = System.IO.File.ReadAllBytes(fileAddress);
                        // for avoid from zero length file
                        if (dataToDecrypt.Length == 0)
                        {
                            // An empty file is removed and nothing opens. directoryPath is still
                            // null, so the finally block has no copy to delete.
                            System.IO.File.Delete(fileAddress);
                            return;
                        }
                        // Decrypts with the per-file password from the product data. Any failure
                        // lands in the catch below with the delete-and-redownload message.
                        byte[] decryptedData = Helper.DecryptData(dataToDecrypt, file.password);

                        // directoryPath is set only once the path is known, so the finally block
                        // deletes only a copy this call could have written.
                        directoryPath = Helper.ExtractFilePath(file.name);
                        System.IO.File.WriteAllBytes(directoryPath, decryptedData);

                        // open file
                        switch (fileType)
                        {
                            // If the first attempt fails with the message about the ActiveX
                            // control's window handle, the player is opened a second time, and a
                            // second such failure shows a retry message. A Class not registered
                            // error shows a message asking for the 32-bit player to be installed.
                            // Any other exception is rethrown to the outer catch.
                            case Helper.FileType.Video:
                                #region Open Video
                                try
                                {
                                    using (VideoPlayerForm videoForm = new VideoPlayerForm(directoryPath, file.name))
                                        videoForm.ShowDialog();
                                }
                                catch (Exception vlcEx)
                                {
                                    if (vlcEx.Message.Contains(@"Unable to get the window handle for the 'AxVLCPlugin2' control. Windowless ActiveX controls are not supported."))
                                    {
                                        try
                                        {
                                            using (VideoPlayerForm videoForm = new VideoPlayerForm(directoryPath, file.name))
                                                videoForm.ShowDialog();
                                        }
                                        catch (Exception ex)
                                        {
                                            if (ex.Message.Contains(@"Unable to get the window handle for the 'AxVLCPlugin2' control. Windowless ActiveX controls are not supported."))
                                            {
                                                MessageBox.Show(@"خطا در بازکردن پخش کننده ویدئو، لطفا دوباره امتحان کنید", @"پیام سیستم", MessageBoxButtons.OK);
                                                return;
                                            }
                                            else
                                                throw;
                                        }
                                    }
                                    else if (vlcEx.Message.Contains(@"Class not registered"))
                                    {
                                        MessageBox.Show(@"لطفا از نصب بودن برنامه های زیر اطمینان حاصل کنید
VLC Player (32 bit)", @"پیام سیستم", MessageBoxButtons.OK);
                                        return;
                                    }
                                    else
                                        throw;
                                }
                                #endregion
                                break;
                            case Helper.FileType.PDF:
                                #region Open PDF
                                // The PDF viewer form is shown modally and disposed by using when
                                // it closes.
                                using (PdfDisplayerForm pdfForm = new PdfDisplayerForm(directoryPath, file.name))
                                    pdfForm.ShowDialog();
                                #endregion
                                break;
                        }

                        // Rebuilds the file table after the viewer closes, so the status and
                        // delete icons are computed again.
                        ProductPanel_Click(selectedProductControl, EventArgs.Empty);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(@"خطا در بازکردن فایل، لطفا فایل را حذف کرده و دوباره دانلود کنید", @"پیام سیستم", MessageBoxButtons.OK);
                    }
                    finally
                    {
                        // Runs after the modal viewer has closed, and after every return or error
                        // above too, so no decrypted copy is left. The encrypted copy at
                        // fileAddress stays for the next opening.
                        if (directoryPath != null)
                            System.IO.File.Delete(directoryPath);
                    }
                }
            }
        }
        /// <summary>
        /// Runs on the UI thread every 10 seconds and sets the header suffix to Offline or Online
        /// from ManageData.OffLineApp.
        /// </summary>
        private void Timer_CheckOnline_Tick(object sender, EventArgs e)
        {
            var isOffline = manageData.OffLineApp();
            if (isOffline)
                Label_HeaderText.Text = @"fenrerio+ (Offline)";
            else
                Label_HeaderText.Text = @"fenrerio+ (Online)";
        }

        /// <summary>
        /// Attached to the top bar in the constructor. A left press on the bar releases the mouse
        /// capture the panel took, then sends WM_NCLBUTTONDOWN with HT_CAPTION, so Windows moves
        /// the borderless window as if its title bar were dragged.
        /// </summary>
        private void FormDrag(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Selects a menu row: clears the highlight from the previously selected row, highlights
        /// every control in the sender's row and loads the matching view. The row index is cast to
        /// ProductType, so menu row order and enum values must stay in step.
        /// </summary>
        private void ProductType_Click(object sender, EventArgs e)
        {

            // Reset style of other products types
            foreach (Control item in TableLayoutPanel_ProductTypes.Controls)
            {
                // Only controls still carrying a highlight colour are reset, and the icon for that
                // row is switched back to its plain image.
                if (item.BackColor != TableLayoutPanel_ProductTypes.BackColor)
                {
                    item.BackColor = TableLayoutPanel_ProductTypes.BackColor;
                    item.ForeColor = TableLayoutPanel_ProductTypes.ForeColor;

                    NormalizeProductPanelEntry((ProductType)TableLayoutPanel_ProductTypes.GetRow(item));
                }
            }
            // A null or non-control sender stops here, after the clearing pass, leaving no row
            // selected and the list unchanged.
            Control father = sender as Control;
            if (father == null)
                return;

            // Remembered so the return arrow can run this handler again and rebuild the same view.
            selectedProductType = father;

            // Highlight whole row
            var rowCounter = TableLayoutPanel_ProductTypes.GetRow(father);
            foreach (Control item in TableLayoutPanel_ProductTypes.Controls)
            {
                if (TableLayoutPanel_ProductTypes.GetRow(item) == rowCounter)
                {
                    item.BackColor = Utility.menuBarSelectedBackground;
                    item.ForeColor = Utility.menuBarSelectedForeground;
                    // Runs once per control in the row, and each call sets the same purple icon.
                    HighlightProductPanelEntry((ProductType)rowCounter);
                }
            }

            // The clicked row decides the view. For example, the search label sits in row 2, so
            // this passes the value 2.
            LoadProducts((ProductType)rowCounter);
        }

        /// <summary>
        /// Swaps a row's icon for its purple version. Profile is left alone because its picture box
        /// shows the user's own photo, set by FillUserInfo.
        /// </summary>
        private void HighlightProductPanelEntry(ProductType type)
        {
            switch (type)
            {
                case ProductType.Product:
                    PictureBox_ProductIcon.Image = Properties.Resources.products_purple;
                    break;
                case ProductType.Kit:
                    PictureBox_KitIcon.Image = Properties.Resources.package_purple;
                    break;
                case ProductType.College:
                    PictureBox_CollegeIcon.Image = Properties.Resources.courses_purple;
                    break;
                case ProductType.SearchResult:
                    PictureBox_SearchIcon.Image = Properties.Resources.search_purple;
                    break;
                case ProductType.Bookmark:
                    PictureBox_BookmarkIcon.Image = Properties.Resources.bookmarks_purple;
                    break;
                case ProductType.Profile:
                    break;
                case ProductType.AboutUs:
                    PictureBox_AboutUsIcon.Image = Properties.Resources.aboutUs_Purple;
                    break;
            }
        }

        /// <summary>
        /// Restores a row's plain icon. It mirrors HighlightProductPanelEntry, with the same
        /// Profile exception.
        /// </summary>
        private void NormalizeProductPanelEntry(ProductType type)
        {
            switch (type)
            {
                case ProductType.Product:
                    PictureBox_ProductIcon.Image = Properties.Resources.products;
                    break;
                case ProductType.Kit:
                    PictureBox_KitIcon.Image = Properties.Resources.package;
                    break;
                case ProductType.College:
                    PictureBox_CollegeIcon.Image = Properties.Resources.courses;
                    break;
                case ProductType.SearchResult:
                    PictureBox_SearchIcon.Image = Properties.Resources.search1;
                    break;
                case ProductType.Bookmark:
                    PictureBox_BookmarkIcon.Image = Properties.Resources.bookmarks1;
                    break;
                case ProductType.Profile:
                    break;
                case ProductType.AboutUs:
                    PictureBox_AboutUsIcon.Image = Properties.Resources.aboutUs;
                    break;
            }
        }

        /// <summary>
        /// Logs out through ManageData before exiting. This is also the exit path when login
        /// returns no user.
        /// </summary>
        private void PictureBox_Close_Click(object sender, EventArgs e)
        {
            manageData.logout(userLogin);
            Application.Exit();
        }

        private void PictureBox_Close_MouseEnter(object sender, EventArgs e)
        {
            PictureBox_Close.BackColor = Utility.closeButtonMouseEnter;
        }

        private void PictureBox_Close_MouseLeave(object sender, EventArgs e)
        {
            // Restores the top bar colour so the button blends in again.
            PictureBox_Close.BackColor = Panel_TopBar.BackColor;
        }

        /// <summary>
        /// The borderless window has no system buttons, so this picture box does the minimizing.
        /// </summary>
        private void PictureBox_Minimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void PictureBox_Minimize_MouseEnter(object sender, EventArgs e)
        {
            PictureBox_Minimize.BackColor = Utility.minimizeButtonMouseEnter;
        }

        private void PictureBox_Minimize_MouseLeave(object sender, EventArgs e)
        {
            PictureBox_Minimize.BackColor = Panel_TopBar.BackColor;
        }

        /// <summary>
        /// Each keystroke selects the search row and rebuilds the result list from scratch with the
        /// current text.
        /// </summary>
        private void TextBox_Search_TextChanged(object sender, EventArgs e)
        {
            ProductType_Click(Label_Search, EventArgs.Empty);
        }

        private void Button_SearchReset_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, so the search row is reselected and rebuilt
            // for the empty text before focus returns to the box.
            this.TextBox_Search.Clear();
            this.TextBox_Search.Focus();
        }

        /// <summary>
        /// Moves the suggestion strip toward larger X. While more than one frame away it steps 290
        /// px per tick, otherwise 30 px, and it snaps to the target once it reaches or passes it.
        /// Example from -1300 to -1040: eight 30 px steps reach -1060, a ninth gives -1030, and the
        /// next tick snaps to -1040.
        /// </summary>
        private void SuggestionLeftTimer_Tick(object sender, EventArgs e)
        {
            if (Panel_SuggestionMovingFilm.Location.X < suggestionTargetX)
            {
                int moveway = Panel_SuggestionMovingFilm.Location.X - suggestionTargetX < -1 * Panel_SuggestionFrame.Width ? 290 : 30;
                Panel_SuggestionMovingFilm.Location = new Point(Panel_SuggestionMovingFilm.Location.X + moveway,
                    Panel_SuggestionMovingFilm.Location.Y);
            }
            else
            {
                Panel_SuggestionMovingFilm.Location = new Point(suggestionTargetX,
                    Panel_SuggestionMovingFilm.Location.Y);
                suggestionLeftTimer.Stop();
            }
        }

        /// <summary>
        /// Mirrors the left tick, lowering X. Example wrap from 0 to -1300: 290 px steps down to
        /// -1160 while more than 260 px remain, then 30 px steps to -1310, then a snap to -1300.
        /// </summary>
        private void SuggestionRightTimer_Tick(object sender, EventArgs e)
        {
            if (Panel_SuggestionMovingFilm.Location.X > suggestionTargetX)
            {
                int moveway = Panel_SuggestionMovingFilm.Location.X - suggestionTargetX > Panel_SuggestionFrame.Width ? 290 : 30;
                Panel_SuggestionMovingFilm.Location = new Point(Panel_SuggestionMovingFilm.Location.X - moveway,
                    Panel_SuggestionMovingFilm.Location.Y);
            }
            else
            {
                Panel_SuggestionMovingFilm.Location = new Point(suggestionTargetX,
                    Panel_SuggestionMovingFilm.Location.Y);
                suggestionRightTimer.Stop();
            }
        }

        /// <summary>
        /// Same stepping as SuggestionLeftTimer_Tick, applied to the recent-content strip.
        /// </summary>
        private void LastContentLeftTimer_Tick(object sender, EventArgs e)
        {
            if (Panel_LastContentMovingFilm.Location.X < lastContentTargetX)
            {
                int moveway = Panel_LastContentMovingFilm.Location.X - lastContentTargetX < -1 * Panel_LastContentFrame.Width ? 290 : 30;
                Panel_LastContentMovingFilm.Location = new Point(Panel_LastContentMovingFilm.Location.X + moveway,
                    Panel_LastContentMovingFilm.Location.Y);
            }
            else
            {
                Panel_LastContentMovingFilm.Location = new Point(lastContentTargetX,
                    Panel_LastContentMovingFilm.Location.Y);
                lastContentLeftTimer.Stop();
            }
        }

        /// <summary>
        /// Same stepping as SuggestionRightTimer_Tick, applied to the recent-content strip.
        /// </summary>
        private void LastContentRightTimer_Tick(object sender, EventArgs e)
        {
            if (Panel_LastContentMovingFilm.Location.X > lastContentTargetX)
            {
                int moveway = Panel_LastContentMovingFilm.Location.X - lastContentTargetX > Panel_LastContentFrame.Width ? 290 : 30;
                Panel_LastContentMovingFilm.Location = new Point(Panel_LastContentMovingFilm.Location.X - moveway,
                    Panel_LastContentMovingFilm.Location.Y);
            }
            else
            {
                Panel_LastContentMovingFilm.Location = new Point(lastContentTargetX,
                    Panel_LastContentMovingFilm.Location.Y);
                lastContentRightTimer.Stop();
            }
        }

        /// <summary>
        /// The null sender is harmless because the Next handler never reads it.
        /// </summary>
        private void SuggestionAutoMoveTimer_Tick(object sender, EventArgs e)
        {
            Button_NextSuggest_Click(null, EventArgs.Empty);
        }

        private void LastContentAutoMoveTimer_Tick(object sender, EventArgs e)
        {
            Button_NextLastContent_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Advances one card. While the target is below 0 it moves one frame width up toward 0; at
        /// 0, the last card, it wraps to the start position, frame width minus strip width. Each
        /// branch starts its timer only when the opposite one is idle, so a press during a reverse
        /// slide is dropped, while presses during a same-direction slide add up.
        /// </summary>
        private void Button_NextSuggest_Click(object sender, EventArgs e)
        {
            if (suggestionFirstUse)
            {
                suggestionTargetX = Panel_SuggestionMovingFilm.Location.X;
                suggestionFirstUse = false;
            }

            if (suggestionTargetX < 0)
            {
                // left timer
                if (!suggestionRightTimer.Enabled)
                {
                    suggestionTargetX += Panel_SuggestionFrame.Width;
                    suggestionLeftTimer.Start();
                }
            }
            else
            {
                // right timer
                if (!suggestionLeftTimer.Enabled)
                {
                    suggestionTargetX = Panel_SuggestionFrame.Width - Panel_SuggestionMovingFilm.Width;
                    suggestionRightTimer.Start();
                }
            }
        }

        /// <summary>
        /// Steps back one card. While the target is above the start position it moves one frame
        /// width lower; at the start it wraps to 0, the last card. Example with six 260 px cards:
        /// -1300 wraps to 0, and 0 moves to -260.
        /// </summary>
        private void Button_PreviousSuggest_Click(object sender, EventArgs e)
        {
            if (suggestionFirstUse)
            {
                suggestionTargetX = Panel_SuggestionMovingFilm.Location.X;
                suggestionFirstUse = false;
            }

            if (suggestionTargetX > Panel_SuggestionFrame.Width - Panel_SuggestionMovingFilm.Width)
            {
                // right timer
                if (!suggestionLeftTimer.Enabled)
                {
                    suggestionTargetX -= Panel_SuggestionFrame.Width;
                    suggestionRightTimer.Start();
                }
            }
            else
            {
                // left timer
                if (!suggestionRightTimer.Enabled)
                {
                    suggestionTargetX = 0;
                    suggestionLeftTimer.Start();
                }
            }
        }

        /// <summary>
        /// Same stepping and wrap rules as Button_NextSuggest_Click, applied to the recent-content
        /// strip and its own timers.
        /// </summary>
        private void Button_NextLastContent_Click(object sender, EventArgs e)
        {
            if (lastContentFirstUse)
            {
                lastContentTargetX = Panel_LastContentMovingFilm.Location.X;
                lastContentFirstUse = false;
            }

            if (lastContentTargetX < 0)
            {
                // left timer
                if (!lastContentRightTimer.Enabled)
                {
                    lastContentTargetX += Panel_LastContentFrame.Width;
                    lastContentLeftTimer.Start();
                }
            }
            else
            {
                // right timer
                if (!lastContentLeftTimer.Enabled)
                {
                    lastContentTargetX = Panel_LastContentFrame.Width - Panel_LastContentMovingFilm.Width;
                    lastContentRightTimer.Start();
                }
            }
        }

        /// <summary>
        /// Same rules as Button_PreviousSuggest_Click, applied to the recent-content strip.
        /// </summary>
        private void Button_PreviousLastContent_Click(object sender, EventArgs e)
        {
            if (lastContentFirstUse)
            {
                lastContentTargetX = Panel_LastContentMovingFilm.Location.X;
                lastContentFirstUse = false;
            }

            if (lastContentTargetX > Panel_LastContentFrame.Width - Panel_LastContentMovingFilm.Width)
            {
                // right timer
                if (!lastContentLeftTimer.Enabled)
                {
                    lastContentTargetX -= Panel_LastContentFrame.Width;
                    lastContentRightTimer.Start();
                }
            }
            else
            {
                // left timer
                if (!lastContentRightTimer.Enabled)
                {
                    lastContentTargetX = 0;
                    lastContentLeftTimer.Start();
                }
            }
        }

        /// <summary>
        /// Starts a data reload. The body is disabled so nothing can be clicked while its data is
        /// replaced, and the refresh picture is enabled while the worker runs. RunWorkerCompleted
        /// reverses both.
        /// </summary>
        private void Button_Refresh_Click(object sender, EventArgs e)
        {
            // if background worker is busy
            // its mean refresh is inprocess
            if (backgroundWorker.IsBusy)
                return;

            PictureBox_Refresh.Enabled = true;
            TableLayoutPanel_Body.Enabled = false;
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Forwards to the refresh button handler, including its busy check.
        /// </summary>
        private void PictureBox_Refresh_Click(object sender, EventArgs e)
        {
            Button_Refresh_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Leaves the product details by running the last menu selection again, which restores the
        /// overview top area and rebuilds that view's list.
        /// </summary>
        private void PictureBox_Return_Click(object sender, EventArgs e)
        {
            ProductType_Click(selectedProductType, EventArgs.Empty);
        }
    }
}
