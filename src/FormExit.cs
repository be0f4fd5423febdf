/*
 * Asks whether to quit the program or only minimize it. The two radio buttons swap which of two
 * overlapping buttons is visible. Each button carries a DialogResult (OK for minimize, Cancel for
 * exit, Ignore for cancel) that the caller can read once the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CCWin;


namespace DRAVIZA
{
    public class FormExit : BaseForm
    {
        private RadioButton radio_no_exit;
        private RadioButton radio_exit;
        private CCWin.SkinControl.SkinButton btn_cancel;
        private CCWin.SkinControl.SkinButton btn_minimize;
        private CCWin.SkinControl.SkinButton btn_exit;
        private IContainer components = null;

        public FormExit()
        {
            InitializeComponent();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_minimize_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// btn_exit and btn_minimize sit at the same spot, so these handlers keep only one of them
        /// visible, and that button decides the result.
        /// </summary>
        private void radio_no_exit_CheckedChanged(object sender, EventArgs e)
        {
            btn_exit.Visible = false;
            btn_minimize.Visible = true;
        }

        private void radio_exit_CheckedChanged(object sender, EventArgs e)
        {
            // Switching radios raises CheckedChanged on both of them, and the two handlers set the
            // same pair of Visible values, so their order doesn't matter.
            btn_exit.Visible = true;
            btn_minimize.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null and this branch is
            // skipped.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_minimize = new CCWin.SkinControl.SkinButton();
            this.btn_exit = new CCWin.SkinControl.SkinButton();
            this.btn_cancel = new CCWin.SkinControl.SkinButton();
            this.radio_exit = new RadioButton();
            this.radio_no_exit = new RadioButton();
            this.SuspendLayout();
            // 
            // btn_minimize
            // 
            this.btn_minimize.BackColor = SystemColors.ButtonFace;
            this.btn_minimize.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_minimize.Cursor = Cursors.Hand;
            this.btn_minimize.DialogResult = DialogResult.OK;
            this.btn_minimize.DownBack = DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_minimize.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_minimize.Location = new Point(122, 95);
            this.btn_minimize.MouseBack = DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_minimize.Name = "btn_minimize";
            this.btn_minimize.NormlBack = DRAVIZA.Properties.Resources.frameBorderEffect_normalDraw;
            this.btn_minimize.Size = new Size(81, 24);
            this.btn_minimize.TabIndex = 16;
            this.btn_minimize.Text = "最小化(&M)";
            this.btn_minimize.UseVisualStyleBackColor = false;
            this.btn_minimize.Click += new EventHandler(this.btn_minimize_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = SystemColors.ButtonFace;
            this.btn_exit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_exit.Cursor = Cursors.Hand;
            this.btn_exit.DialogResult = DialogResult.Cancel;
            this.btn_exit.DownBack = DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_exit.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_exit.Location = new Point(122, 95);
            this.btn_exit.MouseBack = DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.NormlBack = DRAVIZA.Properties.Resources.frameBorderEffect_normalDraw;
            this.btn_exit.Size = new Size(81, 24);
            this.btn_exit.TabIndex = 18;
            this.btn_exit.Text = "彻底退出(&E)";
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Visible = false;
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = SystemColors.ButtonFace;
            this.btn_cancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_cancel.Cursor = Cursors.Hand;
            this.btn_cancel.DialogResult = DialogResult.Ignore;
            this.btn_cancel.DownBack = DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_cancel.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_cancel.Location = new Point(209, 95);
            this.btn_cancel.MouseBack = DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.NormlBack = DRAVIZA.Properties.Resources.frameBorderEffect_normalDraw;
            this.btn_cancel.Size = new Size(66, 24);
            this.btn_cancel.TabIndex = 17;
            this.btn_cancel.Text = "取消(&C)";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // radio_exit
            // 
            this.radio_exit.AutoSize = true;
            this.radio_exit.BackColor = Color.Transparent;
            this.radio_exit.Location = new Point(25, 65);
            this.radio_exit.Name = "radio_exit";
            this.radio_exit.Size = new Size(125, 16);
            this.radio_exit.TabIndex = 0;
            this.radio_exit.Text = "彻底退出本程序(&E)";
            this.radio_exit.UseVisualStyleBackColor = false;
            this.radio_exit.CheckedChanged += new EventHandler(this.radio_exit_CheckedChanged);
            // 
            // radio_no_exit
            // 
            this.radio_no_exit.AutoSize = true;
            this.radio_no_exit.BackColor = Color.Transparent;
            this.radio_no_exit.Checked = true;
            this.radio_no_exit.Location = new Point(25, 40);
            this.radio_no_exit.Name = "radio_no_exit";
            this.radio_no_exit.Size = new Size(239, 16);
            this.radio_no_exit.TabIndex = 0;
            this.radio_no_exit.TabStop = true;
            this.radio_no_exit.Text = "不退出本程序，最小化到右下角（默认）";
            this.radio_no_exit.UseVisualStyleBackColor = false;
            this.radio_no_exit.CheckedChanged += new EventHandler(this.radio_no_exit_CheckedChanged);
            // 
            // FormExit
            // 
            this.AcceptButton = this.btn_minimize;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new Size(289, 129);
            this.ControlBox = false;
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_minimize);
            this.Controls.Add(this.radio_exit);
            this.Controls.Add(this.radio_no_exit);
            this.Controls.Add(this.btn_exit);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FormExit";
            this.Text = "DRAVIZA";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
