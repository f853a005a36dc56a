/*
 * Checks and formats one CAN frame entry, an identifier plus eight data bytes, and hands it to
 * subscribers. The Enter, Leave and KeyPress handlers share CurrentIndex and IsInput to check each
 * box and move focus along TxtData toward the send button. BtnSend_Click parses all boxes into an
 * id and a byte array and raises DataSend, while GetCANField and SetCANField turn the boxes into a
 * comma-separated line and back.
 */
using System;
using System.Windows.Forms;
using IMUTermResources;

namespace ZenveTia
{
    public partial class StdCANField : UserControl
    {
        #region Private Fields

        /// <summary>
        /// True once the focused box has been checked and reformatted; any other keystroke clears
        /// it, so Leave rechecks only edited text and does not repeat a check already made on
        /// Return.
        /// </summary>
        private bool IsInput;
        private readonly TextBox[] TxtData = new TextBox[8];
        /// <summary>
        /// Set from the focused box's TabIndex and used as its TxtData index, so tab order must
        /// match array order: ID at 0 and data bytes at 1 to 8.
        /// </summary>
        private int CurrentIndex;

        private readonly IMUTermCulture Resources = FrmMain.imuTermCulture;

        #endregion

        public StdCANField()
        {
            this.InitializeComponent();
            // Replaces the eight-slot initializer with nine boxes; slot 0 holds the identifier.
            TxtData = new TextBox[] { this.TxtID,this.TxtDATA0,this.TxtDATA1,this.TxtDATA2,this.TxtDATA3,this.TxtDATA4,this.TxtDATA5,this.TxtDATA6,this.TxtDATA7 };
        }

        #region Event on GUI
        private void Txt_MouseDown(object sender, MouseEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyChar == (char)Keys.Return)
            {
                this.CheckCANInputData(txt);
                return;
            }
            this.IsInput = false;
        }

        private void Txt_Enter(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            this.CurrentIndex = txt.TabIndex;
        }

        private void Txt_Leave(object sender, EventArgs e)
        {
            if (!this.IsInput)
            {
                this.CheckCANInputData((TextBox)sender);
            }
        }

        private void CheckCANInputData(TextBox txt)
        {
            if (this.CurrentIndex <= 8)
            {
                if (Tool.IsHexString(txt.Text) && txt.TextLength <= txt.MaxLength)
                {
                    this.IsInput = true;

                    if (txt.TabIndex == 0)
                    {
                        uint id = Convert.ToUInt32(txt.Text, 16);
                        // Pads the identifier to four hex digits, e.g. "1a" becomes "001A".
                        txt.Text = id.ToString("X4");
                    }
                    else
                    {
                        byte dataByte = Convert.ToByte(txt.Text, 16);
                        // Data bytes become two digits, e.g. "f" becomes "0F".
                        txt.Text = dataByte.ToString("X2");
                    }

                    if (this.CurrentIndex == 8)
                    {
                        this.BtnSend.Focus();
                        return;
                    }

                    this.TxtData[++this.CurrentIndex].Focus();
                    return;
                }

                // On bad text, not hex or longer than the box holds, the message is shown and focus
                // stays in the same box with its text selected.
                CustomMessageBox.Show(this, Resources.Iresx.ExCAN_InvalidInputData, Resources.Iresx.ExCAN_EnterDatatoSend, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt.SelectAll();
                txt.Focus();
            }
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] data = new byte[8];
                uint id = Convert.ToUInt32(this.TxtID.Text, 16);
                // Slots 1 to 8 fill data[0] to data[7]; any parse failure jumps to the catch, so
                // DataSend is not raised.
                for (int i = 1; i < this.TxtData.Length; i++)
                {
                    data[i - 1] = Convert.ToByte(this.TxtData[i].Text, 16);
                }

                DataSend?.Invoke(id, data);
            }
            catch
            {
                CustomMessageBox.Show(this, Resources.Iresx.ExCAN_InvalidInputData + Environment.NewLine + Resources.Iresx.ExCAN_Send_NG, Resources.Iresx.ExCAN_Send, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region Public Methods

        public void SetCANField(string strline)
        {
            // Fields fill the boxes in TxtData order, ID first; with fewer than nine fields the
            // later boxes keep their text, and nothing is checked or reformatted.
            string[] array = strline.Split(new char[] {','});
            for (int i = 0; i < array.Length; i++)
            {
                this.TxtData[i].Text = array[i];
            }
        }

        public void InitCANField()
        {
            this.TxtID.Text = "0000";
            this.TxtDATA0.Text = "00";
            this.TxtDATA1.Text = "00";
            this.TxtDATA2.Text = "00";
            this.TxtDATA3.Text = "00";
            this.TxtDATA4.Text = "00";
            this.TxtDATA5.Text = "00";
            this.TxtDATA6.Text = "00";
            this.TxtDATA7.Text = "00";
        }

        public string GetCANField()
        {
            // Uses the same comma order that SetCANField reads, e.g.
            // "0000,00,00,00,00,00,00,00,00" after InitCANField.
            return this.TxtID.Text + "," + this.TxtDATA0.Text + "," + this.TxtDATA1.Text + "," + this.TxtDATA2.Text + "," + this.TxtDATA3.Text + "," + this.TxtDATA4.Text + "," + this.TxtDATA5.Text + "," + this.TxtDATA6.Text + "," + this.TxtDATA7.Text;
        }
        #endregion
    }
}
