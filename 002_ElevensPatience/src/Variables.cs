using System;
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
			strRegPath = "";
			strRegPath = strSplitReg[1];
			for(int intIndex = 2; intIndex < strSplitReg.Length-1; ++intIndex)
			{
				strRegPath += @"\" + strSplitReg[intIndex];
			}
			return strRegPath;
		}
	}
}
