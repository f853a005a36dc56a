namespace ZenveTia
{
    partial class CANFieldDialog
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CANFieldDialog));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.StripBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.StripBtnInit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TabConfig = new System.Windows.Forms.TabControl();
            this.TabStdCANData = new System.Windows.Forms.TabPage();
            this.StdCANField10 = new StdCANField();
            this.StdCANField9 = new StdCANField();
            this.StdCANField8 = new StdCANField();
            this.StdCANField7 = new StdCANField();
            this.StdCANField6 = new StdCANField();
            this.StdCANField5 = new StdCANField();
            this.StdCANField4 = new StdCANField();
            this.StdCANField3 = new StdCANField();
            this.StdCANField2 = new StdCANField();
            this.StdCANField1 = new StdCANField();
            this.doubleBufferTableLayoutPanel2 = new DoubleBufferTableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.TabExtCANData = new System.Windows.Forms.TabPage();
            this.ExtCANField10 = new ExtCANField();
            this.ExtCANField9 = new ExtCANField();
            this.ExtCANField8 = new ExtCANField();
            this.ExtCANField7 = new ExtCANField();
            this.ExtCANField6 = new ExtCANField();
            this.ExtCANField5 = new ExtCANField();
            this.ExtCANField4 = new ExtCANField();
            this.ExtCANField3 = new ExtCANField();
            this.ExtCANField2 = new ExtCANField();
            this.ExtCANField1 = new ExtCANField();
            this.doubleBufferTableLayoutPanel1 = new DoubleBufferTableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.TabConfig.SuspendLayout();
            this.TabStdCANData.SuspendLayout();
            this.doubleBufferTableLayoutPanel2.SuspendLayout();
            this.TabExtCANData.SuspendLayout();
            this.doubleBufferTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripBtnSave,
            this.toolStripSeparator3,
            this.StripBtnInit,
            this.toolStripSeparator4});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // StripBtnSave
            // 
            this.StripBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.StripBtnSave, "StripBtnSave");
            this.StripBtnSave.Name = "StripBtnSave";
            this.StripBtnSave.Click += new System.EventHandler(this.MenuCANDataSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // StripBtnInit
            // 
            this.StripBtnInit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.StripBtnInit, "StripBtnInit");
            this.StripBtnInit.Name = "StripBtnInit";
            this.StripBtnInit.Click += new System.EventHandler(this.MenuCANDataInit_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // TabConfig
            // 
            resources.ApplyResources(this.TabConfig, "TabConfig");
            this.TabConfig.Controls.Add(this.TabStdCANData);
            this.TabConfig.Controls.Add(this.TabExtCANData);
            this.TabConfig.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabConfig.Name = "TabConfig";
            this.TabConfig.SelectedIndex = 0;
            this.TabConfig.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabConfig.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.TabConfig_DrawItem);
            this.TabConfig.SelectedIndexChanged += new System.EventHandler(this.TabConfig_SelectedIndexChanged);
            // 
            // TabStdCANData
            // 
            this.TabStdCANData.BackColor = System.Drawing.SystemColors.Control;
            this.TabStdCANData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TabStdCANData.Controls.Add(this.StdCANField10);
            this.TabStdCANData.Controls.Add(this.StdCANField9);
            this.TabStdCANData.Controls.Add(this.StdCANField8);
            this.TabStdCANData.Controls.Add(this.StdCANField7);
            this.TabStdCANData.Controls.Add(this.StdCANField6);
            this.TabStdCANData.Controls.Add(this.StdCANField5);
            this.TabStdCANData.Controls.Add(this.StdCANField4);
            this.TabStdCANData.Controls.Add(this.StdCANField3);
            this.TabStdCANData.Controls.Add(this.StdCANField2);
            this.TabStdCANData.Controls.Add(this.StdCANField1);
            this.TabStdCANData.Controls.Add(this.doubleBufferTableLayoutPanel2);
            resources.ApplyResources(this.TabStdCANData, "TabStdCANData");
            this.TabStdCANData.Name = "TabStdCANData";
            // 
            // StdCANField10
            // 
            resources.ApplyResources(this.StdCANField10, "StdCANField10");
            this.StdCANField10.Name = "StdCANField10";
            this.StdCANField10.DataSend += new StdCANField.canDataSend(this.StdCANField_DataSend);
            // 
            // StdCANField9
            // 
            resources.ApplyResources(this.StdCANField9, "StdCANField9");
            this.StdCANField9.Name = "StdCANField9";
            this.StdCANField9.DataSend += new StdCANField.canDataSend(this.StdCANField_DataSend);
            // 
            // StdCANField8
            // 
            resources.ApplyResources(this.StdCANField8, "StdCANField8");
            this.StdCANField8.Name = "StdCANField8";
            this.StdCANField8.DataSend += new StdCANField.canDataSend(this.StdCANField_DataSend);
            // 
            // StdCANField7
            // 
            resources.ApplyResources(this.StdCANField7, "StdCANField7");
            this.StdCANField7.Name = "StdCANField7";
            this.StdCANField7.DataSend += new StdCANField.canDataSend(this.StdCANField_DataSend);
            // 
            // StdCANField6
            // 
            resources.ApplyResources(this.StdCANField6, "StdCANField6");
            this.StdCANField6.Name = "StdCANField6";
            this.StdCANField6.DataSend += new StdCANField.canDataSend(this.StdCANField_DataSend);
            // 
            // StdCANField5
            // 
            resources.ApplyResources(this.StdCANField5, "StdCANField5");
            this.StdCANField5.Name = "StdCANField5";
            this.StdCANField5.DataSend += new StdCANField.canDataSend(this.StdCANField_DataSend);
            // 
            // StdCANField4
            // 
            resources.ApplyResources(this.StdCANField4, "StdCANField4");
            this.StdCANField4.Name = "StdCANField4";
            this.StdCANField4.DataSend += new StdCANField.canDataSend(this.StdCANField_DataSend);
            // 
            // StdCANField3
            // 
            resources.ApplyResources(this.StdCANField3, "StdCANField3");
            this.StdCANField3.Name = "StdCANField3";
            this.StdCANField3.DataSend += new StdCANField.canDataSend(this.StdCANField_DataSend);
            // 
            // StdCANField2
            // 
            resources.ApplyResources(this.StdCANField2, "StdCANField2");
            this.StdCANField2.Name = "StdCANField2";
            this.StdCANField2.DataSend += new StdCANField.canDataSend(this.StdCANField_DataSend);
            // 
            // StdCANField1
            // 
            resources.ApplyResources(this.StdCANField1, "StdCANField1");
            this.StdCANField1.Name = "StdCANField1";
            this.StdCANField1.DataSend += new StdCANField.canDataSend(this.StdCANField_DataSend);
            // 
            // doubleBufferTableLayoutPanel2
            // 
            this.doubleBufferTableLayoutPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.doubleBufferTableLayoutPanel2, "doubleBufferTableLayoutPanel2");
            this.doubleBufferTableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.doubleBufferTableLayoutPanel2.Controls.Add(this.label12, 7, 0);
            this.doubleBufferTableLayoutPanel2.Controls.Add(this.label13, 6, 0);
            this.doubleBufferTableLayoutPanel2.Controls.Add(this.label14, 5, 0);
            this.doubleBufferTableLayoutPanel2.Controls.Add(this.label15, 4, 0);
            this.doubleBufferTableLayoutPanel2.Controls.Add(this.label16, 3, 0);
            this.doubleBufferTableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.doubleBufferTableLayoutPanel2.Controls.Add(this.label18, 1, 0);
            this.doubleBufferTableLayoutPanel2.Controls.Add(this.label19, 0, 0);
            this.doubleBufferTableLayoutPanel2.Name = "doubleBufferTableLayoutPanel2";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Name = "label1";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Name = "label12";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Name = "label13";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Name = "label14";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Name = "label15";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Name = "label16";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Name = "label17";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label18, "label18");
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Name = "label18";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.LightCyan;
            resources.ApplyResources(this.label19, "label19");
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Name = "label19";
            // 
            // TabExtCANData
            // 
            this.TabExtCANData.BackColor = System.Drawing.SystemColors.Control;
            this.TabExtCANData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TabExtCANData.Controls.Add(this.ExtCANField10);
            this.TabExtCANData.Controls.Add(this.ExtCANField9);
            this.TabExtCANData.Controls.Add(this.ExtCANField8);
            this.TabExtCANData.Controls.Add(this.ExtCANField7);
            this.TabExtCANData.Controls.Add(this.ExtCANField6);
            this.TabExtCANData.Controls.Add(this.ExtCANField5);
            this.TabExtCANData.Controls.Add(this.ExtCANField4);
            this.TabExtCANData.Controls.Add(this.ExtCANField3);
            this.TabExtCANData.Controls.Add(this.ExtCANField2);
            this.TabExtCANData.Controls.Add(this.ExtCANField1);
            this.TabExtCANData.Controls.Add(this.doubleBufferTableLayoutPanel1);
            resources.ApplyResources(this.TabExtCANData, "TabExtCANData");
            this.TabExtCANData.Name = "TabExtCANData";
            // 
            // ExtCANField10
            // 
            resources.ApplyResources(this.ExtCANField10, "ExtCANField10");
            this.ExtCANField10.Name = "ExtCANField10";
            this.ExtCANField10.DataSend += new ExtCANField.canDataSend(this.ExtCANField_DataSend);
            // 
            // ExtCANField9
            // 
            resources.ApplyResources(this.ExtCANField9, "ExtCANField9");
            this.ExtCANField9.Name = "ExtCANField9";
            this.ExtCANField9.DataSend += new ExtCANField.canDataSend(this.ExtCANField_DataSend);
            // 
            // ExtCANField8
            // 
            resources.ApplyResources(this.ExtCANField8, "ExtCANField8");
            this.ExtCANField8.Name = "ExtCANField8";
            this.ExtCANField8.DataSend += new ExtCANField.canDataSend(this.ExtCANField_DataSend);
            // 
            // ExtCANField7
            // 
            resources.ApplyResources(this.ExtCANField7, "ExtCANField7");
            this.ExtCANField7.Name = "ExtCANField7";
            this.ExtCANField7.DataSend += new ExtCANField.canDataSend(this.ExtCANField_DataSend);
            // 
            // ExtCANField6
            // 
            resources.ApplyResources(this.ExtCANField6, "ExtCANField6");
            this.ExtCANField6.Name = "ExtCANField6";
            this.ExtCANField6.DataSend += new ExtCANField.canDataSend(this.ExtCANField_DataSend);
            // 
            // ExtCANField5
            // 
            resources.ApplyResources(this.ExtCANField5, "ExtCANField5");
            this.ExtCANField5.Name = "ExtCANField5";
            this.ExtCANField5.DataSend += new ExtCANField.canDataSend(this.ExtCANField_DataSend);
            // 
            // ExtCANField4
            // 
            resources.ApplyResources(this.ExtCANField4, "ExtCANField4");
            this.ExtCANField4.Name = "ExtCANField4";
            this.ExtCANField4.DataSend += new ExtCANField.canDataSend(this.ExtCANField_DataSend);
            // 
            // ExtCANField3
            // 
            resources.ApplyResources(this.ExtCANField3, "ExtCANField3");
            this.ExtCANField3.Name = "ExtCANField3";
            this.ExtCANField3.DataSend += new ExtCANField.canDataSend(this.ExtCANField_DataSend);
            // 
            // ExtCANField2
            // 
            resources.ApplyResources(this.ExtCANField2, "ExtCANField2");
            this.ExtCANField2.Name = "ExtCANField2";
            this.ExtCANField2.DataSend += new ExtCANField.canDataSend(this.ExtCANField_DataSend);
            // 
            // ExtCANField1
            // 
            resources.ApplyResources(this.ExtCANField1, "ExtCANField1");
            this.ExtCANField1.Name = "ExtCANField1";
            this.ExtCANField1.DataSend += new ExtCANField.canDataSend(this.ExtCANField_DataSend);
            // 
            // doubleBufferTableLayoutPanel1
            // 
            this.doubleBufferTableLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.doubleBufferTableLayoutPanel1, "doubleBufferTableLayoutPanel1");
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label4, 7, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label5, 6, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label6, 5, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label7, 4, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label8, 3, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label9, 2, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label10, 1, 0);
            this.doubleBufferTableLayoutPanel1.Controls.Add(this.label11, 0, 0);
            this.doubleBufferTableLayoutPanel1.Name = "doubleBufferTableLayoutPanel1";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Name = "label7";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Name = "label9";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.LightCyan;
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Name = "label11";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Lime;
            this.label2.Name = "label2";
            // 
            // CANFieldDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.TabConfig);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CANFieldDialog";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CANFieldDialog_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.TabConfig.ResumeLayout(false);
            this.TabStdCANData.ResumeLayout(false);
            this.doubleBufferTableLayoutPanel2.ResumeLayout(false);
            this.TabExtCANData.ResumeLayout(false);
            this.doubleBufferTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton StripBtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton StripBtnInit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.TabControl TabConfig;
        private System.Windows.Forms.TabPage TabStdCANData;
        private System.Windows.Forms.TabPage TabExtCANData;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
        private StdCANField StdCANField10;
        private StdCANField StdCANField9;
        private StdCANField StdCANField8;
        private StdCANField StdCANField7;
        private StdCANField StdCANField6;
        private StdCANField StdCANField5;
        private StdCANField StdCANField4;
        private StdCANField StdCANField3;
        private StdCANField StdCANField2;
        private StdCANField StdCANField1;
        private DoubleBufferTableLayoutPanel doubleBufferTableLayoutPanel2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private ExtCANField ExtCANField10;
        private ExtCANField ExtCANField9;
        private ExtCANField ExtCANField8;
        private ExtCANField ExtCANField7;
        private ExtCANField ExtCANField6;
        private ExtCANField ExtCANField5;
        private ExtCANField ExtCANField4;
        private ExtCANField ExtCANField3;
        private ExtCANField ExtCANField2;
        private ExtCANField ExtCANField1;
        private DoubleBufferTableLayoutPanel doubleBufferTableLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
    }
}
