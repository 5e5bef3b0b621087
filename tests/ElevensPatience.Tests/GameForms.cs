using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using AlvaTia.Controls.Cards;
using Elevens_Patience;
using Microsoft.Win32;
using Xunit;

namespace ElevensPatience.Tests
{
	/// <summary>
	/// Drives the game's forms through their own handlers and controls, as a user's clicks do.
	/// </summary>
	public static class GameForms
	{
		public static frmMain ShowMain()
		{
			frmMain frm = new frmMain();
			frm.Show();
			Application.DoEvents();
			return frm;
		}

		public static CardsControl Cards(Form frm, string strName)
		{
			return (CardsControl)frm.Controls[strName];
		}

		/// <summary>
		/// Empties each heap and puts the given card on it.
		/// </summary>
		public static void SetHeaps(Form frm, params CardNames[] arrCards)
		{
			for(int intIndex = 0; intIndex < 9; ++intIndex)
			{
				CardsControl ccHeap = Cards(frm, "Heap" + (intIndex + 1));
				ccHeap.Initialise();
				ccHeap.AddCard((int)arrCards[intIndex]);
			}
		}

		/// <summary>
		/// Calls the form's own handler, closing each message box it shows; returns how many it
		/// showed.
		/// </summary>
		public static int Call(Form frm, string strHandler)
		{
			int intShown = 0;
			Timer tmrClose = new Timer();
			tmrClose.Interval = 200;
			tmrClose.Tick += delegate
			{
				foreach(Form frmOpen in new ArrayList(Application.OpenForms))
				{
					if(frmOpen != frm && frmOpen.Modal)
					{
						intShown++;
						frmOpen.Close();
					}
				}
			};
			tmrClose.Start();
			frm.GetType().GetMethod(strHandler, BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(frm, new object[] {frm, EventArgs.Empty});
			tmrClose.Dispose();
			return intShown;
		}

		public static int Recorded(string strCardsLeft)
		{
			RegistryKey regKey = Registry.CurrentUser.CreateSubKey(Variables.GetUserRegPath());
			int intCount = (int)regKey.GetValue(strCardsLeft, 0);
			regKey.Close();
			return intCount;
		}

		public static void AssertDealt(Form frm)
		{
			for(int intIndex = 1; intIndex <= 9; ++intIndex)
			{
				Assert.Equal(1, Cards(frm, "Heap" + intIndex).Count);
				Assert.True(Cards(frm, "Heap" + intIndex).Enabled);
			}
			Assert.Equal(43, Cards(frm, "Deck").Count);
			Assert.True(Cards(frm, "Deck").Enabled);
			Assert.Equal("Cards remaining : 43", frm.Controls["sbrMain"].Text);
		}
	}
}
