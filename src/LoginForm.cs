using System;
using System.Windows.Forms;
using _pelteVik.Classes;

namespace _pelteVik
{
    /// <summary>
    /// The sign-in dialog MainForm_Load shows first. Sign-in closes with OK and the answer of
    /// ManageData.login in Tag, null when the portal refused the user; cancel closes with Cancel.
    /// </summary>
    public partial class LoginForm : Form
    {
        private readonly FontManager fontManager = FontManager.GetInstance();

        public LoginForm()
        {
            InitializeComponent();
        }

        private void Button_Login_Click(object sender, EventArgs e)
        {
            Tag = ManageData.GetInstance().login(TextBox_UserName.Text, TextBox_Password.Text);
            DialogResult = DialogResult.OK;
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
