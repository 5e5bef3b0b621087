namespace Elevens_Patience
{
	public partial class frmAbout
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cmdOK = new System.Windows.Forms.Button();
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.lblAppTitle = new System.Windows.Forms.Label();
			this.lnkWebSite = new System.Windows.Forms.LinkLabel();
			this.lnkMail = new System.Windows.Forms.LinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblRevision = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// picIcon
			// 
			this.picIcon.Location = new System.Drawing.Point(16, 16);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(32, 32);
			this.picIcon.TabIndex = 0;
			this.picIcon.TabStop = false;
			// 
			// lblAppTitle
			// 
			this.lblAppTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblAppTitle.Location = new System.Drawing.Point(64, 16);
			this.lblAppTitle.Name = "lblAppTitle";
			this.lblAppTitle.Size = new System.Drawing.Size(248, 20);
			this.lblAppTitle.TabIndex = 1;
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(64, 40);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(248, 16);
			this.lblVersion.TabIndex = 2;
			// 
			// lblRevision
			// 
			this.lblRevision.Location = new System.Drawing.Point(64, 56);
			this.lblRevision.Name = "lblRevision";
			this.lblRevision.Size = new System.Drawing.Size(248, 16);
			this.lblRevision.TabIndex = 3;
			// 
			// lblCopyright
			// 
			this.lblCopyright.Location = new System.Drawing.Point(64, 72);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(248, 16);
			this.lblCopyright.TabIndex = 4;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Location = new System.Drawing.Point(16, 96);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(296, 2);
			this.panel1.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 104);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(296, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Contact";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 124);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "Web site:";
			// 
			// lnkWebSite
			// 
			this.lnkWebSite.Location = new System.Drawing.Point(80, 124);
			this.lnkWebSite.Name = "lnkWebSite";
			this.lnkWebSite.Size = new System.Drawing.Size(232, 16);
			this.lnkWebSite.TabIndex = 8;
			this.lnkWebSite.TabStop = true;
			this.lnkWebSite.Text = "http://www.example.com/";
			this.lnkWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebSite_LinkClicked);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 144);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 9;
			this.label2.Text = "E-mail:";
			// 
			// lnkMail
			// 
			this.lnkMail.Location = new System.Drawing.Point(80, 144);
			this.lnkMail.Name = "lnkMail";
			this.lnkMail.Size = new System.Drawing.Size(232, 16);
			this.lnkMail.TabIndex = 10;
			this.lnkMail.TabStop = true;
			this.lnkMail.Text = "support@example.com";
			this.lnkMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMail_LinkClicked);
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Location = new System.Drawing.Point(16, 168);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(296, 2);
			this.panel2.TabIndex = 11;
			// 
			// cmdOK
			// 
			this.cmdOK.Location = new System.Drawing.Point(237, 180);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.TabIndex = 0;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// frmAbout
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(328, 215);
			this.Controls.Add(this.picIcon);
			this.Controls.Add(this.lblAppTitle);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblRevision);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lnkWebSite);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lnkMail);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.cmdOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.Load += new System.EventHandler(this.frmAbout_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
