using System.Windows.Forms;
using _pelteVik.Classes;

namespace _pelteVik
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.TableLayoutPanel_Body = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_ProductInfo = new System.Windows.Forms.Panel();
            this.TableLayoutPanel_SuggestionAndLast = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_LastContentRoot = new System.Windows.Forms.Panel();
            this.Panel_LastContent = new System.Windows.Forms.Panel();
            this.Panel_LastContentFrame = new System.Windows.Forms.Panel();
            this.Panel_LastContentMovingFilm = new System.Windows.Forms.Panel();
            this.Button_NextLastContent = new System.Windows.Forms.Button();
            this.Button_PreviousLastContent = new System.Windows.Forms.Button();
            this.Label_LastContentHeader = new System.Windows.Forms.Label();
            this.Panel_SuggestionRoot = new System.Windows.Forms.Panel();
            this.Panel_Suggestion = new System.Windows.Forms.Panel();
            this.Panel_SuggestionFrame = new System.Windows.Forms.Panel();
            this.Panel_SuggestionMovingFilm = new System.Windows.Forms.Panel();
            this.Button_NextSuggest = new System.Windows.Forms.Button();
            this.Button_PreviousSuggest = new System.Windows.Forms.Button();
            this.Label_SuggestionHeader = new System.Windows.Forms.Label();
            this.Label_SelectedCategory = new System.Windows.Forms.Label();
            this.Label_AuthorValue = new System.Windows.Forms.Label();
            this.PictureBox_SelectedProductPicture = new System.Windows.Forms.PictureBox();
            this.PictureBox_Return = new System.Windows.Forms.PictureBox();
            this.Label_ProductTitle = new System.Windows.Forms.Label();
            this.Label_PriceValue = new System.Windows.Forms.Label();
            this.FlowLayoutPanel_ProductList = new System.Windows.Forms.FlowLayoutPanel();
            this.Panel_MenuRoot = new System.Windows.Forms.Panel();
            this.TableLayoutPanel_SideBar = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel_ProductTypes = new System.Windows.Forms.TableLayoutPanel();
            this.Label_User = new System.Windows.Forms.Label();
            this.PictureBox_UserPic = new System.Windows.Forms.PictureBox();
            this.label_ProductRow_User = new System.Windows.Forms.Label();
            this.Label_Bookmarks = new System.Windows.Forms.Label();
            this.PictureBox_BookmarkIcon = new System.Windows.Forms.PictureBox();
            this.label_ProductRow_Bookmark = new System.Windows.Forms.Label();
            this.label_ProductRow_College = new System.Windows.Forms.Label();
            this.label_ProductRow_Kit = new System.Windows.Forms.Label();
            this.label_ProductRow_Product = new System.Windows.Forms.Label();
            this.PictureBox_CollegeIcon = new System.Windows.Forms.PictureBox();
            this.PictureBox_KitIcon = new System.Windows.Forms.PictureBox();
            this.PictureBox_ProductIcon = new System.Windows.Forms.PictureBox();
            this.Label_College = new System.Windows.Forms.Label();
            this.Label_Search = new System.Windows.Forms.Label();
            this.Label_Kits = new System.Windows.Forms.Label();
            this.Label_Product = new System.Windows.Forms.Label();
            this.PictureBox_SearchIcon = new System.Windows.Forms.PictureBox();
            this.label_ProductRow_Search = new System.Windows.Forms.Label();
            this.label_ProductRow_AboutUs = new System.Windows.Forms.Label();
            this.PictureBox_AboutUsIcon = new System.Windows.Forms.PictureBox();
            this.Label_AboutUs = new System.Windows.Forms.Label();
            this.Panel_LogoRoot = new System.Windows.Forms.Panel();
            this.PictureBox_logoPlus = new System.Windows.Forms.PictureBox();
            this.Panel_SearchRoot = new System.Windows.Forms.Panel();
            this.Panel_SearchBorder = new System.Windows.Forms.Panel();
            this.Panel_Search = new System.Windows.Forms.Panel();
            this.Button_SearchReset = new System.Windows.Forms.Button();
            this.TextBox_Search = new _pelteVik.CueTextBox();
            this.Label_SideBarLine = new System.Windows.Forms.Label();
            this.TableLayoutPanel_Root = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_TopBar = new System.Windows.Forms.Panel();
            this.PictureBox_Refresh = new System.Windows.Forms.PictureBox();
            this.Button_Refresh = new System.Windows.Forms.Button();
            this.Label_HeaderText = new System.Windows.Forms.Label();
            this.PictureBox_Minimize = new System.Windows.Forms.PictureBox();
            this.PictureBox_HeaderLogo = new System.Windows.Forms.PictureBox();
            this.PictureBox_Close = new System.Windows.Forms.PictureBox();
            this.Panel_ProductInfoData = new System.Windows.Forms.Panel();
            this.TableLayoutPanel_Body.SuspendLayout();
            this.Panel_ProductInfo.SuspendLayout();
            this.TableLayoutPanel_SuggestionAndLast.SuspendLayout();
            this.Panel_LastContentRoot.SuspendLayout();
            this.Panel_LastContent.SuspendLayout();
            this.Panel_LastContentFrame.SuspendLayout();
            this.Panel_SuggestionRoot.SuspendLayout();
            this.Panel_Suggestion.SuspendLayout();
            this.Panel_SuggestionFrame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_SelectedProductPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Return)).BeginInit();
            this.Panel_MenuRoot.SuspendLayout();
            this.TableLayoutPanel_SideBar.SuspendLayout();
            this.TableLayoutPanel_ProductTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_UserPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_BookmarkIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_CollegeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_KitIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_ProductIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_SearchIcon)).BeginInit();
            this.Panel_LogoRoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_logoPlus)).BeginInit();
            this.Panel_SearchRoot.SuspendLayout();
            this.Panel_SearchBorder.SuspendLayout();
            this.Panel_Search.SuspendLayout();
            this.TableLayoutPanel_Root.SuspendLayout();
            this.Panel_TopBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Refresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Minimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_HeaderLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Close)).BeginInit();
            this.Panel_ProductInfoData.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel_Body
            // 
            this.TableLayoutPanel_Body.BackColor = System.Drawing.SystemColors.Control;
            this.TableLayoutPanel_Body.ColumnCount = 2;
            this.TableLayoutPanel_Body.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutPanel_Body.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.TableLayoutPanel_Body.Controls.Add(this.Panel_ProductInfo, 1, 0);
            this.TableLayoutPanel_Body.Controls.Add(this.FlowLayoutPanel_ProductList, 1, 1);
            this.TableLayoutPanel_Body.Controls.Add(this.Panel_MenuRoot, 0, 0);
            this.TableLayoutPanel_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_Body.Location = new System.Drawing.Point(1, 39);
            this.TableLayoutPanel_Body.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel_Body.Name = "TableLayoutPanel_Body";
            this.TableLayoutPanel_Body.RowCount = 2;
            this.TableLayoutPanel_Body.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.TableLayoutPanel_Body.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.TableLayoutPanel_Body.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel_Body.Size = new System.Drawing.Size(1022, 728);
            this.TableLayoutPanel_Body.TabIndex = 0;
            // 
            // Panel_ProductInfo
            // 
            this.Panel_ProductInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.Panel_ProductInfo.Controls.Add(this.TableLayoutPanel_SuggestionAndLast);
            this.Panel_ProductInfo.Controls.Add(this.Panel_ProductInfoData);
            this.Panel_ProductInfo.Controls.Add(this.Label_SelectedCategory);
            this.Panel_ProductInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_ProductInfo.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Panel_ProductInfo.Location = new System.Drawing.Point(0, 0);
            this.Panel_ProductInfo.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_ProductInfo.Name = "Panel_ProductInfo";
            this.Panel_ProductInfo.Size = new System.Drawing.Size(767, 218);
            this.Panel_ProductInfo.TabIndex = 30;
            // 
            // TableLayoutPanel_SuggestionAndLast
            // 
            this.TableLayoutPanel_SuggestionAndLast.ColumnCount = 2;
            this.TableLayoutPanel_SuggestionAndLast.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel_SuggestionAndLast.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel_SuggestionAndLast.Controls.Add(this.Panel_LastContentRoot, 1, 0);
            this.TableLayoutPanel_SuggestionAndLast.Controls.Add(this.Panel_SuggestionRoot, 0, 0);
            this.TableLayoutPanel_SuggestionAndLast.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel_SuggestionAndLast.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel_SuggestionAndLast.Name = "TableLayoutPanel_SuggestionAndLast";
            this.TableLayoutPanel_SuggestionAndLast.RowCount = 1;
            this.TableLayoutPanel_SuggestionAndLast.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel_SuggestionAndLast.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel_SuggestionAndLast.Size = new System.Drawing.Size(767, 153);
            this.TableLayoutPanel_SuggestionAndLast.TabIndex = 0;
            // 
            // Panel_LastContentRoot
            // 
            this.Panel_LastContentRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Panel_LastContentRoot.Controls.Add(this.Panel_LastContent);
            this.Panel_LastContentRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_LastContentRoot.Location = new System.Drawing.Point(10, 10);
            this.Panel_LastContentRoot.Margin = new System.Windows.Forms.Padding(5, 10, 10, 10);
            this.Panel_LastContentRoot.Name = "Panel_LastContentRoot";
            this.Panel_LastContentRoot.Padding = new System.Windows.Forms.Padding(1);
            this.Panel_LastContentRoot.Size = new System.Drawing.Size(369, 133);
            this.Panel_LastContentRoot.TabIndex = 0;
            // 
            // Panel_LastContent
            // 
            this.Panel_LastContent.BackColor = System.Drawing.Color.White;
            this.Panel_LastContent.Controls.Add(this.Panel_LastContentFrame);
            this.Panel_LastContent.Controls.Add(this.Button_NextLastContent);
            this.Panel_LastContent.Controls.Add(this.Button_PreviousLastContent);
            this.Panel_LastContent.Controls.Add(this.Label_LastContentHeader);
            this.Panel_LastContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_LastContent.Location = new System.Drawing.Point(1, 1);
            this.Panel_LastContent.Margin = new System.Windows.Forms.Padding(5, 10, 10, 10);
            this.Panel_LastContent.Name = "Panel_LastContent";
            this.Panel_LastContent.Size = new System.Drawing.Size(367, 131);
            this.Panel_LastContent.TabIndex = 29;
            // 
            // Panel_LastContentFrame
            // 
            this.Panel_LastContentFrame.Controls.Add(this.Panel_LastContentMovingFilm);
            this.Panel_LastContentFrame.Location = new System.Drawing.Point(55, 40);
            this.Panel_LastContentFrame.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_LastContentFrame.Name = "Panel_LastContentFrame";
            this.Panel_LastContentFrame.Size = new System.Drawing.Size(260, 70);
            this.Panel_LastContentFrame.TabIndex = 34;
            // 
            // Panel_LastContentMovingFilm
            // 
            this.Panel_LastContentMovingFilm.Location = new System.Drawing.Point(0, 0);
            this.Panel_LastContentMovingFilm.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_LastContentMovingFilm.Name = "Panel_LastContentMovingFilm";
            this.Panel_LastContentMovingFilm.Size = new System.Drawing.Size(50, 70);
            this.Panel_LastContentMovingFilm.TabIndex = 0;
            // 
            // Button_NextLastContent
            // 
            this.Button_NextLastContent.FlatAppearance.BorderColor = System.Drawing.Color.DarkKhaki;
            this.Button_NextLastContent.FlatAppearance.BorderSize = 0;
            this.Button_NextLastContent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkKhaki;
            this.Button_NextLastContent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_NextLastContent.Image = global::_pelteVik.Properties.Resources.arrowL;
            this.Button_NextLastContent.Location = new System.Drawing.Point(20, 63);
            this.Button_NextLastContent.Margin = new System.Windows.Forms.Padding(0);
            this.Button_NextLastContent.Name = "Button_NextLastContent";
            this.Button_NextLastContent.Size = new System.Drawing.Size(25, 25);
            this.Button_NextLastContent.TabIndex = 32;
            this.Button_NextLastContent.UseVisualStyleBackColor = true;
            this.Button_NextLastContent.Click += new System.EventHandler(this.Button_NextLastContent_Click);
            // 
            // Button_PreviousLastContent
            // 
            this.Button_PreviousLastContent.FlatAppearance.BorderColor = System.Drawing.Color.DarkKhaki;
            this.Button_PreviousLastContent.FlatAppearance.BorderSize = 0;
            this.Button_PreviousLastContent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkKhaki;
            this.Button_PreviousLastContent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_PreviousLastContent.Image = global::_pelteVik.Properties.Resources.arrowR;
            this.Button_PreviousLastContent.Location = new System.Drawing.Point(325, 63);
            this.Button_PreviousLastContent.Margin = new System.Windows.Forms.Padding(0);
            this.Button_PreviousLastContent.Name = "Button_PreviousLastContent";
            this.Button_PreviousLastContent.Size = new System.Drawing.Size(25, 25);
            this.Button_PreviousLastContent.TabIndex = 28;
            this.Button_PreviousLastContent.UseVisualStyleBackColor = true;
            this.Button_PreviousLastContent.Click += new System.EventHandler(this.Button_PreviousLastContent_Click);
            // 
            // Label_LastContentHeader
            // 
            this.Label_LastContentHeader.Font = new System.Drawing.Font(fontManager.iranSansFanum, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label_LastContentHeader.Location = new System.Drawing.Point(192, 0);
            this.Label_LastContentHeader.Margin = new System.Windows.Forms.Padding(0);
            this.Label_LastContentHeader.Name = "Label_LastContentHeader";
            this.Label_LastContentHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_LastContentHeader.Size = new System.Drawing.Size(159, 34);
            this.Label_LastContentHeader.TabIndex = 27;
            this.Label_LastContentHeader.Text = "آخرین محتوا";
            this.Label_LastContentHeader.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel_SuggestionRoot
            // 
            this.Panel_SuggestionRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Panel_SuggestionRoot.Controls.Add(this.Panel_Suggestion);
            this.Panel_SuggestionRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_SuggestionRoot.Location = new System.Drawing.Point(389, 10);
            this.Panel_SuggestionRoot.Margin = new System.Windows.Forms.Padding(10, 10, 5, 10);
            this.Panel_SuggestionRoot.Name = "Panel_SuggestionRoot";
            this.Panel_SuggestionRoot.Padding = new System.Windows.Forms.Padding(1);
            this.Panel_SuggestionRoot.Size = new System.Drawing.Size(368, 133);
            this.Panel_SuggestionRoot.TabIndex = 0;
            // 
            // Panel_Suggestion
            // 
            this.Panel_Suggestion.BackColor = System.Drawing.Color.White;
            this.Panel_Suggestion.Controls.Add(this.Panel_SuggestionFrame);
            this.Panel_Suggestion.Controls.Add(this.Button_NextSuggest);
            this.Panel_Suggestion.Controls.Add(this.Button_PreviousSuggest);
            this.Panel_Suggestion.Controls.Add(this.Label_SuggestionHeader);
            this.Panel_Suggestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Suggestion.Location = new System.Drawing.Point(1, 1);
            this.Panel_Suggestion.Margin = new System.Windows.Forms.Padding(10, 10, 5, 10);
            this.Panel_Suggestion.Name = "Panel_Suggestion";
            this.Panel_Suggestion.Size = new System.Drawing.Size(366, 131);
            this.Panel_Suggestion.TabIndex = 28;
            // 
            // Panel_SuggestionFrame
            // 
            this.Panel_SuggestionFrame.Controls.Add(this.Panel_SuggestionMovingFilm);
            this.Panel_SuggestionFrame.Location = new System.Drawing.Point(55, 40);
            this.Panel_SuggestionFrame.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_SuggestionFrame.Name = "Panel_SuggestionFrame";
            this.Panel_SuggestionFrame.Size = new System.Drawing.Size(260, 70);
            this.Panel_SuggestionFrame.TabIndex = 33;
            // 
            // Panel_SuggestionMovingFilm
            // 
            this.Panel_SuggestionMovingFilm.Location = new System.Drawing.Point(0, 0);
            this.Panel_SuggestionMovingFilm.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_SuggestionMovingFilm.Name = "Panel_SuggestionMovingFilm";
            this.Panel_SuggestionMovingFilm.Size = new System.Drawing.Size(50, 70);
            this.Panel_SuggestionMovingFilm.TabIndex = 0;
            // 
            // Button_NextSuggest
            // 
            this.Button_NextSuggest.FlatAppearance.BorderColor = System.Drawing.Color.DarkKhaki;
            this.Button_NextSuggest.FlatAppearance.BorderSize = 0;
            this.Button_NextSuggest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkKhaki;
            this.Button_NextSuggest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_NextSuggest.Image = global::_pelteVik.Properties.Resources.arrowL;
            this.Button_NextSuggest.Location = new System.Drawing.Point(20, 63);
            this.Button_NextSuggest.Margin = new System.Windows.Forms.Padding(0);
            this.Button_NextSuggest.Name = "Button_NextSuggest";
            this.Button_NextSuggest.Size = new System.Drawing.Size(25, 25);
            this.Button_NextSuggest.TabIndex = 32;
            this.Button_NextSuggest.UseVisualStyleBackColor = true;
            this.Button_NextSuggest.Click += new System.EventHandler(this.Button_NextSuggest_Click);
            // 
            // Button_PreviousSuggest
            // 
            this.Button_PreviousSuggest.FlatAppearance.BorderColor = System.Drawing.Color.DarkKhaki;
            this.Button_PreviousSuggest.FlatAppearance.BorderSize = 0;
            this.Button_PreviousSuggest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkKhaki;
            this.Button_PreviousSuggest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_PreviousSuggest.Image = global::_pelteVik.Properties.Resources.arrowR;
            this.Button_PreviousSuggest.Location = new System.Drawing.Point(325, 63);
            this.Button_PreviousSuggest.Margin = new System.Windows.Forms.Padding(0);
            this.Button_PreviousSuggest.Name = "Button_PreviousSuggest";
            this.Button_PreviousSuggest.Size = new System.Drawing.Size(25, 25);
            this.Button_PreviousSuggest.TabIndex = 28;
            this.Button_PreviousSuggest.UseVisualStyleBackColor = true;
            this.Button_PreviousSuggest.Click += new System.EventHandler(this.Button_PreviousSuggest_Click);
            // 
            // Label_SuggestionHeader
            // 
            this.Label_SuggestionHeader.Font = new System.Drawing.Font(fontManager.iranSansFanum, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label_SuggestionHeader.Location = new System.Drawing.Point(192, 0);
            this.Label_SuggestionHeader.Margin = new System.Windows.Forms.Padding(0);
            this.Label_SuggestionHeader.Name = "Label_SuggestionHeader";
            this.Label_SuggestionHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_SuggestionHeader.Size = new System.Drawing.Size(159, 34);
            this.Label_SuggestionHeader.TabIndex = 27;
            this.Label_SuggestionHeader.Text = "محتوای پیشنهادی";
            this.Label_SuggestionHeader.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_SelectedCategory
            // 
            this.Label_SelectedCategory.Font = new System.Drawing.Font(fontManager.iranSansFanum, 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label_SelectedCategory.Location = new System.Drawing.Point(369, 170);
            this.Label_SelectedCategory.Margin = new System.Windows.Forms.Padding(0);
            this.Label_SelectedCategory.Name = "Label_SelectedCategory";
            this.Label_SelectedCategory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_SelectedCategory.Size = new System.Drawing.Size(371, 40);
            this.Label_SelectedCategory.TabIndex = 26;
            this.Label_SelectedCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_AuthorValue
            // 
            this.Label_AuthorValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_AuthorValue.Font = new System.Drawing.Font(fontManager.iranSansFanum, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label_AuthorValue.Location = new System.Drawing.Point(204, 87);
            this.Label_AuthorValue.Margin = new System.Windows.Forms.Padding(0);
            this.Label_AuthorValue.Name = "Label_AuthorValue";
            this.Label_AuthorValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_AuthorValue.Size = new System.Drawing.Size(338, 25);
            this.Label_AuthorValue.TabIndex = 24;
            this.Label_AuthorValue.Text = "ناشر";
            this.Label_AuthorValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PictureBox_SelectedProductPicture
            // 
            this.PictureBox_SelectedProductPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PictureBox_SelectedProductPicture.InitialImage = global::_pelteVik.Properties.Resources.wait;
            this.PictureBox_SelectedProductPicture.Location = new System.Drawing.Point(570, 25);
            this.PictureBox_SelectedProductPicture.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_SelectedProductPicture.Name = "PictureBox_SelectedProductPicture";
            this.PictureBox_SelectedProductPicture.Size = new System.Drawing.Size(130, 130);
            this.PictureBox_SelectedProductPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox_SelectedProductPicture.TabIndex = 22;
            this.PictureBox_SelectedProductPicture.TabStop = false;
            // 
            // PictureBox_Return
            // 
            this.PictureBox_Return.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PictureBox_Return.InitialImage = global::_pelteVik.Properties.Resources.wait;
            this.PictureBox_Return.Image = global::_pelteVik.Properties.Resources._return;
            this.PictureBox_Return.Location = new System.Drawing.Point(0, 0);
            this.PictureBox_Return.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_Return.Name = "PictureBox_Return";
            this.PictureBox_Return.Size = new System.Drawing.Size(84, 36);
            this.PictureBox_Return.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.PictureBox_Return.Cursor = Cursors.Hand;
            this.PictureBox_Return.TabIndex = 22;
            this.PictureBox_Return.TabStop = false;
            this.PictureBox_Return.Click += new System.EventHandler(this.PictureBox_Return_Click);
            // 
            // Label_ProductTitle
            // 
            this.Label_ProductTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_ProductTitle.Font = new System.Drawing.Font(fontManager.iranSansFanum, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label_ProductTitle.Location = new System.Drawing.Point(199, 35);
            this.Label_ProductTitle.Margin = new System.Windows.Forms.Padding(0);
            this.Label_ProductTitle.Name = "Label_ProductTitle";
            this.Label_ProductTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_ProductTitle.Size = new System.Drawing.Size(353, 37);
            this.Label_ProductTitle.TabIndex = 19;
            this.Label_ProductTitle.Text = "عنوان محصول";
            this.Label_ProductTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_PriceValue
            // 
            this.Label_PriceValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_PriceValue.Font = new System.Drawing.Font(fontManager.iranSansFanum, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label_PriceValue.Location = new System.Drawing.Point(204, 121);
            this.Label_PriceValue.Margin = new System.Windows.Forms.Padding(0);
            this.Label_PriceValue.Name = "Label_PriceValue";
            this.Label_PriceValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label_PriceValue.Size = new System.Drawing.Size(338, 25);
            this.Label_PriceValue.TabIndex = 21;
            this.Label_PriceValue.Text = "قیمت";
            this.Label_PriceValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FlowLayoutPanel_ProductList
            // 
            this.FlowLayoutPanel_ProductList.AutoScroll = true;
            this.FlowLayoutPanel_ProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.FlowLayoutPanel_ProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_ProductList.Location = new System.Drawing.Point(0, 218);
            this.FlowLayoutPanel_ProductList.Margin = new System.Windows.Forms.Padding(0);
            this.FlowLayoutPanel_ProductList.Name = "FlowLayoutPanel_ProductList";
            this.FlowLayoutPanel_ProductList.Size = new System.Drawing.Size(767, 510);
            this.FlowLayoutPanel_ProductList.TabIndex = 0;
            // 
            // Panel_MenuRoot
            // 
            this.Panel_MenuRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.Panel_MenuRoot.Controls.Add(this.TableLayoutPanel_SideBar);
            this.Panel_MenuRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_MenuRoot.Location = new System.Drawing.Point(767, 0);
            this.Panel_MenuRoot.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_MenuRoot.Name = "Panel_MenuRoot";
            this.Panel_MenuRoot.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.TableLayoutPanel_Body.SetRowSpan(this.Panel_MenuRoot, 2);
            this.Panel_MenuRoot.Size = new System.Drawing.Size(255, 728);
            this.Panel_MenuRoot.TabIndex = 31;
            // 
            // TableLayoutPanel_SideBar
            // 
            this.TableLayoutPanel_SideBar.BackColor = System.Drawing.Color.White;
            this.TableLayoutPanel_SideBar.ColumnCount = 1;
            this.TableLayoutPanel_SideBar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_SideBar.Controls.Add(this.TableLayoutPanel_ProductTypes, 0, 2);
            this.TableLayoutPanel_SideBar.Controls.Add(this.Panel_LogoRoot, 0, 0);
            this.TableLayoutPanel_SideBar.Controls.Add(this.Panel_SearchRoot, 0, 1);
            this.TableLayoutPanel_SideBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_SideBar.Location = new System.Drawing.Point(1, 0);
            this.TableLayoutPanel_SideBar.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel_SideBar.Name = "TableLayoutPanel_SideBar";
            this.TableLayoutPanel_SideBar.RowCount = 4;
            this.TableLayoutPanel_SideBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.TableLayoutPanel_SideBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.TableLayoutPanel_SideBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel_SideBar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.TableLayoutPanel_SideBar.Size = new System.Drawing.Size(254, 728);
            this.TableLayoutPanel_SideBar.TabIndex = 29;
            // 
            // TableLayoutPanel_ProductTypes
            // 
            this.TableLayoutPanel_ProductTypes.BackColor = System.Drawing.Color.Transparent;
            this.TableLayoutPanel_ProductTypes.ColumnCount = 3;
            this.TableLayoutPanel_ProductTypes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TableLayoutPanel_ProductTypes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.TableLayoutPanel_ProductTypes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68F));
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.Label_User, 2, 0);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.PictureBox_UserPic, 1, 0);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.label_ProductRow_User, 0, 0);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.Label_Bookmarks, 2, 1);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.PictureBox_BookmarkIcon, 1, 1);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.label_ProductRow_Bookmark, 0, 1);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.label_ProductRow_College, 0, 5);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.label_ProductRow_Kit, 0, 4);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.label_ProductRow_Product, 0, 3);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.PictureBox_CollegeIcon, 1, 5);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.PictureBox_KitIcon, 1, 4);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.PictureBox_ProductIcon, 1, 3);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.Label_College, 2, 5);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.Label_Search, 2, 2);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.Label_Kits, 2, 4);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.Label_Product, 2, 3);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.PictureBox_SearchIcon, 1, 2);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.label_ProductRow_Search, 0, 2);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.label_ProductRow_AboutUs, 0, 6);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.PictureBox_AboutUsIcon, 1, 6);
            this.TableLayoutPanel_ProductTypes.Controls.Add(this.Label_AboutUs, 2, 6);
            this.TableLayoutPanel_ProductTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_ProductTypes.ForeColor = System.Drawing.Color.Black;
            this.TableLayoutPanel_ProductTypes.Location = new System.Drawing.Point(0, 144);
            this.TableLayoutPanel_ProductTypes.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel_ProductTypes.Name = "TableLayoutPanel_ProductTypes";
            this.TableLayoutPanel_ProductTypes.RowCount = 6;
            this.TableLayoutPanel_ProductTypes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TableLayoutPanel_ProductTypes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TableLayoutPanel_ProductTypes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TableLayoutPanel_ProductTypes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TableLayoutPanel_ProductTypes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TableLayoutPanel_ProductTypes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TableLayoutPanel_ProductTypes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.TableLayoutPanel_ProductTypes.Size = new System.Drawing.Size(254, 327);
            this.TableLayoutPanel_ProductTypes.TabIndex = 5;
            // 
            // Label_User
            // 
            this.Label_User.AutoSize = true;
            this.Label_User.BackColor = System.Drawing.Color.Transparent;
            this.Label_User.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_User.Font = new System.Drawing.Font(fontManager.iranSansFanum, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label_User.ForeColor = System.Drawing.Color.Black;
            this.Label_User.Location = new System.Drawing.Point(0, 0);
            this.Label_User.Margin = new System.Windows.Forms.Padding(0);
            this.Label_User.Name = "Label_User";
            this.Label_User.Size = new System.Drawing.Size(174, 54);
            this.Label_User.TabIndex = 30;
            this.Label_User.Text = "   پروفایل";
            this.Label_User.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_User.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // PictureBox_UserPic
            // 
            this.PictureBox_UserPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_UserPic.InitialImage = null;
            this.PictureBox_UserPic.Location = new System.Drawing.Point(174, 0);
            this.PictureBox_UserPic.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_UserPic.Name = "PictureBox_UserPic";
            this.PictureBox_UserPic.Size = new System.Drawing.Size(30, 54);
            this.PictureBox_UserPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_UserPic.TabIndex = 29;
            this.PictureBox_UserPic.TabStop = false;
            this.PictureBox_UserPic.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // label_ProductRow_User
            // 
            this.label_ProductRow_User.AutoSize = true;
            this.label_ProductRow_User.BackColor = System.Drawing.Color.Transparent;
            this.label_ProductRow_User.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ProductRow_User.Location = new System.Drawing.Point(204, 0);
            this.label_ProductRow_User.Margin = new System.Windows.Forms.Padding(0);
            this.label_ProductRow_User.Name = "label_ProductRow_User";
            this.label_ProductRow_User.Size = new System.Drawing.Size(50, 54);
            this.label_ProductRow_User.TabIndex = 16;
            this.label_ProductRow_User.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ProductRow_User.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // Label_Bookmarks
            // 
            this.Label_Bookmarks.AutoSize = true;
            this.Label_Bookmarks.BackColor = System.Drawing.Color.Transparent;
            this.Label_Bookmarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Bookmarks.Font = new System.Drawing.Font(fontManager.iranSansFanum, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label_Bookmarks.ForeColor = System.Drawing.Color.Black;
            this.Label_Bookmarks.Location = new System.Drawing.Point(0, 54);
            this.Label_Bookmarks.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Bookmarks.Name = "Label_Bookmarks";
            this.Label_Bookmarks.Size = new System.Drawing.Size(174, 54);
            this.Label_Bookmarks.TabIndex = 15;
            this.Label_Bookmarks.Text = "   نشان شده ها";
            this.Label_Bookmarks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Bookmarks.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // PictureBox_BookmarkIcon
            // 
            this.PictureBox_BookmarkIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_BookmarkIcon.Image = global::_pelteVik.Properties.Resources.bookmarks1;
            this.PictureBox_BookmarkIcon.Location = new System.Drawing.Point(174, 54);
            this.PictureBox_BookmarkIcon.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_BookmarkIcon.Name = "PictureBox_BookmarkIcon";
            this.PictureBox_BookmarkIcon.Size = new System.Drawing.Size(30, 54);
            this.PictureBox_BookmarkIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_BookmarkIcon.TabIndex = 14;
            this.PictureBox_BookmarkIcon.TabStop = false;
            this.PictureBox_BookmarkIcon.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // label_ProductRow_Bookmark
            // 
            this.label_ProductRow_Bookmark.AutoSize = true;
            this.label_ProductRow_Bookmark.BackColor = System.Drawing.Color.Transparent;
            this.label_ProductRow_Bookmark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ProductRow_Bookmark.Location = new System.Drawing.Point(204, 54);
            this.label_ProductRow_Bookmark.Margin = new System.Windows.Forms.Padding(0);
            this.label_ProductRow_Bookmark.Name = "label_ProductRow_Bookmark";
            this.label_ProductRow_Bookmark.Size = new System.Drawing.Size(50, 54);
            this.label_ProductRow_Bookmark.TabIndex = 13;
            this.label_ProductRow_Bookmark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ProductRow_Bookmark.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // label_ProductRow_College
            // 
            this.label_ProductRow_College.AutoSize = true;
            this.label_ProductRow_College.BackColor = System.Drawing.Color.Transparent;
            this.label_ProductRow_College.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ProductRow_College.Location = new System.Drawing.Point(204, 270);
            this.label_ProductRow_College.Margin = new System.Windows.Forms.Padding(0);
            this.label_ProductRow_College.Name = "label_ProductRow_College";
            this.label_ProductRow_College.Size = new System.Drawing.Size(50, 57);
            this.label_ProductRow_College.TabIndex = 12;
            this.label_ProductRow_College.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ProductRow_College.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // label_ProductRow_Kit
            // 
            this.label_ProductRow_Kit.AutoSize = true;
            this.label_ProductRow_Kit.BackColor = System.Drawing.Color.Transparent;
            this.label_ProductRow_Kit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ProductRow_Kit.Location = new System.Drawing.Point(204, 216);
            this.label_ProductRow_Kit.Margin = new System.Windows.Forms.Padding(0);
            this.label_ProductRow_Kit.Name = "label_ProductRow_Kit";
            this.label_ProductRow_Kit.Size = new System.Drawing.Size(50, 54);
            this.label_ProductRow_Kit.TabIndex = 11;
            this.label_ProductRow_Kit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ProductRow_Kit.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // label_ProductRow_Product
            // 
            this.label_ProductRow_Product.AutoSize = true;
            this.label_ProductRow_Product.BackColor = System.Drawing.Color.Transparent;
            this.label_ProductRow_Product.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ProductRow_Product.Location = new System.Drawing.Point(204, 162);
            this.label_ProductRow_Product.Margin = new System.Windows.Forms.Padding(0);
            this.label_ProductRow_Product.Name = "label_ProductRow_Product";
            this.label_ProductRow_Product.Size = new System.Drawing.Size(50, 54);
            this.label_ProductRow_Product.TabIndex = 10;
            this.label_ProductRow_Product.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ProductRow_Product.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // PictureBox_CollegeIcon
            // 
            this.PictureBox_CollegeIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_CollegeIcon.Image = global::_pelteVik.Properties.Resources.courses;
            this.PictureBox_CollegeIcon.Location = new System.Drawing.Point(174, 270);
            this.PictureBox_CollegeIcon.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_CollegeIcon.Name = "PictureBox_CollegeIcon";
            this.PictureBox_CollegeIcon.Size = new System.Drawing.Size(30, 57);
            this.PictureBox_CollegeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_CollegeIcon.TabIndex = 8;
            this.PictureBox_CollegeIcon.TabStop = false;
            this.PictureBox_CollegeIcon.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // PictureBox_KitIcon
            // 
            this.PictureBox_KitIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_KitIcon.Image = global::_pelteVik.Properties.Resources.package;
            this.PictureBox_KitIcon.Location = new System.Drawing.Point(174, 216);
            this.PictureBox_KitIcon.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_KitIcon.Name = "PictureBox_KitIcon";
            this.PictureBox_KitIcon.Size = new System.Drawing.Size(30, 54);
            this.PictureBox_KitIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_KitIcon.TabIndex = 7;
            this.PictureBox_KitIcon.TabStop = false;
            this.PictureBox_KitIcon.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // PictureBox_ProductIcon
            // 
            this.PictureBox_ProductIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_ProductIcon.Image = global::_pelteVik.Properties.Resources.products;
            this.PictureBox_ProductIcon.Location = new System.Drawing.Point(174, 162);
            this.PictureBox_ProductIcon.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_ProductIcon.Name = "PictureBox_ProductIcon";
            this.PictureBox_ProductIcon.Size = new System.Drawing.Size(30, 54);
            this.PictureBox_ProductIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_ProductIcon.TabIndex = 6;
            this.PictureBox_ProductIcon.TabStop = false;
            this.PictureBox_ProductIcon.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // Label_College
            // 
            this.Label_College.AutoSize = true;
            this.Label_College.BackColor = System.Drawing.Color.Transparent;
            this.Label_College.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_College.Font = new System.Drawing.Font(fontManager.iranSansFanum, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label_College.ForeColor = System.Drawing.Color.Black;
            this.Label_College.Location = new System.Drawing.Point(0, 270);
            this.Label_College.Margin = new System.Windows.Forms.Padding(0);
            this.Label_College.Name = "Label_College";
            this.Label_College.Size = new System.Drawing.Size(174, 57);
            this.Label_College.TabIndex = 2;
            this.Label_College.Text = "   دوره ها";
            this.Label_College.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_College.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // Label_Search
            // 
            this.Label_Search.AutoSize = true;
            this.Label_Search.BackColor = System.Drawing.Color.Transparent;
            this.Label_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Search.Font = new System.Drawing.Font(fontManager.iranSansFanum, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label_Search.ForeColor = System.Drawing.Color.Black;
            this.Label_Search.Location = new System.Drawing.Point(0, 108);
            this.Label_Search.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Search.Name = "Label_Search";
            this.Label_Search.Size = new System.Drawing.Size(174, 54);
            this.Label_Search.TabIndex = 4;
            this.Label_Search.Text = "   جستجو";
            this.Label_Search.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Search.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // Label_Kits
            // 
            this.Label_Kits.AutoSize = true;
            this.Label_Kits.BackColor = System.Drawing.Color.Transparent;
            this.Label_Kits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Kits.Font = new System.Drawing.Font(fontManager.iranSansFanum, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label_Kits.ForeColor = System.Drawing.Color.Black;
            this.Label_Kits.Location = new System.Drawing.Point(0, 216);
            this.Label_Kits.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Kits.Name = "Label_Kits";
            this.Label_Kits.Size = new System.Drawing.Size(174, 54);
            this.Label_Kits.TabIndex = 1;
            this.Label_Kits.Text = "   پکیج ها";
            this.Label_Kits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Kits.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // Label_Product
            // 
            this.Label_Product.AutoSize = true;
            this.Label_Product.BackColor = System.Drawing.Color.Transparent;
            this.Label_Product.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Product.Font = new System.Drawing.Font(fontManager.iranSansFanum, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label_Product.ForeColor = System.Drawing.Color.Black;
            this.Label_Product.Location = new System.Drawing.Point(0, 162);
            this.Label_Product.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Product.Name = "Label_Product";
            this.Label_Product.Size = new System.Drawing.Size(174, 54);
            this.Label_Product.TabIndex = 0;
            this.Label_Product.Text = "   محصولات";
            this.Label_Product.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Product.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // label_ProductRow_AboutUs
            // 
            this.label_ProductRow_AboutUs.AutoSize = true;
            this.label_ProductRow_AboutUs.BackColor = System.Drawing.Color.Transparent;
            this.label_ProductRow_AboutUs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ProductRow_AboutUs.Location = new System.Drawing.Point(204, 162);
            this.label_ProductRow_AboutUs.Margin = new System.Windows.Forms.Padding(0);
            this.label_ProductRow_AboutUs.Name = "label_ProductRow_AboutUs";
            this.label_ProductRow_AboutUs.Size = new System.Drawing.Size(50, 54);
            this.label_ProductRow_AboutUs.TabIndex = 10;
            this.label_ProductRow_AboutUs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ProductRow_AboutUs.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // PictureBox_AboutUsIcon
            // 
            this.PictureBox_AboutUsIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_AboutUsIcon.Image = global::_pelteVik.Properties.Resources.aboutUs;
            this.PictureBox_AboutUsIcon.Location = new System.Drawing.Point(174, 162);
            this.PictureBox_AboutUsIcon.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_AboutUsIcon.Name = "PictureBox_AboutUsIcon";
            this.PictureBox_AboutUsIcon.Size = new System.Drawing.Size(30, 54);
            this.PictureBox_AboutUsIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_AboutUsIcon.TabIndex = 6;
            this.PictureBox_AboutUsIcon.TabStop = false;
            this.PictureBox_AboutUsIcon.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // Label_AboutUs
            // 
            this.Label_AboutUs.AutoSize = true;
            this.Label_AboutUs.BackColor = System.Drawing.Color.Transparent;
            this.Label_AboutUs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_AboutUs.Font = new System.Drawing.Font(fontManager.iranSansFanum, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label_AboutUs.ForeColor = System.Drawing.Color.Black;
            this.Label_AboutUs.Location = new System.Drawing.Point(0, 162);
            this.Label_AboutUs.Margin = new System.Windows.Forms.Padding(0);
            this.Label_AboutUs.Name = "Label_AboutUs";
            this.Label_AboutUs.Size = new System.Drawing.Size(174, 54);
            this.Label_AboutUs.TabIndex = 0;
            this.Label_AboutUs.Text = "   تماس با ما";
            this.Label_AboutUs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_AboutUs.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // PictureBox_SearchIcon
            // 
            this.PictureBox_SearchIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_SearchIcon.Image = global::_pelteVik.Properties.Resources.search1;
            this.PictureBox_SearchIcon.Location = new System.Drawing.Point(174, 108);
            this.PictureBox_SearchIcon.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_SearchIcon.Name = "PictureBox_SearchIcon";
            this.PictureBox_SearchIcon.Size = new System.Drawing.Size(30, 54);
            this.PictureBox_SearchIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_SearchIcon.TabIndex = 5;
            this.PictureBox_SearchIcon.TabStop = false;
            this.PictureBox_SearchIcon.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // label_ProductRow_Search
            // 
            this.label_ProductRow_Search.AutoSize = true;
            this.label_ProductRow_Search.BackColor = System.Drawing.Color.Transparent;
            this.label_ProductRow_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ProductRow_Search.Location = new System.Drawing.Point(204, 108);
            this.label_ProductRow_Search.Margin = new System.Windows.Forms.Padding(0);
            this.label_ProductRow_Search.Name = "label_ProductRow_Search";
            this.label_ProductRow_Search.Size = new System.Drawing.Size(50, 54);
            this.label_ProductRow_Search.TabIndex = 9;
            this.label_ProductRow_Search.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ProductRow_Search.Click += new System.EventHandler(this.ProductType_Click);
            // 
            // Panel_LogoRoot
            // 
            this.Panel_LogoRoot.Controls.Add(this.PictureBox_logoPlus);
            this.Panel_LogoRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_LogoRoot.Location = new System.Drawing.Point(0, 0);
            this.Panel_LogoRoot.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_LogoRoot.Name = "Panel_LogoRoot";
            this.Panel_LogoRoot.Padding = new System.Windows.Forms.Padding(15);
            this.Panel_LogoRoot.Size = new System.Drawing.Size(254, 72);
            this.Panel_LogoRoot.TabIndex = 8;
            // 
            // PictureBox_logoPlus
            // 
            this.PictureBox_logoPlus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_logoPlus.Image = global::_pelteVik.Properties.Resources._808plus_logo;
            this.PictureBox_logoPlus.Location = new System.Drawing.Point(15, 15);
            this.PictureBox_logoPlus.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_logoPlus.Name = "PictureBox_logoPlus";
            this.PictureBox_logoPlus.Size = new System.Drawing.Size(224, 42);
            this.PictureBox_logoPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_logoPlus.TabIndex = 7;
            this.PictureBox_logoPlus.TabStop = false;
            // 
            // Panel_SearchRoot
            // 
            this.Panel_SearchRoot.Controls.Add(this.Panel_SearchBorder);
            this.Panel_SearchRoot.Controls.Add(this.Label_SideBarLine);
            this.Panel_SearchRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_SearchRoot.Location = new System.Drawing.Point(0, 72);
            this.Panel_SearchRoot.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_SearchRoot.Name = "Panel_SearchRoot";
            this.Panel_SearchRoot.Size = new System.Drawing.Size(254, 72);
            this.Panel_SearchRoot.TabIndex = 8;
            // 
            // Panel_SearchBorder
            // 
            this.Panel_SearchBorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            this.Panel_SearchBorder.Controls.Add(this.Panel_Search);
            this.Panel_SearchBorder.Location = new System.Drawing.Point(22, 12);
            this.Panel_SearchBorder.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_SearchBorder.Name = "Panel_SearchBorder";
            this.Panel_SearchBorder.Padding = new System.Windows.Forms.Padding(1);
            this.Panel_SearchBorder.Size = new System.Drawing.Size(212, 40);
            this.Panel_SearchBorder.TabIndex = 0;
            // 
            // Panel_Search
            // 
            this.Panel_Search.BackColor = System.Drawing.Color.White;
            this.Panel_Search.Controls.Add(this.Button_SearchReset);
            this.Panel_Search.Controls.Add(this.TextBox_Search);
            this.Panel_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Search.Location = new System.Drawing.Point(1, 1);
            this.Panel_Search.Name = "Panel_Search";
            this.Panel_Search.Size = new System.Drawing.Size(210, 38);
            this.Panel_Search.TabIndex = 11;
            // 
            // Button_SearchReset
            // 
            this.Button_SearchReset.BackColor = System.Drawing.Color.White;
            this.Button_SearchReset.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_SearchReset.FlatAppearance.BorderSize = 0;
            this.Button_SearchReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_SearchReset.Image = global::_pelteVik.Properties.Resources.resetSearch;
            this.Button_SearchReset.Location = new System.Drawing.Point(5, 6);
            this.Button_SearchReset.Margin = new System.Windows.Forms.Padding(0);
            this.Button_SearchReset.Name = "Button_SearchReset";
            this.Button_SearchReset.Size = new System.Drawing.Size(26, 26);
            this.Button_SearchReset.TabIndex = 1;
            this.Button_SearchReset.UseVisualStyleBackColor = false;
            this.Button_SearchReset.Click += new System.EventHandler(this.Button_SearchReset_Click);
            // 
            // TextBox_Search
            // 
            this.TextBox_Search.BackColor = System.Drawing.Color.White;
            this.TextBox_Search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Search.Cue = "جستجو";
            this.TextBox_Search.Font = new System.Drawing.Font(fontManager.iranSansFanum, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TextBox_Search.ForeColor = System.Drawing.Color.Black;
            this.TextBox_Search.Location = new System.Drawing.Point(35, 6);
            this.TextBox_Search.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_Search.Name = "TextBox_Search";
            this.TextBox_Search.Size = new System.Drawing.Size(165, 26);
            this.TextBox_Search.TabIndex = 0;
            this.TextBox_Search.TextChanged += new System.EventHandler(this.TextBox_Search_TextChanged);
            // 
            // Label_SideBarLine
            // 
            this.Label_SideBarLine.BackColor = System.Drawing.Color.White;
            this.Label_SideBarLine.Location = new System.Drawing.Point(20, 0);
            this.Label_SideBarLine.Name = "Label_SideBarLine";
            this.Label_SideBarLine.Size = new System.Drawing.Size(220, 1);
            this.Label_SideBarLine.TabIndex = 9;
            this.Label_SideBarLine.Visible = false;
            // 
            // TableLayoutPanel_Root
            // 
            this.TableLayoutPanel_Root.ColumnCount = 1;
            this.TableLayoutPanel_Root.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Root.Controls.Add(this.TableLayoutPanel_Body, 0, 1);
            this.TableLayoutPanel_Root.Controls.Add(this.Panel_TopBar, 0, 0);
            this.TableLayoutPanel_Root.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_Root.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel_Root.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel_Root.Name = "TableLayoutPanel_Root";
            this.TableLayoutPanel_Root.Padding = new System.Windows.Forms.Padding(1);
            this.TableLayoutPanel_Root.RowCount = 2;
            this.TableLayoutPanel_Root.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.TableLayoutPanel_Root.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 95F));
            this.TableLayoutPanel_Root.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel_Root.Size = new System.Drawing.Size(1024, 768);
            this.TableLayoutPanel_Root.TabIndex = 1;
            // 
            // Panel_TopBar
            // 
            this.Panel_TopBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(31)))), ((int)(((byte)(162)))));
            this.Panel_TopBar.Controls.Add(this.PictureBox_Refresh);
            this.Panel_TopBar.Controls.Add(this.Button_Refresh);
            this.Panel_TopBar.Controls.Add(this.Label_HeaderText);
            this.Panel_TopBar.Controls.Add(this.PictureBox_Minimize);
            this.Panel_TopBar.Controls.Add(this.PictureBox_HeaderLogo);
            this.Panel_TopBar.Controls.Add(this.PictureBox_Close);
            this.Panel_TopBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_TopBar.Location = new System.Drawing.Point(1, 1);
            this.Panel_TopBar.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_TopBar.Name = "Panel_TopBar";
            this.Panel_TopBar.Size = new System.Drawing.Size(1022, 38);
            this.Panel_TopBar.TabIndex = 1;
            // 
            // PictureBox_Refresh
            // 
            this.PictureBox_Refresh.Image = global::_pelteVik.Properties.Resources.loading7_white;
            this.PictureBox_Refresh.Location = new System.Drawing.Point(900, 5);
            this.PictureBox_Refresh.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_Refresh.Name = "PictureBox_Refresh";
            this.PictureBox_Refresh.Size = new System.Drawing.Size(30, 30);
            this.PictureBox_Refresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Refresh.TabIndex = 7;
            this.PictureBox_Refresh.TabStop = false;
            this.PictureBox_Refresh.Click += new System.EventHandler(this.PictureBox_Refresh_Click);
            // 
            // Button_Refresh
            // 
            this.Button_Refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Refresh.Font = new System.Drawing.Font(fontManager.iranSansFanum, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Button_Refresh.ForeColor = System.Drawing.Color.White;
            this.Button_Refresh.Location = new System.Drawing.Point(802, 5);
            this.Button_Refresh.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Refresh.Name = "Button_Refresh";
            this.Button_Refresh.Size = new System.Drawing.Size(95, 30);
            this.Button_Refresh.TabIndex = 6;
            this.Button_Refresh.Text = "به روز رسانی";
            this.Button_Refresh.UseVisualStyleBackColor = true;
            this.Button_Refresh.Click += new System.EventHandler(this.Button_Refresh_Click);
            // 
            // Label_HeaderText
            // 
            this.Label_HeaderText.AutoSize = true;
            this.Label_HeaderText.Font = new System.Drawing.Font(fontManager.iranSansFanum, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_HeaderText.ForeColor = System.Drawing.Color.White;
            this.Label_HeaderText.Location = new System.Drawing.Point(43, 8);
            this.Label_HeaderText.Name = "Label_HeaderText";
            this.Label_HeaderText.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_HeaderText.Size = new System.Drawing.Size(46, 25);
            this.Label_HeaderText.TabIndex = 5;
            this.Label_HeaderText.Text = "fenrerio+";
            // 
            // PictureBox_Minimize
            // 
            this.PictureBox_Minimize.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox_Minimize.Image = global::_pelteVik.Properties.Resources.minimize;
            this.PictureBox_Minimize.Location = new System.Drawing.Point(947, 0);
            this.PictureBox_Minimize.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_Minimize.Name = "PictureBox_Minimize";
            this.PictureBox_Minimize.Size = new System.Drawing.Size(38, 38);
            this.PictureBox_Minimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Minimize.TabIndex = 4;
            this.PictureBox_Minimize.TabStop = false;
            this.PictureBox_Minimize.Click += new System.EventHandler(this.PictureBox_Minimize_Click);
            this.PictureBox_Minimize.MouseEnter += new System.EventHandler(this.PictureBox_Minimize_MouseEnter);
            this.PictureBox_Minimize.MouseLeave += new System.EventHandler(this.PictureBox_Minimize_MouseLeave);
            // 
            // PictureBox_HeaderLogo
            // 
            this.PictureBox_HeaderLogo.Image = global::_pelteVik.Properties.Resources.logo2;
            this.PictureBox_HeaderLogo.Location = new System.Drawing.Point(5, 5);
            this.PictureBox_HeaderLogo.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_HeaderLogo.Name = "PictureBox_HeaderLogo";
            this.PictureBox_HeaderLogo.Size = new System.Drawing.Size(35, 35);
            this.PictureBox_HeaderLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_HeaderLogo.TabIndex = 2;
            this.PictureBox_HeaderLogo.TabStop = false;
            // 
            // PictureBox_Close
            // 
            this.PictureBox_Close.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox_Close.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox_Close.Image")));
            this.PictureBox_Close.Location = new System.Drawing.Point(985, 0);
            this.PictureBox_Close.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_Close.Name = "PictureBox_Close";
            this.PictureBox_Close.Size = new System.Drawing.Size(38, 38);
            this.PictureBox_Close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Close.TabIndex = 0;
            this.PictureBox_Close.TabStop = false;
            this.PictureBox_Close.Click += new System.EventHandler(this.PictureBox_Close_Click);
            this.PictureBox_Close.MouseEnter += new System.EventHandler(this.PictureBox_Close_MouseEnter);
            this.PictureBox_Close.MouseLeave += new System.EventHandler(this.PictureBox_Close_MouseLeave);
            // 
            // Panel_ProductInfoData
            // 
            this.Panel_ProductInfoData.BackColor = System.Drawing.Color.White;
            this.Panel_ProductInfoData.Controls.Add(this.Label_ProductTitle);
            this.Panel_ProductInfoData.Controls.Add(this.Label_PriceValue);
            this.Panel_ProductInfoData.Controls.Add(this.Label_AuthorValue);
            this.Panel_ProductInfoData.Controls.Add(this.PictureBox_SelectedProductPicture);
            this.Panel_ProductInfoData.Controls.Add(this.PictureBox_Return);
            this.Panel_ProductInfoData.Location = new System.Drawing.Point(20, 20);
            this.Panel_ProductInfoData.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_ProductInfoData.Name = "Panel_ProductInfoData";
            this.Panel_ProductInfoData.Size = new System.Drawing.Size(727, 178);
            this.Panel_ProductInfoData.TabIndex = 27;
            this.Panel_ProductInfoData.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Indigo;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.TableLayoutPanel_Root);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نرم افزار آموزشی fenrerio";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.TableLayoutPanel_Body.ResumeLayout(false);
            this.Panel_ProductInfo.ResumeLayout(false);
            this.TableLayoutPanel_SuggestionAndLast.ResumeLayout(false);
            this.Panel_LastContentRoot.ResumeLayout(false);
            this.Panel_LastContent.ResumeLayout(false);
            this.Panel_LastContentFrame.ResumeLayout(false);
            this.Panel_SuggestionRoot.ResumeLayout(false);
            this.Panel_Suggestion.ResumeLayout(false);
            this.Panel_SuggestionFrame.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_SelectedProductPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Return)).EndInit();
            this.Panel_MenuRoot.ResumeLayout(false);
            this.TableLayoutPanel_SideBar.ResumeLayout(false);
            this.TableLayoutPanel_ProductTypes.ResumeLayout(false);
            this.TableLayoutPanel_ProductTypes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_UserPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_BookmarkIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_CollegeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_KitIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_ProductIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_SearchIcon)).EndInit();
            this.Panel_LogoRoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_logoPlus)).EndInit();
            this.Panel_SearchRoot.ResumeLayout(false);
            this.Panel_SearchBorder.ResumeLayout(false);
            this.Panel_Search.ResumeLayout(false);
            this.Panel_Search.PerformLayout();
            this.TableLayoutPanel_Root.ResumeLayout(false);
            this.Panel_TopBar.ResumeLayout(false);
            this.Panel_TopBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Refresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Minimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_HeaderLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Close)).EndInit();
            this.Panel_ProductInfoData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel TableLayoutPanel_Body;
        private Panel Panel_ProductInfo;
        private System.Windows.Forms.Label Label_AuthorValue;
        private System.Windows.Forms.Label Label_PriceValue;
        private System.Windows.Forms.PictureBox PictureBox_SelectedProductPicture;
        private System.Windows.Forms.PictureBox PictureBox_Return;
        private System.Windows.Forms.Label Label_ProductTitle;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_Root;
        private System.Windows.Forms.Panel Panel_TopBar;
        private System.Windows.Forms.PictureBox PictureBox_Close;
        private System.Windows.Forms.PictureBox PictureBox_HeaderLogo;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_SideBar;
        private System.Windows.Forms.Panel Panel_ProductInfoData;
        private FlowLayoutPanel FlowLayoutPanel_ProductList;
        private TableLayoutPanel TableLayoutPanel_ProductTypes;
        private System.Windows.Forms.Label Label_AboutUs;
        private System.Windows.Forms.Label Label_College;
        private System.Windows.Forms.Label Label_Search;
        private System.Windows.Forms.Label Label_Kits;
        private System.Windows.Forms.Label Label_Product;
        private System.Windows.Forms.PictureBox PictureBox_AboutUsIcon;
        private System.Windows.Forms.PictureBox PictureBox_SearchIcon;
        private System.Windows.Forms.PictureBox PictureBox_ProductIcon;
        private System.Windows.Forms.PictureBox PictureBox_KitIcon;
        private System.Windows.Forms.PictureBox PictureBox_CollegeIcon;
        private System.Windows.Forms.Label label_ProductRow_AboutUs;
        private System.Windows.Forms.Label label_ProductRow_College;
        private System.Windows.Forms.Label label_ProductRow_Kit;
        private System.Windows.Forms.Label label_ProductRow_Product;
        private System.Windows.Forms.Label label_ProductRow_Search;
        private System.Windows.Forms.Panel Panel_SearchRoot;
        private System.Windows.Forms.Button Button_SearchReset;
        private CueTextBox TextBox_Search;
        private System.Windows.Forms.Label Label_SideBarLine;
        private System.Windows.Forms.Label Label_SelectedCategory;
        private System.Windows.Forms.Label Label_SuggestionHeader;
        private System.Windows.Forms.Panel Panel_Suggestion;
        private System.Windows.Forms.Button Button_PreviousSuggest;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_SuggestionAndLast;
        private System.Windows.Forms.Button Button_NextSuggest;
        private System.Windows.Forms.Panel Panel_LastContent;
        private System.Windows.Forms.Button Button_NextLastContent;
        private System.Windows.Forms.Button Button_PreviousLastContent;
        private System.Windows.Forms.Label Label_LastContentHeader;
        private Panel Panel_SuggestionRoot;
        private Panel Panel_SuggestionFrame;
        private Panel Panel_SuggestionMovingFilm;
        private Panel Panel_LastContentRoot;
        private Panel Panel_LastContentFrame;
        private Panel Panel_LastContentMovingFilm;
        private System.Windows.Forms.PictureBox PictureBox_Minimize;
        private System.Windows.Forms.PictureBox PictureBox_logoPlus;
        private System.Windows.Forms.PictureBox PictureBox_BookmarkIcon;
        private System.Windows.Forms.Label label_ProductRow_Bookmark;
        private System.Windows.Forms.Label Label_HeaderText;
        private System.Windows.Forms.Label Label_Bookmarks;
        private System.Windows.Forms.PictureBox PictureBox_UserPic;
        private System.Windows.Forms.Label Label_User;
        private System.Windows.Forms.Label label_ProductRow_User;
        private System.Windows.Forms.Button Button_Refresh;
        private System.Windows.Forms.PictureBox PictureBox_Refresh;
        private Panel Panel_MenuRoot;
        private Panel Panel_LogoRoot;
        private Panel Panel_Search;
        private Panel Panel_SearchBorder;
    }
}
