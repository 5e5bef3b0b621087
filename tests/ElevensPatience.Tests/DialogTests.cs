/*
 * Opens the statistics and about dialogs to check what they display, and checks that the help file
 * sits beside the game's assembly.
 */
using System.IO;
using System.Windows.Forms;
using Elevens_Patience;
using Microsoft.Win32;
using Xunit;

namespace ElevensPatience.Tests
{
	public class DialogTests
	{
		[Fact]
		public void StatisticsShowsTheRecordedCounts()
		{
			RegistryKey regKey = Registry.CurrentUser.CreateSubKey(Variables.GetUserRegPath());
			// This records 3 games ending with five cards left and removes any record for six, so
			// that box should read 0.
			regKey.SetValue("5", 3);
			regKey.DeleteValue("6", false);
			regKey.Close();

			frmStatistics frm = new frmStatistics();
			frm.Show();
			Control grpCheckBoxes = frm.Controls["grpCheckBoxes"];
			// The group's controls are looked up by position, so index 5 must be the box for five
			// cards left.
			Assert.Equal("3", grpCheckBoxes.Controls[5].Text);
			Assert.Equal("0", grpCheckBoxes.Controls[6].Text);
			Assert.Equal("No of Cards Remaining", grpCheckBoxes.Controls["chkRemaining00"].Text);

			((Button)frm.Controls["btnClose"]).PerformClick();
			// Closing disposes the dialog rather than hiding it.
			Assert.True(frm.IsDisposed);
		}

		[Fact]
		public void AboutShowsTheGamesAttributes()
		{
			frmAbout frm = new frmAbout();
			frm.Show();
			Assert.Equal("About Elevens Patience", frm.Text);
			Assert.Equal("Elevens Patience", frm.Controls["lblAppTitle"].Text);
			Assert.Equal("Copyright (C) 2002, AlvaTia", frm.Controls["lblCopyright"].Text);
			Assert.Equal("Version 1.0", frm.Controls["lblVersion"].Text);
			Assert.Equal("Revision 0, Build 0", frm.Controls["lblRevision"].Text);
			frm.Close();
		}

		[Fact]
		public void HelpFileIsBesideTheGame()
		{
			string strHelp = Path.Combine(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), "elevens.chm");
			byte[] arrHeader = new byte[4];
			using(FileStream fs = File.OpenRead(strHelp))
				fs.Read(arrHeader, 0, 4);
			// A compiled HTML Help file begins with the ASCII signature ITSF.
			Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(arrHeader));
		}
	}
}
