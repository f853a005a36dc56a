/*
 * Collects a CAN frame in nine hex text boxes, an ID and eight data bytes, which all share one set
 * of focus, key and mouse handlers. Confirming a box with Enter, or leaving it, checks its text,
 * pads it and moves focus on by tab order, ending on Send. Send parses every box and raises
 * DataSend. The same comma-separated line format is used to fill the boxes and to read them back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IMUTermResources;

namespace ZenveTia
{
    public class ExtCANField : UserControl
    {
        public delegate void canDataSend(uint id, byte[] data);

        /// <summary>
        /// The constructor replaces this with the nine boxes in tab order: index 0 is the ID, and
        /// indexes 1 to 8 are data bytes 0 to 7.
        /// </summary>
        private readonly TextBox[] TxtData = new TextBox[8];

        private readonly IMUTermResources.IMUTermCulture Resources = FrmMain.imuTermCulture;

        /// <summary>
        /// Set once Enter has checked a box, so the Leave raised by the focus move that follows
        /// does not check it again. Any other key clears it.
        /// </summary>
        private bool IsInput;

        /// <summary>
        /// Holds the TabIndex of the focused box, and the code relies on that value being the box's
        /// position in TxtData.
        /// </summary>
        private int CurrentIndex;

        private IContainer components;

        private DoubleBufferTableLayoutPanel PnlCanField;

        private Button BtnSend;

        private TextBox TxtDATA0;

        private TextBox TxtDATA7;

        private TextBox TxtDATA6;

        private TextBox TxtDATA5;

        private TextBox TxtDATA4;

        private TextBox TxtDATA3;

        private TextBox TxtDATA2;

        private TextBox TxtDATA1;

        private TextBox TxtID;

        public event canDataSend DataSend;

        public ExtCANField()
        {
            InitializeComponent();
            TxtData = new TextBox[] { TxtID, TxtDATA0, TxtDATA1, TxtDATA2, TxtDATA3, TxtDATA4, TxtDATA5, TxtDATA6, TxtDATA7 };
        }

        private void Txt_MouseDown(object sender, MouseEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void Txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                CheckCANInputData(txt);
            }
            else
            {
                IsInput = false;
            }
        }

        private void Txt_Enter(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            CurrentIndex = txt.TabIndex;
        }

        private void Txt_Leave(object sender, EventArgs e)
        {
            if (!IsInput)
            {
                CheckCANInputData((TextBox)sender);
            }
        }

        /// <summary>
        /// Index 0 is padded to eight hex digits and the others to two: for example, "1A" in the ID
        /// becomes "0000001A" and "f" becomes "0F". Valid input moves focus to the next box, or to
        /// Send after the last one. Invalid input, not hex or longer than the box holds, shows a
        /// warning and keeps focus in the box.
        /// </summary>
        private void CheckCANInputData(TextBox txt)
        {
            if (CurrentIndex <= 8)
            {
                if (Tool.IsHexString(txt.Text) && txt.TextLength <= txt.MaxLength)
                {
                    IsInput = true;
                    if (txt.TabIndex == 0)
                    {
                        uint id = Convert.ToUInt32(txt.Text, 16);
                        txt.Text = id.ToString("X8");
                    }
                    else
                    {
                        byte dataByte = Convert.ToByte(txt.Text, 16);
                        txt.Text = dataByte.ToString("X2");
                    }
                    if (CurrentIndex == 8)
                    {
                        BtnSend.Focus();
                        return;
                    }
                    int nextIndex = ++CurrentIndex;
                    TxtData[nextIndex].Focus();
                }
                else
                {
                    CustomMessageBox.Show(this, Resources.Iresx.ExCAN_InvalidInputData, Resources.Iresx.ExCAN_EnterDatatoSend, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt.SelectAll();
                    txt.Focus();
                }
            }
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Boxes 1 to 8 fill slots 0 to 7. Any text that fails to parse goes to the catch,
                // which warns instead of raising the event.
                byte[] array = new byte[8];
                uint id = Convert.ToUInt32(TxtID.Text, 16);
                for (int i = 1; i < TxtData.Length; i++)
                {
                    array[i - 1] = Convert.ToByte(TxtData[i].Text, 16);
                }
                this.DataSend?.Invoke(id, array);
            }
            catch
            {
                CustomMessageBox.Show(this, Resources.Iresx.ExCAN_InvalidInputData + Environment.NewLine + Resources.Iresx.ExCAN_Send_NG, Resources.Iresx.ExCAN_Send, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Items go to the boxes in order, ID first, without any hex check or padding, and the line
        /// must hold at most nine items.
        /// </summary>
        public void SetCANField(string strline)
        {
            string[] array = strline.Split(',');
            for (int i = 0; i < array.Length; i++)
            {
                TxtData[i].Text = array[i];
            }
        }

        public void InitCANField()
        {
            TxtID.Text = "00000000";
            TxtDATA0.Text = "00";
            TxtDATA1.Text = "00";
            TxtDATA2.Text = "00";
            TxtDATA3.Text = "00";
            TxtDATA4.Text = "00";
            TxtDATA5.Text = "00";
            TxtDATA6.Text = "00";
            TxtDATA7.Text = "00";
        }

        /// <summary>
        /// Builds the line that SetCANField reads, for example "00000000,00,00,00,00,00,00,00,00"
        /// after InitCANField.
        /// </summary>
        public string GetCANField()
        {
            return TxtID.Text + "," + TxtDATA0.Text + "," + TxtDATA1.Text + "," + TxtDATA2.Text + "," + TxtDATA3.Text + "," + TxtDATA4.Text + "," + TxtDATA5.Text + "," + TxtDATA6.Text + "," + TxtDATA7.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the ID in column 0, the data bytes in columns 1 to 8 and Send in column 9. Every
        /// box is wired to the same four handlers, which tell the boxes apart by sender.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenveTia.ExtCANField));
            this.PnlCanField = new ZenveTia.DoubleBufferTableLayoutPanel();
            this.TxtDATA7 = new System.Windows.Forms.TextBox();
            this.TxtDATA6 = new System.Windows.Forms.TextBox();
            this.TxtDATA5 = new System.Windows.Forms.TextBox();
            this.TxtDATA4 = new System.Windows.Forms.TextBox();
            this.TxtDATA3 = new System.Windows.Forms.TextBox();
            this.TxtDATA2 = new System.Windows.Forms.TextBox();
            this.TxtDATA1 = new System.Windows.Forms.TextBox();
            this.TxtID = new System.Windows.Forms.TextBox();
            this.BtnSend = new System.Windows.Forms.Button();
            this.TxtDATA0 = new System.Windows.Forms.TextBox();
            this.PnlCanField.SuspendLayout();
            this.SuspendLayout();
            this.PnlCanField.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.PnlCanField, "PnlCanField");
            this.PnlCanField.Controls.Add(this.TxtDATA7, 8, 0);
            this.PnlCanField.Controls.Add(this.TxtDATA6, 7, 0);
            this.PnlCanField.Controls.Add(this.TxtDATA5, 6, 0);
            this.PnlCanField.Controls.Add(this.TxtDATA4, 5, 0);
            this.PnlCanField.Controls.Add(this.TxtDATA3, 4, 0);
            this.PnlCanField.Controls.Add(this.TxtDATA2, 3, 0);
            this.PnlCanField.Controls.Add(this.TxtDATA1, 2, 0);
            this.PnlCanField.Controls.Add(this.TxtID, 0, 0);
            this.PnlCanField.Controls.Add(this.BtnSend, 9, 0);
            this.PnlCanField.Controls.Add(this.TxtDATA0, 1, 0);
            this.PnlCanField.Name = "PnlCanField";
            this.TxtDATA7.BackColor = System.Drawing.Color.White;
            this.TxtDATA7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA7, "TxtDATA7");
            this.TxtDATA7.Name = "TxtDATA7";
            this.TxtDATA7.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA7.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            this.TxtDATA6.BackColor = System.Drawing.Color.White;
            this.TxtDATA6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA6, "TxtDATA6");
            this.TxtDATA6.Name = "TxtDATA6";
            this.TxtDATA6.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA6.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            this.TxtDATA5.BackColor = System.Drawing.Color.White;
            this.TxtDATA5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA5, "TxtDATA5");
            this.TxtDATA5.Name = "TxtDATA5";
            this.TxtDATA5.Tag = "";
            this.TxtDATA5.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA5.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            this.TxtDATA4.BackColor = System.Drawing.Color.White;
            this.TxtDATA4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA4, "TxtDATA4");
            this.TxtDATA4.Name = "TxtDATA4";
            this.TxtDATA4.Tag = "";
            this.TxtDATA4.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA4.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            this.TxtDATA3.BackColor = System.Drawing.Color.White;
            this.TxtDATA3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA3, "TxtDATA3");
            this.TxtDATA3.Name = "TxtDATA3";
            this.TxtDATA3.Tag = "";
            this.TxtDATA3.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA3.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            this.TxtDATA2.BackColor = System.Drawing.Color.White;
            this.TxtDATA2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA2, "TxtDATA2");
            this.TxtDATA2.Name = "TxtDATA2";
            this.TxtDATA2.Tag = "";
            this.TxtDATA2.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA2.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            this.TxtDATA1.BackColor = System.Drawing.Color.White;
            this.TxtDATA1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA1, "TxtDATA1");
            this.TxtDATA1.Name = "TxtDATA1";
            this.TxtDATA1.Tag = "";
            this.TxtDATA1.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA1.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            this.TxtID.BackColor = System.Drawing.Color.White;
            this.TxtID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtID, "TxtID");
            this.TxtID.Name = "TxtID";
            this.TxtID.Tag = "";
            this.TxtID.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtID.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            resources.ApplyResources(this.BtnSend, "BtnSend");
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.UseVisualStyleBackColor = true;
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click);
            this.TxtDATA0.BackColor = System.Drawing.Color.White;
            this.TxtDATA0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA0, "TxtDATA0");
            this.TxtDATA0.Name = "TxtDATA0";
            this.TxtDATA0.Tag = "";
            this.TxtDATA0.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA0.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PnlCanField);
            this.Name = "ExtCANField";
            this.PnlCanField.ResumeLayout(false);
            this.PnlCanField.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
