/*
 * Keeps ten standard-ID and ten extended-ID preset fields and stores each group as a
 * newline-separated string in the user settings. On load, an empty settings string is filled from
 * the fields' current contents; any other string is parsed back into the fields. A field's send
 * request reaches subscribers of datasendclick only when the global CANFormatEXT setting matches
 * that field's group. Save and reset act only on the group whose tab is selected, which is tracked
 * in SelectCANFormat.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IMUTermResources;

namespace ZenveTia
{
    public partial class CANFieldDialog : Form
    {
        #region フィールド : Field
        /// <summary>
        /// The values are cast straight from the tab index, so Standard must stay 0 and Extensions
        /// 1, matching the order of the tab pages.
        /// </summary>
        private enum CAN_FORMAT
        {
            Standard,
            Extensions,
        };

        /// <summary>
        /// This starts at its default, Standard. That matches the designer's initial SelectedIndex
        /// of 0, because SelectedIndexChanged does not fire for that initial selection.
        /// </summary>
        private CAN_FORMAT SelectCANFormat;

        /// <summary>
        /// These ten-element placeholders are replaced in the constructor, which readonly allows.
        /// Their length bounds every save and reset loop.
        /// </summary>
        private readonly StdCANField[] stdcanfield = new StdCANField[10];
        private readonly ExtCANField[] extcanfield = new ExtCANField[10];

        private readonly IMUTermCulture Resources = FrmMain.imuTermCulture;

        /// <summary>
        /// Subscribers do the actual sending. The event is raised only after the format check in
        /// the DataSend handlers.
        /// </summary>
        public delegate void DataSendClick(uint id, byte[] data);
        public event DataSendClick datasendclick;
        #endregion

        public CANFieldDialog()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because the designer fields are null
            // before it runs. Array index 0 holds field 1, and this order is also the line order
            // in the settings string.
            stdcanfield = new StdCANField[] { StdCANField1, StdCANField2, StdCANField3, StdCANField4, StdCANField5, StdCANField6, StdCANField7, StdCANField8, StdCANField9, StdCANField10 };
            extcanfield = new ExtCANField[] { ExtCANField1, ExtCANField2, ExtCANField3, ExtCANField4, ExtCANField5, ExtCANField6, ExtCANField7, ExtCANField8, ExtCANField9, ExtCANField10 };
        }

        private void CANFieldDialog_Load(object sender, EventArgs e)
        {
            /* 標準CANボタンプロパティーの初期値ファイル作成 */
            if (Properties.Settings.Default.StdCANField == string.Empty)
            {
                // Filling the empty setting from the fields' current contents means the next load
                // parses the string instead. Nothing is written to disk here.
                SetAllStdCANDataProperties();
            }
            else
            {
                GetAllStdCANDataProperties();
            }

            /* 拡張CANボタンプロパティーの初期値ファイル作成 */
            if (Properties.Settings.Default.ExtCANField == string.Empty)
            {
                SetAllExtCANDataProperties();
            }
            else
            {
                GetAllExtCANDataProperties();
            }
        }

        private void StdCANField_DataSend(uint id, byte[] data)
        {
            // When CANFormatEXT is false the bus is in standard-ID mode, so a standard preset may
            // go out.
            if (!Properties.Settings.Default.CANFormatEXT)
            {
                // If nothing has subscribed, the frame is silently dropped and no warning is
                // shown.
                datasendclick?.Invoke(id, data);
            }
            else
            {
                CustomMessageBox.Show(this, Resources.Iresx.CANDlg_CurrentEXTFormat, Resources.Iresx.ExCAN_Send, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ExtCANField_DataSend(uint id, byte[] data)
        {
            // This is the mirror of the standard check: extended presets go out only while
            // CANFormatEXT is true.
            if (Properties.Settings.Default.CANFormatEXT)
            {
                datasendclick?.Invoke(id, data);
            }
            else
            {
                CustomMessageBox.Show(this, Resources.Iresx.CANDlg_CurrentSTDFormat, Resources.Iresx.ExCAN_Send, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /****************************************************************************/
        /*
        /*  機　　能： CANフィールドの保存をクリックイベント
        /*  引　　数： void
        /*  戻り値　： void
        /*
        /****************************************************************************/
        private void MenuCANDataSave_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes.
            if (DialogResult.Yes == CustomMessageBox.Show(this, Resources.Iresx.CANDlg_SaveCAN + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.CANDlg_Save, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // Only the selected tab's group is rebuilt. The other group's setting string keeps
                // its in-memory value, which Save below also writes.
                if (SelectCANFormat == CAN_FORMAT.Standard)
                {
                    SetAllStdCANDataProperties();
                }
                else if (SelectCANFormat == CAN_FORMAT.Extensions)
                {
                    SetAllExtCANDataProperties();
                }

                // This persists all user settings, not just the group rebuilt above.
                Properties.Settings.Default.Save();
                CustomMessageBox.Show(this, Resources.Iresx.CANDlg_Saveed, Resources.Iresx.CANDlg_Save, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /****************************************************************************/
        /*
        /*  機　　能： CANフィールドのリセットをクリックイベント
        /*  引　　数： void
        /*  戻り値　： void
        /*
        /****************************************************************************/
        private void MenuCANDataInit_Click(object sender, EventArgs e)
        {
            // The reset also needs a Yes and applies only to the selected tab's group.
            if (DialogResult.Yes == CustomMessageBox.Show(this, Resources.Iresx.CANDlg_ResetAllCAN + Environment.NewLine + Resources.Iresx.CANDlg_OK, Resources.Iresx.CANDlg_Reset, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                if (SelectCANFormat == CAN_FORMAT.Standard)
                {
                    for (int i = 0; i < stdcanfield.Length; i++)
                    {
                        // Each field resets its own contents through InitCANField.
                        stdcanfield[i].InitCANField();
                    }

                    // An empty string makes the next Load rebuild the setting from the fields
                    // instead of parsing it. This method does not call Settings.Save itself.
                    Properties.Settings.Default.StdCANField = string.Empty;
                }
                else if (SelectCANFormat == CAN_FORMAT.Extensions)
                {
                    for (int i = 0; i < extcanfield.Length; i++)
                    {
                        extcanfield[i].InitCANField();
                    }

                    Properties.Settings.Default.ExtCANField = string.Empty;
                }
                CustomMessageBox.Show(this, Resources.Iresx.CANDlg_AllCANTrans, Resources.Iresx.CANDlg_Reset, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /****************************************************************************/
        /*
        /*  機　　能： 標準CANボタンプロパティーの取り出し
        /*  引　　数： void
        /*  戻り値　： void
        /*
        /****************************************************************************/
        private void GetAllStdCANDataProperties()
        {
            // Replacing CRLF and lone CR with LF lets the string split the same way whatever line
            // endings it holds. TrimEnd drops the newline that the builder appends after the last
            // field, so "a\r\nb\r\n" becomes "a\nb" and splits into two entries. Empty last lines
            // are trimmed as well.
            string[] InitCANProperty = Properties.Settings.Default.StdCANField.Replace("\r\n", "\n").Replace('\r', '\n').TrimEnd('\n').Split('\n');

            // The loop runs once per stored line. If there are fewer than ten lines, the remaining
            // fields keep their current contents.
            for (int i = 0; i < InitCANProperty.Length; i++)
            {
                // Line i is handed to field i, the same pairing the builder uses when writing.
                stdcanfield[i].SetCANField(InitCANProperty[i]);
            }
        }

        /****************************************************************************/
        /*
        /*  機　　能： 標準CANボタンプロパティーの組み立て
        /*  引　　数： void
        /*  戻り値　： void
        /*
        /****************************************************************************/
        private void SetAllStdCANDataProperties()
        {
            // Each field's text is followed by Environment.NewLine, so ten fields yield ten lines
            // with a trailing line break that the reader trims off.
            string InitCANProperty = string.Empty;

            for (int i = 0; i < stdcanfield.Length; ++i)
            {
                InitCANProperty += stdcanfield[i].GetCANField() + Environment.NewLine;
            }

            // This assigns only the in-memory setting; callers decide whether to save.
            Properties.Settings.Default.StdCANField = InitCANProperty;
        }

        /****************************************************************************/
        /*
        /*  機　　能： 拡張CANボタンプロパティーの取り出し
        /*  引　　数： void
        /*  戻り値　： void
        /*
        /****************************************************************************/
        private void GetAllExtCANDataProperties()
        {
            // This is parsed the same way as the standard string, with line i going to extended
            // field i.
            string[] InitCANProperty = Properties.Settings.Default.ExtCANField.Replace("\r\n", "\n").Replace('\r', '\n').TrimEnd('\n').Split('\n');

            for (int i = 0; i < InitCANProperty.Length; i++)
            {
                extcanfield[i].SetCANField(InitCANProperty[i]);
            }
        }

        /****************************************************************************/
        /*
        /*  機　　能： 拡張CANボタンプロパティーの組み立て
        /*  引　　数： void
        /*  戻り値　： void
        /*
        /****************************************************************************/
        private void SetAllExtCANDataProperties()
        {
            // This builds the same ten-line format as the standard group, one line per extended
            // field.
            string InitCANProperty = string.Empty;

            for (int i = 0; i < extcanfield.Length; ++i)
            {
                InitCANProperty += extcanfield[i].GetCANField() + Environment.NewLine;
            }

            Properties.Settings.Default.ExtCANField = InitCANProperty;
        }


        /****************************************************************************/
        /*
        /*  機　　能： 閉じるボタンのイベント
        /*  引　　数： void
        /*  戻り値　： void
        /*
        /****************************************************************************/
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Closing does not save anything; unsaved edits to the fields stay out of the
            // settings.
            Close();
        }


        /****************************************************************************/
        /*
        /*  機　　能： タブページの積み上げを指定してイベント
        /*  引　　数： void
        /*  戻り値　： void
        /*
        /****************************************************************************/
        private void TabConfig_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The tab control is owner-drawn, so each tab's background and caption are painted
            // here. e.Index identifies which tab page is being drawn.
            string title = ((TabControl)sender).TabPages[e.Index].Text;
            Brush bshFore; //文字ブラシ
            Brush bshBack; //背景ブラシ
            // Selected is a flag within State, so it is masked out before comparing.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {//選択されているかどうか
                //選択されているタブ
                bshFore = Brushes.Navy;
                // The selected tab is drawn navy on yellow-green so the active group stands out.
                bshBack = Brushes.GreenYellow;
            }
            else
            {
                //選択されていないタブ
                bshFore = Brushes.Black;
                // Unselected tabs are drawn black on white-smoke.
                bshBack = Brushes.WhiteSmoke;
            }

            //中央位置決定
            StringFormat strFormat = new StringFormat
            {
                Alignment = StringAlignment.Center,     //X方向中央
                LineAlignment = StringAlignment.Center  //Y方向中央
            };

            //背景を描く
            e.Graphics.FillRectangle(bshBack, e.Bounds);
            //文字を描く
            e.Graphics.DrawString(title, e.Font, bshFore, e.Bounds, strFormat);
            strFormat.Dispose();
        }


        /****************************************************************************/
        /*
        /*  機　　能： タブページの選択イベント
        /*  引　　数： void
        /*  戻り値　： void
        /*
        /****************************************************************************/
        private void TabConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            //タブの選択
            SelectCANFormat = (CAN_FORMAT)TabConfig.SelectedIndex;
        }
    }
}
