using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;


namespace Elevens_Patience
{
	public struct Variables
	{
		/// <summary>
		/// Drops the hive and version parts: "HKEY_CURRENT_USER\Software\Company\Product\1.0" gives
		/// "Software\Company\Product".
		/// </summary>
		public static string GetUserRegPath()
		{
			string strRegPath;
			string[] strSplitReg = Application.UserAppDataRegistry.ToString().Split(new char[] {'\\'});
			strRegPath = strSplitReg[1];
			for(int intIndex = 2; intIndex < strSplitReg.Length-1; ++intIndex)
			{
				strRegPath += @"\" + strSplitReg[intIndex];
			}
			return strRegPath;
		}

		/// <summary>
		/// Opens a file or an address as the shell does. Mono's shell execute opens neither here,
		/// so the desktop's opener, xdg-open, is asked when it fails.
		/// </summary>
		public static void ShellOpen(string strTarget)
		{
			try
			{
				Process.Start(strTarget);
			}
			catch(Win32Exception)
			{
				Process.Start("xdg-open", "\"" + strTarget + "\"");
			}
		}
	}
}
