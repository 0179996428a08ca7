namespace WindowsFormsApplication1
{
    partial class frmReg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.注册码标签 = new System.Windows.Forms.Label();
            this.注册码 = new System.Windows.Forms.TextBox();
            this.注册 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // 注册码标签
            // 
            this.注册码标签.AutoSize = true;
            this.注册码标签.Location = new System.Drawing.Point(12, 20);
            this.注册码标签.Name = "注册码标签";
            this.注册码标签.Size = new System.Drawing.Size(55, 14);
            this.注册码标签.TabIndex = 0;
            this.注册码标签.Text = "注册码：";
            // 
            // 注册码
            // 
            this.注册码.Location = new System.Drawing.Point(80, 17);
            this.注册码.Name = "注册码";
            this.注册码.Size = new System.Drawing.Size(260, 22);
            this.注册码.TabIndex = 1;
            // 
            // 注册
            // 
            this.注册.Location = new System.Drawing.Point(265, 52);
            this.注册.Name = "注册";
            this.注册.Size = new System.Drawing.Size(75, 25);
            this.注册.TabIndex = 2;
            this.注册.Text = "注册";
            this.注册.UseVisualStyleBackColor = true;
            this.注册.Click += new System.EventHandler(this.注册_Click);
            // 
            // frmReg
            // 
            this.AcceptButton = this.注册;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 90);
            this.Controls.Add(this.注册);
            this.Controls.Add(this.注册码);
            this.Controls.Add(this.注册码标签);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label 注册码标签;
        private System.Windows.Forms.TextBox 注册码;
        private System.Windows.Forms.Button 注册;
    }
}
