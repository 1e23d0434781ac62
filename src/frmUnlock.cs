/*
 * Asks for a password. The dialog closes with OK only on an exact match with the stored setting; a
 * wrong entry shows a message and keeps the dialog open.
 */
using System;
using System.Windows.Forms;

namespace Door_Opener
{
    public partial class frmUnlock : Form
    {
        public frmUnlock()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //設定のパスワードと一致したときだけ閉じる
            if (txtPassword.Text == Properties.Settings.Default.password)
                this.DialogResult = DialogResult.OK;
            else
                MessageBox.Show("パスワードが違います。");
        }
    }
}
