/*
 * Shows how many games ended with each remaining-card count, read from the per-user registry key
 * that frmMain's AddScoresToRegistry increments. Every check box is built in InitializeComponent
 * and used only to show text. frmStatistics_Load fills the 36 score boxes once when the dialog
 * opens. Nothing is written back, and Close only dismisses the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Elevens_Patience
{
	public class frmStatistics : System.Windows.Forms.Form
	{
		/// <summary>
		/// In the chkRemainingXY names, X is the column (x 8, 96, 184, 272) and Y is the row. Row 0
		/// is the header at y 16, and row 9 sits at y 40, above row 1 at y 64.
		/// </summary>
		private System.Windows.Forms.GroupBox grpCheckBoxes;
		/// <summary>
		/// The score boxes are created disabled so they display a number but cannot be ticked; the
		/// four row-0 header boxes stay enabled.
		/// </summary>
		private System.Windows.Forms.CheckBox chkRemaining01;
		private System.Windows.Forms.CheckBox chkRemaining11;
		private System.Windows.Forms.CheckBox chkRemaining21;
		private System.Windows.Forms.CheckBox chkRemaining31;
		private System.Windows.Forms.CheckBox chkRemaining02;
		private System.Windows.Forms.CheckBox chkRemaining12;
		private System.Windows.Forms.CheckBox chkRemaining22;
		private System.Windows.Forms.CheckBox chkRemaining32;
		private System.Windows.Forms.CheckBox chkRemaining03;
		private System.Windows.Forms.CheckBox chkRemaining13;
		private System.Windows.Forms.CheckBox chkRemaining23;
		private System.Windows.Forms.CheckBox chkRemaining33;
		private System.Windows.Forms.CheckBox chkRemaining04;
		private System.Windows.Forms.CheckBox chkRemaining14;
		private System.Windows.Forms.CheckBox chkRemaining24;
		private System.Windows.Forms.CheckBox chkRemaining34;
		private System.Windows.Forms.CheckBox chkRemaining05;
		private System.Windows.Forms.CheckBox chkRemaining15;
		private System.Windows.Forms.CheckBox chkRemaining25;
		private System.Windows.Forms.CheckBox chkRemaining35;
		private System.Windows.Forms.CheckBox chkRemaining06;
		private System.Windows.Forms.CheckBox chkRemaining16;
		private System.Windows.Forms.CheckBox chkRemaining26;
		private System.Windows.Forms.CheckBox chkRemaining36;
		private System.Windows.Forms.CheckBox chkRemaining07;
		private System.Windows.Forms.CheckBox chkRemaining17;
		private System.Windows.Forms.CheckBox chkRemaining27;
		private System.Windows.Forms.CheckBox chkRemaining37;
		private System.Windows.Forms.CheckBox chkRemaining08;
		private System.Windows.Forms.CheckBox chkRemaining18;
		private System.Windows.Forms.CheckBox chkRemaining28;
		private System.Windows.Forms.CheckBox chkRemaining38;
		/// <summary>
		/// The row-9 boxes come last among the 36 score boxes in AddRange, so they show the counts
		/// stored under "32" to "35", at y 40.
		/// </summary>
		private System.Windows.Forms.CheckBox chkRemaining09;
		private System.Windows.Forms.CheckBox chkRemaining19;
		private System.Windows.Forms.CheckBox chkRemaining29;
		private System.Windows.Forms.CheckBox chkRemaining39;
		/// <summary>
		/// The header boxes follow the score boxes in AddRange, which puts them at indices 36 to
		/// 39, outside the Load loop.
		/// </summary>
		private System.Windows.Forms.CheckBox chkRemaining00;
		private System.Windows.Forms.CheckBox chkRemaining10;
		private System.Windows.Forms.CheckBox chkRemaining20;
		private System.Windows.Forms.CheckBox chkRemaining30;
		private System.Windows.Forms.Button btnClose;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmStatistics()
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
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmStatistics));
			this.grpCheckBoxes = new System.Windows.Forms.GroupBox();
			this.chkRemaining01 = new System.Windows.Forms.CheckBox();
			this.chkRemaining11 = new System.Windows.Forms.CheckBox();
			this.chkRemaining21 = new System.Windows.Forms.CheckBox();
			this.chkRemaining31 = new System.Windows.Forms.CheckBox();
			this.chkRemaining02 = new System.Windows.Forms.CheckBox();
			this.chkRemaining12 = new System.Windows.Forms.CheckBox();
			this.chkRemaining22 = new System.Windows.Forms.CheckBox();
			this.chkRemaining32 = new System.Windows.Forms.CheckBox();
			this.chkRemaining03 = new System.Windows.Forms.CheckBox();
			this.chkRemaining13 = new System.Windows.Forms.CheckBox();
			this.chkRemaining23 = new System.Windows.Forms.CheckBox();
			this.chkRemaining33 = new System.Windows.Forms.CheckBox();
			this.chkRemaining04 = new System.Windows.Forms.CheckBox();
			this.chkRemaining14 = new System.Windows.Forms.CheckBox();
			this.chkRemaining24 = new System.Windows.Forms.CheckBox();
			this.chkRemaining34 = new System.Windows.Forms.CheckBox();
			this.chkRemaining05 = new System.Windows.Forms.CheckBox();
			this.chkRemaining15 = new System.Windows.Forms.CheckBox();
			this.chkRemaining25 = new System.Windows.Forms.CheckBox();
			this.chkRemaining35 = new System.Windows.Forms.CheckBox();
			this.chkRemaining06 = new System.Windows.Forms.CheckBox();
			this.chkRemaining16 = new System.Windows.Forms.CheckBox();
			this.chkRemaining26 = new System.Windows.Forms.CheckBox();
			this.chkRemaining36 = new System.Windows.Forms.CheckBox();
			this.chkRemaining07 = new System.Windows.Forms.CheckBox();
			this.chkRemaining17 = new System.Windows.Forms.CheckBox();
			this.chkRemaining27 = new System.Windows.Forms.CheckBox();
			this.chkRemaining37 = new System.Windows.Forms.CheckBox();
			this.chkRemaining08 = new System.Windows.Forms.CheckBox();
			this.chkRemaining18 = new System.Windows.Forms.CheckBox();
			this.chkRemaining28 = new System.Windows.Forms.CheckBox();
			this.chkRemaining38 = new System.Windows.Forms.CheckBox();
			this.chkRemaining09 = new System.Windows.Forms.CheckBox();
			this.chkRemaining19 = new System.Windows.Forms.CheckBox();
			this.chkRemaining29 = new System.Windows.Forms.CheckBox();
			this.chkRemaining39 = new System.Windows.Forms.CheckBox();
			this.chkRemaining00 = new System.Windows.Forms.CheckBox();
			this.chkRemaining10 = new System.Windows.Forms.CheckBox();
			this.chkRemaining20 = new System.Windows.Forms.CheckBox();
			this.chkRemaining30 = new System.Windows.Forms.CheckBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.grpCheckBoxes.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpCheckBoxes
			// 
			this.grpCheckBoxes.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.chkRemaining01,
																						this.chkRemaining11,
																						this.chkRemaining21,
																						this.chkRemaining31,
																						this.chkRemaining02,
																						this.chkRemaining12,
																						this.chkRemaining22,
																						this.chkRemaining32,
																						this.chkRemaining03,
																						this.chkRemaining13,
																						this.chkRemaining23,
																						this.chkRemaining33,
																						this.chkRemaining04,
																						this.chkRemaining14,
																						this.chkRemaining24,
																						this.chkRemaining34,
																						this.chkRemaining05,
																						this.chkRemaining15,
																						this.chkRemaining25,
																						this.chkRemaining35,
																						this.chkRemaining06,
																						this.chkRemaining16,
																						this.chkRemaining26,
																						this.chkRemaining36,
																						this.chkRemaining07,
																						this.chkRemaining17,
																						this.chkRemaining27,
																						this.chkRemaining37,
																						this.chkRemaining08,
																						this.chkRemaining18,
																						this.chkRemaining28,
																						this.chkRemaining38,
																						this.chkRemaining09,
																						this.chkRemaining19,
																						this.chkRemaining29,
																						this.chkRemaining39,
																						this.chkRemaining00,
																						this.chkRemaining10,
																						this.chkRemaining20,
																						this.chkRemaining30});
			this.grpCheckBoxes.Location = new System.Drawing.Point(8, 8);
			this.grpCheckBoxes.Name = "grpCheckBoxes";
			this.grpCheckBoxes.Size = new System.Drawing.Size(360, 240);
			this.grpCheckBoxes.TabIndex = 1;
			this.grpCheckBoxes.TabStop = false;
			this.grpCheckBoxes.Text = "Recorded Scores";
			// 
			// chkRemaining01
			// 
			this.chkRemaining01.Location = new System.Drawing.Point(8, 64);
			this.chkRemaining01.Name = "chkRemaining01";
			this.chkRemaining01.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining01.TabIndex = 39;
			this.chkRemaining01.Enabled = false;
			// 
			// chkRemaining11
			// 
			this.chkRemaining11.Location = new System.Drawing.Point(96, 64);
			this.chkRemaining11.Name = "chkRemaining11";
			this.chkRemaining11.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining11.TabIndex = 36;
			this.chkRemaining11.Enabled = false;
			// 
			// chkRemaining21
			// 
			this.chkRemaining21.Location = new System.Drawing.Point(184, 64);
			this.chkRemaining21.Name = "chkRemaining21";
			this.chkRemaining21.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining21.TabIndex = 33;
			this.chkRemaining21.Enabled = false;
			// 
			// chkRemaining31
			// 
			this.chkRemaining31.Location = new System.Drawing.Point(272, 64);
			this.chkRemaining31.Name = "chkRemaining31";
			this.chkRemaining31.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining31.TabIndex = 24;
			this.chkRemaining31.Enabled = false;
			// 
			// chkRemaining02
			// 
			this.chkRemaining02.Location = new System.Drawing.Point(8, 88);
			this.chkRemaining02.Name = "chkRemaining02";
			this.chkRemaining02.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining02.TabIndex = 30;
			this.chkRemaining02.Enabled = false;
			// 
			// chkRemaining12
			// 
			this.chkRemaining12.Location = new System.Drawing.Point(96, 88);
			this.chkRemaining12.Name = "chkRemaining12";
			this.chkRemaining12.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining12.TabIndex = 32;
			this.chkRemaining12.Enabled = false;
			// 
			// chkRemaining22
			// 
			this.chkRemaining22.Location = new System.Drawing.Point(184, 88);
			this.chkRemaining22.Name = "chkRemaining22";
			this.chkRemaining22.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining22.TabIndex = 29;
			this.chkRemaining22.Enabled = false;
			// 
			// chkRemaining32
			// 
			this.chkRemaining32.Location = new System.Drawing.Point(272, 88);
			this.chkRemaining32.Name = "chkRemaining32";
			this.chkRemaining32.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining32.TabIndex = 20;
			this.chkRemaining32.Enabled = false;
			// 
			// chkRemaining03
			// 
			this.chkRemaining03.Location = new System.Drawing.Point(8, 112);
			this.chkRemaining03.Name = "chkRemaining03";
			this.chkRemaining03.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining03.TabIndex = 28;
			this.chkRemaining03.Enabled = false;
			// 
			// chkRemaining13
			// 
			this.chkRemaining13.Location = new System.Drawing.Point(96, 112);
			this.chkRemaining13.Name = "chkRemaining13";
			this.chkRemaining13.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining13.TabIndex = 41;
			this.chkRemaining13.Enabled = false;
			// 
			// chkRemaining23
			// 
			this.chkRemaining23.Location = new System.Drawing.Point(184, 112);
			this.chkRemaining23.Name = "chkRemaining23";
			this.chkRemaining23.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining23.TabIndex = 27;
			this.chkRemaining23.Enabled = false;
			// 
			// chkRemaining33
			// 
			this.chkRemaining33.Location = new System.Drawing.Point(272, 112);
			this.chkRemaining33.Name = "chkRemaining33";
			this.chkRemaining33.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining33.TabIndex = 37;
			this.chkRemaining33.Enabled = false;
			// 
			// chkRemaining04
			// 
			this.chkRemaining04.Location = new System.Drawing.Point(8, 136);
			this.chkRemaining04.Name = "chkRemaining04";
			this.chkRemaining04.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining04.TabIndex = 1;
			this.chkRemaining04.Enabled = false;
			// 
			// chkRemaining14
			// 
			this.chkRemaining14.Location = new System.Drawing.Point(96, 136);
			this.chkRemaining14.Name = "chkRemaining14";
			this.chkRemaining14.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining14.TabIndex = 28;
			this.chkRemaining14.Enabled = false;
			// 
			// chkRemaining24
			// 
			this.chkRemaining24.Location = new System.Drawing.Point(184, 136);
			this.chkRemaining24.Name = "chkRemaining24";
			this.chkRemaining24.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining24.TabIndex = 32;
			this.chkRemaining24.Enabled = false;
			// 
			// chkRemaining34
			// 
			this.chkRemaining34.Location = new System.Drawing.Point(272, 136);
			this.chkRemaining34.Name = "chkRemaining34";
			this.chkRemaining34.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining34.TabIndex = 30;
			this.chkRemaining34.Enabled = false;
			// 
			// chkRemaining05
			// 
			this.chkRemaining05.Location = new System.Drawing.Point(8, 160);
			this.chkRemaining05.Name = "chkRemaining05";
			this.chkRemaining05.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining05.TabIndex = 21;
			this.chkRemaining05.Enabled = false;
			// 
			// chkRemaining15
			// 
			this.chkRemaining15.Location = new System.Drawing.Point(96, 160);
			this.chkRemaining15.Name = "chkRemaining15";
			this.chkRemaining15.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining15.TabIndex = 17;
			this.chkRemaining15.Enabled = false;
			// 
			// chkRemaining25
			// 
			this.chkRemaining25.Location = new System.Drawing.Point(184, 160);
			this.chkRemaining25.Name = "chkRemaining25";
			this.chkRemaining25.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining25.TabIndex = 20;
			this.chkRemaining25.Enabled = false;
			// 
			// chkRemaining35
			// 
			this.chkRemaining35.Location = new System.Drawing.Point(272, 160);
			this.chkRemaining35.Name = "chkRemaining35";
			this.chkRemaining35.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining35.TabIndex = 29;
			this.chkRemaining35.Enabled = false;
			// 
			// chkRemaining06
			// 
			this.chkRemaining06.Location = new System.Drawing.Point(8, 184);
			this.chkRemaining06.Name = "chkRemaining06";
			this.chkRemaining06.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining06.TabIndex = 19;
			this.chkRemaining06.Enabled = false;
			// 
			// chkRemaining16
			// 
			this.chkRemaining16.Location = new System.Drawing.Point(96, 184);
			this.chkRemaining16.Name = "chkRemaining16";
			this.chkRemaining16.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining16.TabIndex = 24;
			this.chkRemaining16.Enabled = false;
			// 
			// chkRemaining26
			// 
			this.chkRemaining26.Location = new System.Drawing.Point(184, 184);
			this.chkRemaining26.Name = "chkRemaining26";
			this.chkRemaining26.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining26.TabIndex = 12;
			this.chkRemaining26.Enabled = false;
			// 
			// chkRemaining36
			// 
			this.chkRemaining36.Location = new System.Drawing.Point(272, 184);
			this.chkRemaining36.Name = "chkRemaining36";
			this.chkRemaining36.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining36.TabIndex = 15;
			this.chkRemaining36.Enabled = false;
			// 
			// chkRemaining07
			// 
			this.chkRemaining07.Location = new System.Drawing.Point(8, 208);
			this.chkRemaining07.Name = "chkRemaining07";
			this.chkRemaining07.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining07.TabIndex = 17;
			this.chkRemaining07.Enabled = false;
			// 
			// chkRemaining17
			// 
			this.chkRemaining17.Location = new System.Drawing.Point(96, 208);
			this.chkRemaining17.Name = "chkRemaining17";
			this.chkRemaining17.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining17.TabIndex = 12;
			this.chkRemaining17.Enabled = false;
			// 
			// chkRemaining27
			// 
			this.chkRemaining27.Location = new System.Drawing.Point(184, 208);
			this.chkRemaining27.Name = "chkRemaining27";
			this.chkRemaining27.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining27.TabIndex = 14;
			this.chkRemaining27.Enabled = false;
			// 
			// chkRemaining37
			// 
			this.chkRemaining37.Location = new System.Drawing.Point(272, 208);
			this.chkRemaining37.Name = "chkRemaining37";
			this.chkRemaining37.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining37.TabIndex = 9;
			this.chkRemaining37.Enabled = false;
			// 
			// chkRemaining08
			// 
			this.chkRemaining08.Location = new System.Drawing.Point(8, 232);
			this.chkRemaining08.Name = "chkRemaining08";
			this.chkRemaining08.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining08.TabIndex = 17;
			this.chkRemaining08.Enabled = false;
			// 
			// chkRemaining18
			// 
			this.chkRemaining18.Location = new System.Drawing.Point(96, 232);
			this.chkRemaining18.Name = "chkRemaining18";
			this.chkRemaining18.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining18.TabIndex = 25;
			this.chkRemaining18.Enabled = false;
			// 
			// chkRemaining28
			// 
			this.chkRemaining28.Location = new System.Drawing.Point(184, 232);
			this.chkRemaining28.Name = "chkRemaining28";
			this.chkRemaining28.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining28.TabIndex = 14;
			this.chkRemaining28.Enabled = false;
			// 
			// chkRemaining38
			// 
			this.chkRemaining38.Location = new System.Drawing.Point(272, 232);
			this.chkRemaining38.Name = "chkRemaining38";
			this.chkRemaining38.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining38.TabIndex = 15;
			this.chkRemaining38.Enabled = false;
			// 
			// chkRemaining09
			// 
			this.chkRemaining09.Location = new System.Drawing.Point(8, 40);
			this.chkRemaining09.Name = "chkRemaining09";
			this.chkRemaining09.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining09.TabIndex = 28;
			this.chkRemaining09.Enabled = false;
			// 
			// chkRemaining19
			// 
			this.chkRemaining19.Location = new System.Drawing.Point(96, 40);
			this.chkRemaining19.Name = "chkRemaining19";
			this.chkRemaining19.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining19.TabIndex = 34;
			this.chkRemaining19.Enabled = false;
			// 
			// chkRemaining29
			// 
			this.chkRemaining29.Location = new System.Drawing.Point(184, 40);
			this.chkRemaining29.Name = "chkRemaining29";
			this.chkRemaining29.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining29.TabIndex = 22;
			this.chkRemaining29.Enabled = false;
			// 
			// chkRemaining39
			// 
			this.chkRemaining39.Location = new System.Drawing.Point(272, 40);
			this.chkRemaining39.Name = "chkRemaining39";
			this.chkRemaining39.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining39.TabIndex = 2;
			this.chkRemaining39.Enabled = false;
			// 
			// chkRemaining00
			// 
			this.chkRemaining00.Location = new System.Drawing.Point(8, 16);
			this.chkRemaining00.Name = "chkRemaining00";
			this.chkRemaining00.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining00.TabIndex = 19;
			this.chkRemaining00.Text = "No of Cards Remaining";
			// 
			// chkRemaining10
			// 
			this.chkRemaining10.Location = new System.Drawing.Point(96, 16);
			this.chkRemaining10.Name = "chkRemaining10";
			this.chkRemaining10.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining10.TabIndex = 41;
			this.chkRemaining10.Text = "No of Times";
			// 
			// chkRemaining20
			// 
			this.chkRemaining20.Location = new System.Drawing.Point(184, 16);
			this.chkRemaining20.Name = "chkRemaining20";
			this.chkRemaining20.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining20.TabIndex = 37;
			this.chkRemaining20.Text = "No of Cards Remaining";
			// 
			// chkRemaining30
			// 
			this.chkRemaining30.Location = new System.Drawing.Point(272, 16);
			this.chkRemaining30.Name = "chkRemaining30";
			this.chkRemaining30.Size = new System.Drawing.Size(88, 24);
			this.chkRemaining30.TabIndex = 23;
			this.chkRemaining30.Text = "No of Times";
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(144, 256);
			this.btnClose.Name = "btnClose";
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmStatistics
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(376, 295);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.grpCheckBoxes);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmStatistics";
			this.Text = "Statistics";
			this.Load += new System.EventHandler(this.frmStatistics_Load);
			this.grpCheckBoxes.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Fills the check boxes by their position in the group's Controls collection, which
		/// follows the AddRange order. Index 0 is chkRemaining01, so reordering that list changes
		/// which box shows which count. Box i, up to 35, shows the number of games that ended with
		/// i cards left, or 0 when no value is stored.
		/// </summary>
		private void frmStatistics_Load(object sender, System.EventArgs e)
		{
			this.Text = Application.ProductName;

			// This is the same key path AddScoresToRegistry writes. As a trace, a stored "3" = 2
			// goes to Controls[3], which is chkRemaining31 at x 272, y 64, and that box then reads
			// 2.
			RegistryKey regKey = Registry.CurrentUser.OpenSubKey(Variables.GetUserRegPath(),true);

			// The first 36 controls are the score boxes; the four header boxes follow them.
			for(int intIndex = 0; intIndex < 36; ++intIndex)
			{
				// The cast needs each stored value to be a 32-bit integer, as AddScoresToRegistry
				// writes it.
				this.grpCheckBoxes.Controls[intIndex].Text = ((int)regKey.GetValue(intIndex.ToString(),0)).ToString();
			}
			// The key stays open until all 36 reads are done.
			regKey.Close();
		}
	}
}
