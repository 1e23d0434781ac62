/*
 * Edits the settings of four doors. On load, each row's check box, name, IP text and relay choice
 * are filled from the keys d1 to d4. OK writes the rows back, saves, and closes with OK. Cancel
 * closes the dialog without writing anything.
 */
using System;
using System.Windows.Forms;

namespace Door_Opener
{
    public partial class frmSetting : Form
    {
        private CheckBox[] chkUse;
        private TextBox[] txtName;
        private TextBox[] txtIP;
        private ComboBox[] cmbRelayNo;

        public frmSetting()
        {
            InitializeComponent();
            // Index i in each array is door i+1, so both loops can pick a row's controls and build
            // its setting key from the same index.
            chkUse = new CheckBox[] { chkUse1, chkUse2, chkUse3, chkUse4 };
            txtName = new TextBox[] { txtName1, txtName2, txtName3, txtName4 };
            txtIP = new TextBox[] { txtIP1, txtIP2, txtIP3, txtIP4 };
            cmbRelayNo = new ComboBox[] { cmbRelayNo1, cmbRelayNo2, cmbRelayNo3, cmbRelayNo4 };
        }

        private void frmSetting_Load(object sender, EventArgs e)
        {
            //扉1～4の設定を表示
            for (int i = 0; i < 4; i++)
            {
                // For i = 2 this gives "d3", so the keys read are d3Use, d3Name, d3IP and
                // d3RelayNo. These must match the property names in Settings.
                string d = "d" + (i + 1);
                chkUse[i].Checked = (bool)Properties.Settings.Default[d + "Use"];
                txtName[i].Text = (string)Properties.Settings.Default[d + "Name"];
                txtIP[i].Text = (string)Properties.Settings.Default[d + "IP"];
                cmbRelayNo[i].Text = (string)Properties.Settings.Default[d + "RelayNo"];
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //扉1～4の設定を保存
            for (int i = 0; i < 4; i++)
            {
                string d = "d" + (i + 1);
                Properties.Settings.Default[d + "Use"] = chkUse[i].Checked;
                Properties.Settings.Default[d + "Name"] = txtName[i].Text;
                Properties.Settings.Default[d + "IP"] = txtIP[i].Text;
                Properties.Settings.Default[d + "RelayNo"] = cmbRelayNo[i].Text;
            }
            // Save runs before DialogResult is set, so the values are stored before the caller
            // sees OK.
            Properties.Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
        }
    }
}
