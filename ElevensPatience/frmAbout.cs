/*
 * Fills the about box on load with the application's product name, company and version, and closes
 * it on OK. The web-site link passes its own text to Variables.ShellOpen, and the mail link passes
 * its text with a mailto: prefix, so each opens with the desktop's handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Elevens_Patience
{
	public partial class frmAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.PictureBox picIcon;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Label lblAppTitle;
		private System.Windows.Forms.LinkLabel lnkWebSite;
		private System.Windows.Forms.LinkLabel lnkMail;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblRevision;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public frmAbout()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's components are disposed only on an explicit Dispose, while
			// base.Dispose runs in either case.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void frmAbout_Load(object sender, System.EventArgs e)
		{
			this.Text = "About "+ProductName;
			lblAppTitle.Text = Application.ProductName;
			lblCopyright.Text = "Copyright (C) 2002, "+Application.CompanyName;
			string[] str = Application.ProductVersion.Split(new char[] {'.'});
			lblVersion.Text = "Version "+str[0]+"."+str[1];
			lblRevision.Text = "Revision "+str[2]+", Build "+str[3];
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void lnkWebSite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Variables.ShellOpen(lnkWebSite.Text);
		}

		private void lnkMail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The mailto: prefix turns the bare address into a link that the shell hands to a mail
			// program.
			Variables.ShellOpen("mailto:"+lnkMail.Text);
		}
	}
}
