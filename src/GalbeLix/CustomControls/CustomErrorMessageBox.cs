using System.Windows.Forms;
using GalbeLix.Properties;

namespace GalbeLix.CustomControls
{
    public partial class CustomErrorMessageBox : Form
    {
        private CustomErrorMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Build a message box, for the caller to show with ShowDialog
        /// </summary>
        public static CustomErrorMessageBox ShowMessageBox(string title, string message, MessageIcon icon, CustomMessageBoxButtons buttons)
        {
            var messageBox = new CustomErrorMessageBox();
            messageBox.Text = title;
            messageBox.lbl_Message.Text = message;
            messageBox.pictureBox_Icon.Image = icon == MessageIcon.Warning
                ? Resources.Warning
                : icon == MessageIcon.Information
                    ? Resources.Information
                    : Resources.Error;
            messageBox.btn_Cancel.Visible = buttons == CustomMessageBoxButtons.OkCancel;
            return messageBox;
        }
    }
}
