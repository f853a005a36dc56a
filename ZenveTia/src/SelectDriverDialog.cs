/*
 * Builds the adapter choice form entirely in code, adding one radio button only for each adapter
 * type whose flag is true, in the fixed order Vector, Kvaser, Lawicel (the serial flag), PEAK, and
 * checking the first one. Each button carries its CANUSBType in Tag, and the group and form
 * heights grow with the button count. The OK click copies the checked button's type into
 * canusbtype before the dialog closes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZenveTia
{
    /// <summary>
    /// 複数のUSB-CAN変換アダプタが見つかったときに使用するものを選ぶダイアログ
    /// 見つかった種類だけを選択肢にし、OKで選ばれた種類をcanusbtypeに入れる。
    /// キャンセル時はCANUSBType.None。
    /// </summary>
    public class SelectDriverDialog : Form
    {
        /// <summary>
        /// Closing with Escape or the title bar box also leaves None, because only BtnOK_Click
        /// assigns it.
        /// </summary>
        public CANUSBType canusbtype = CANUSBType.None;

        /// <summary>
        /// The order of this list sets each button's vertical position, because AddDriver reads
        /// Count before adding.
        /// </summary>
        private readonly List<RadioButton> RdoDrivers = new List<RadioButton>();

        public SelectDriverDialog(bool vector, bool kvaser, bool serial, bool peak)
        {
            var grpDriver = new GroupBox();
            var btnOK = new Button();
            var btnCancel = new Button();

            SuspendLayout();

            if (vector) AddDriver(grpDriver, "Vector", CANUSBType.Vector);
            if (kvaser) AddDriver(grpDriver, "Kvaser", CANUSBType.Kvaser);
            if (serial) AddDriver(grpDriver, "Lawicel", CANUSBType.Lawicel);
            if (peak) AddDriver(grpDriver, "PEAK", CANUSBType.Peak);

            if (RdoDrivers.Count > 0)
            {
                RdoDrivers[0].Checked = true;
            }

            grpDriver.Location = new Point(12, 8);
            // 26 px per button plus margins: with three types the height is 24 + 3 * 26 = 102.
            grpDriver.Size = new Size(216, 24 + RdoDrivers.Count * 26);
            grpDriver.Text = "CAN USB";

            // The buttons sit 12 px below the group, and ClientSize adds 38 px to y for their 26
            // px height and a margin.
            int y = grpDriver.Bottom + 12;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(40, y);
            btnOK.Size = new Size(76, 26);
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            // With no type found no button is checked, so OK is disabled and canusbtype stays
            // None.
            btnOK.Enabled = RdoDrivers.Count > 0;
            btnOK.Click += BtnOK_Click;

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(124, y);
            btnCancel.Size = new Size(76, 26);
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;

            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(240, y + 38);
            Controls.Add(grpDriver);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CAN USB";

            ResumeLayout(false);
        }

        private void AddDriver(GroupBox grp, string text, CANUSBType type)
        {
            var rdo = new RadioButton();
            rdo.AutoSize = true;
            // The first button is at y 22 in the group and each later one 26 px lower, matching
            // the group height formula.
            rdo.Location = new Point(16, 22 + RdoDrivers.Count * 26);
            rdo.Tag = type;
            rdo.Text = text;
            grp.Controls.Add(rdo);
            RdoDrivers.Add(rdo);
        }

        private void BtnOK_Click(object sender, System.EventArgs e)
        {
            // Resetting first leaves None if no button happens to be checked.
            canusbtype = CANUSBType.None;
            foreach (RadioButton rdo in RdoDrivers)
            {
                if (rdo.Checked)
                {
                    canusbtype = (CANUSBType)rdo.Tag;
                }
            }
        }
    }
}
