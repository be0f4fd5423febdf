using System;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ComponentModel;
using CCWin;


namespace DRAVIZA
{
    /// <summary>
    /// The login parameters: the MIS server's address, the user name and the password. They are
    /// kept in row 100014 and used by the page address, the token and the online report.
    /// </summary>
    public class FormEnterInfo : BaseForm
    {
        /// <summary>
        /// exePath is static, so it holds the program's folder before this instance field is made,
        /// though it is written below it.
        /// </summary>
        OleDbConnection conn = new OleDbConnection("provider=Microsoft.Jet.OLEDB.4.0;data source=" + exePath + "\\jalnevik.mdb");
        private static string exePath = Application.StartupPath;

        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txt_mis_ip;
        private TextBox txt_user_name;
        private TextBox txt_password;
        private CCWin.SkinControl.SkinButton btn_save;
        private CCWin.SkinControl.SkinButton btn_close;
        private IContainer components = null;

        public FormEnterInfo()
        {
            InitializeComponent();
            txt_mis_ip.Text = Data.MISIP;
            txt_user_name.Text = Data.UserName;
            txt_password.Text = Data.PassWord;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Only the address and user name are required; an empty password is saved. Spaces
            // alone pass this check.
            if (txt_mis_ip.Text == "" || txt_user_name.Text == "")
            {
                MessageBox.Show("禁止保存：MIS服务器地址和用户名不能为空，请检查！", "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                conn.Open();
                // OLE DB parameters are matched by position, not name, so the three values must be
                // added in the order of the ? marks.
                OleDbCommand cmd = new OleDbCommand("update all_around_value set text_2=?,text_3=?,text_4=? where inner_id=100014", conn);
                cmd.Parameters.AddWithValue("@text_2", txt_mis_ip.Text);
                cmd.Parameters.AddWithValue("@text_3", txt_user_name.Text);
                cmd.Parameters.AddWithValue("@text_4", txt_password.Text);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存出错：\r\n" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // On failure Data keeps its old values, so the running program still matches the
                // file.
                return;
            }
            finally { conn.Close(); }
            Data.MISIP = txt_mis_ip.Text;
            Data.UserName = txt_user_name.Text;
            Data.PassWord = txt_password.Text;
            Data.MyName = txt_user_name.Text;
            MessageBox.Show("成功更新登录参数！", "更新成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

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
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txt_mis_ip = new TextBox();
            this.txt_user_name = new TextBox();
            this.txt_password = new TextBox();
            this.btn_save = new CCWin.SkinControl.SkinButton();
            this.btn_close = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(22, 44);
            this.label1.Name = "label1";
            this.label1.Text = "MIS服务器地址：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(22, 72);
            this.label2.Name = "label2";
            this.label2.Text = "登录用户名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(22, 100);
            this.label3.Name = "label3";
            this.label3.Text = "登录密码：";
            // 
            // txt_mis_ip
            // 
            this.txt_mis_ip.Location = new Point(125, 40);
            this.txt_mis_ip.Name = "txt_mis_ip";
            this.txt_mis_ip.Size = new Size(150, 21);
            this.txt_mis_ip.TabIndex = 0;
            // 
            // txt_user_name
            // 
            this.txt_user_name.Location = new Point(125, 68);
            this.txt_user_name.Name = "txt_user_name";
            this.txt_user_name.Size = new Size(150, 21);
            this.txt_user_name.TabIndex = 1;
            // 
            // txt_password
            // 
            this.txt_password.Location = new Point(125, 96);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new Size(150, 21);
            this.txt_password.TabIndex = 2;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = SystemColors.ButtonFace;
            this.btn_save.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_save.Cursor = Cursors.Hand;
            this.btn_save.DownBack = DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_save.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_save.Location = new Point(137, 135);
            this.btn_save.MouseBack = DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_save.Name = "btn_save";
            this.btn_save.NormlBack = DRAVIZA.Properties.Resources.frameBorderEffect_normalDraw;
            this.btn_save.Size = new Size(66, 24);
            this.btn_save.TabIndex = 3;
            this.btn_save.Text = "保存(&S)";
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = SystemColors.ButtonFace;
            this.btn_close.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_close.Cursor = Cursors.Hand;
            this.btn_close.DownBack = DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_close.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.btn_close.Location = new Point(209, 135);
            this.btn_close.MouseBack = DRAVIZA.Properties.Resources.frameBorderEffect_mouseDownDraw;
            this.btn_close.Name = "btn_close";
            this.btn_close.NormlBack = DRAVIZA.Properties.Resources.frameBorderEffect_normalDraw;
            this.btn_close.Size = new Size(66, 24);
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "关闭(&C)";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // FormEnterInfo
            // 
            this.AcceptButton = this.btn_save;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new Size(300, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_mis_ip);
            this.Controls.Add(this.txt_user_name);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FormEnterInfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DRAVIZA - 登录参数设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
