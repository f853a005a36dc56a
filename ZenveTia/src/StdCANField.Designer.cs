using System.ComponentModel;
using System.Windows.Forms;

namespace ZenveTia
{
    public partial class StdCANField
    {
        #region Events
        public delegate void canDataSend(uint id, byte[] data);
        public event canDataSend DataSend;
        #endregion 

        #region Private Fields
        private IContainer components = null;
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
        #endregion

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード
       
        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StdCANField));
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
            // 
            // PnlCanField
            // 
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
            // 
            // TxtDATA7
            // 
            this.TxtDATA7.BackColor = System.Drawing.Color.White;
            this.TxtDATA7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA7, "TxtDATA7");
            this.TxtDATA7.Name = "TxtDATA7";
            this.TxtDATA7.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA7.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            // 
            // TxtDATA6
            // 
            this.TxtDATA6.BackColor = System.Drawing.Color.White;
            this.TxtDATA6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA6, "TxtDATA6");
            this.TxtDATA6.Name = "TxtDATA6";
            this.TxtDATA6.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA6.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            // 
            // TxtDATA5
            // 
            this.TxtDATA5.BackColor = System.Drawing.Color.White;
            this.TxtDATA5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA5, "TxtDATA5");
            this.TxtDATA5.Name = "TxtDATA5";
            this.TxtDATA5.Tag = "";
            this.TxtDATA5.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA5.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            // 
            // TxtDATA4
            // 
            this.TxtDATA4.BackColor = System.Drawing.Color.White;
            this.TxtDATA4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA4, "TxtDATA4");
            this.TxtDATA4.Name = "TxtDATA4";
            this.TxtDATA4.Tag = "";
            this.TxtDATA4.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA4.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            // 
            // TxtDATA3
            // 
            this.TxtDATA3.BackColor = System.Drawing.Color.White;
            this.TxtDATA3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA3, "TxtDATA3");
            this.TxtDATA3.Name = "TxtDATA3";
            this.TxtDATA3.Tag = "";
            this.TxtDATA3.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA3.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            // 
            // TxtDATA2
            // 
            this.TxtDATA2.BackColor = System.Drawing.Color.White;
            this.TxtDATA2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA2, "TxtDATA2");
            this.TxtDATA2.Name = "TxtDATA2";
            this.TxtDATA2.Tag = "";
            this.TxtDATA2.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA2.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            // 
            // TxtDATA1
            // 
            this.TxtDATA1.BackColor = System.Drawing.Color.White;
            this.TxtDATA1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA1, "TxtDATA1");
            this.TxtDATA1.Name = "TxtDATA1";
            this.TxtDATA1.Tag = "";
            this.TxtDATA1.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA1.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            // 
            // TxtID
            // 
            this.TxtID.BackColor = System.Drawing.Color.White;
            this.TxtID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtID, "TxtID");
            this.TxtID.Name = "TxtID";
            this.TxtID.Tag = "";
            this.TxtID.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtID.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            // 
            // BtnSend
            // 
            resources.ApplyResources(this.BtnSend, "BtnSend");
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.UseVisualStyleBackColor = true;
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // TxtDATA0
            // 
            this.TxtDATA0.BackColor = System.Drawing.Color.White;
            this.TxtDATA0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDATA0, "TxtDATA0");
            this.TxtDATA0.Name = "TxtDATA0";
            this.TxtDATA0.Tag = "";
            this.TxtDATA0.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDATA0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_KeyPress);
            this.TxtDATA0.Leave += new System.EventHandler(this.Txt_Leave);
            this.TxtDATA0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Txt_MouseDown);
            // 
            // StdCANField
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PnlCanField);
            this.Name = "StdCANField";
            this.PnlCanField.ResumeLayout(false);
            this.PnlCanField.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
