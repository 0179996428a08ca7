using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class frmReg : Form
    {
        public frmReg()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A blank code is answered with a message. Any other code goes to the registration
        /// server; only an accepted code writes reg.ini, whose first line Form1_Load checks.
        /// </summary>
        private void 注册_Click(object sender, EventArgs e)
        {
            string code = 注册码.Text.Trim();
            if (code == "")
            {
                MessageBox.Show(this, "请输入注册码。", "提示");
                return;
            }
            if (!Registration.RegistrationServer.Verify(code))
            {
                MessageBox.Show(this, "注册码无效，注册失败。", "注册失败");
                return;
            }
            StreamWriter contentFile = new StreamWriter(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/reg.ini");
            contentFile.WriteLine("Registered By ZenleTia.com !");
            contentFile.Close();
            MessageBox.Show(this, "注册成功，请重新启动软件。", "注册");
            this.Close();
        }
    }
}
