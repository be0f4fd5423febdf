using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CCWin;


namespace DRAVIZA
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public class AboutBox : BaseForm
    {
        private Label lbl_app_name;
        private Label lbl_app_version;
        private CCWin.SkinControl.SkinButton btn_close;
        private IContainer components = null;

        public AboutBox()
        {
            InitializeComponent();
            // The version is set at run time, after InitializeComponent has made the label.
            lbl_app_version.Text = "版本：" + Data.AppVersion;
        }

        /// <summary>
        /// Enter and Esc press this button too: it is both AcceptButton and CancelButton.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_app_name = new Label();
            this.lbl_app_version = new Label();
            this.btn_close = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // lbl_app_name
            // 
            this.lbl_app_name.AutoSize = true;
            this.lbl_app_name.BackColor = Color.Transparent;
            this.lbl_app_name.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lbl_app_name.ForeColor = Color.Green;
            this.lbl_app_name.Location = new Point(25, 35);
            this.lbl_app_name.Name = "lbl_app_name";
            this.lbl_app_name.Text = "DRAVIZA 看板客户端";
            // 
            // lbl_app_version
            // 
            this.lbl_app_version.AutoSize = true;
            this.lbl_app_version.BackColor = Color.Transparent;
            this.lbl_app_version.Location = new Point(25, 65);
            this.lbl_app_version.Name = "lbl_app_version";
            // 
            // btn_close
            // 
            this.btn_close.BackColor = SystemColors.ButtonFace;
            this.btn_close.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_close.Cursor = Cursors.Hand;
            this.btn_close.DialogResult = DialogResult.OK;
            this.btn_close.DownBack = DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_close.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_close.Location = new Point(209, 95);
            this.btn_close.MouseBack = DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_close.Name = "btn_close";
            this.btn_close.NormlBack = DRAVIZA.Properties.Resources.frameBorderEffect_normalDraw;
            this.btn_close.Size = new Size(66, 24);
            this.btn_close.TabIndex = 0;
            this.btn_close.Text = "关闭(&C)";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // AboutBox
            // 
            this.AcceptButton = this.btn_close;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new Size(289, 129);
            this.Controls.Add(this.lbl_app_name);
            this.Controls.Add(this.lbl_app_version);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "AboutBox";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "关于本程序";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
