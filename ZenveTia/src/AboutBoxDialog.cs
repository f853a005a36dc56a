/*
 * Builds a fixed-size About dialog in code from two centred labels and an OK button. The title
 * comes from GetTitle, which falls back from the assembly title to the product to the assembly
 * name. The version shown is the executing assembly's version.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ZenveTia
{
    /// <summary>
    /// バージョン情報ダイアログ(プログラム名とアセンブリのバージョン)
    /// </summary>
    public class AboutBoxDialog : Form
    {
        public AboutBoxDialog()
        {
            // The same assembly supplies both the title and the version number.
            Assembly asm = Assembly.GetExecutingAssembly();
            string name = GetTitle(asm);

            var lblName = new Label();
            var lblVersion = new Label();
            var btnOK = new Button();

            // Layout is held off while the controls are sized and placed, then resumed once at the
            // end without forcing an extra pass.
            SuspendLayout();

            lblName.AutoSize = false;
            // Keeps the form's default font family and only changes its size and weight.
            lblName.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
            lblName.Location = new Point(12, 16);
            lblName.Size = new Size(256, 28);
            lblName.Text = name;
            lblName.TextAlign = ContentAlignment.MiddleCenter;

            lblVersion.AutoSize = false;
            lblVersion.Location = new Point(12, 48);
            lblVersion.Size = new Size(256, 22);
            lblVersion.Text = "Ver. " + asm.GetName().Version.ToString();
            lblVersion.TextAlign = ContentAlignment.MiddleCenter;

            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(102, 84);
            btnOK.Size = new Size(76, 26);
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;

            // Setting OK as both the accept and the cancel button makes Enter and Esc each close
            // the dialog with DialogResult.OK.
            AcceptButton = btnOK;
            CancelButton = btnOK;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(280, 122);
            Controls.Add(lblName);
            Controls.Add(lblVersion);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = name;

            ResumeLayout(false);
        }

        /// <summary>
        /// AssemblyTitle、AssemblyProduct、アセンブリ名の順にあるものを返す
        /// </summary>
        private static string GetTitle(Assembly asm)
        {
            // The lookup gives null when the attribute is absent, and an empty title also falls
            // through to the next source.
            var title = (AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(asm, typeof(AssemblyTitleAttribute));
            if (title != null && string.IsNullOrEmpty(title.Title) == false)
            {
                return title.Title;
            }
            var product = (AssemblyProductAttribute)System.Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute));
            if (product != null && string.IsNullOrEmpty(product.Product) == false)
            {
                return product.Product;
            }
            string name = asm.GetName().Name;
            // Last resort when even the assembly name is empty.
            return string.IsNullOrEmpty(name) ? "ZenveTia" : name;
        }
    }
}
