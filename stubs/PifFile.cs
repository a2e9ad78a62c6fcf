// Stand-in for the panel drivers' panel information file (PIF) handling: the maker's device
// libraries can't be had, so this small working replacement keeps a PIF as a text file, one
// parameter a line, "section,segment,field=value".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace BRATEZA.PanelDrivers
{
	public class PifFile
	{
		private Dictionary<string, string> m_oParams = new Dictionary<string, string>();

		/// <summary>
		/// Reads the file; a '\' in the name is the directory separator.
		/// </summary>
		public void LoadPIF(ref string sFileName)
		{
			m_oParams.Clear();
			foreach (string sLine in File.ReadAllLines(LocalPath(sFileName)))
			{
				int iEquals = sLine.IndexOf('=');
				if (iEquals > 0)
					m_oParams[sLine.Substring(0, iEquals).Trim()] = sLine.Substring(iEquals + 1).Trim();
			}
		}

		/// <summary>
		/// Gives the parameter's value; a parameter the file lacks throws.
		/// </summary>
		public void GetParam(ref short iSection, ref short iSegment, ref short iField, ref object varData)
		{
			string sKey = Key(iSection, iSegment, iField);
			if (!m_oParams.TryGetValue(sKey, out string sValue))
				throw new KeyNotFoundException("PIF parameter " + sKey + " not found");
			varData = sValue;
		}

		/// <summary>
		/// Keeps the value as a whole number, as a panel does: a bool as 1 or 0, "330" and 330.0 as 330.
		/// </summary>
		public void SetParam(ref short iSection, ref short iSegment, ref short iField, ref object varData)
		{
			long lValue = (long)Convert.ToDouble(varData, CultureInfo.InvariantCulture);
			m_oParams[Key(iSection, iSegment, iField)] = lValue.ToString(CultureInfo.InvariantCulture);
		}

		public void SavePIF(ref string sFileName)
		{
			List<string> oLines = new List<string>();
			foreach (KeyValuePair<string, string> oParam in m_oParams)
				oLines.Add(oParam.Key + "=" + oParam.Value);
			File.WriteAllLines(LocalPath(sFileName), oLines);
		}

		private static string Key(short iSection, short iSegment, short iField)
		{
			return iSection + "," + iSegment + "," + iField;
		}

		private static string LocalPath(string sFileName)
		{
			return sFileName.Replace('\\', Path.DirectorySeparatorChar);
		}
	}

	/// <summary>
	/// The IPifDef_ form of the PIF calls, as the PDEZ200 and PD7400 drivers name them.
	/// </summary>
	public class PifDefClass
	{
		private PifFile m_oPif = new PifFile();

		public void IPifDef_LoadPIF(ref string sFileName) { m_oPif.LoadPIF(ref sFileName); }
		public void IPifDef_GetParam(ref short iSection, ref short iSegment, ref short iField, ref object varData) { m_oPif.GetParam(ref iSection, ref iSegment, ref iField, ref varData); }
		public void IPifDef_SetParam(ref short iSection, ref short iSegment, ref short iField, ref object varData) { m_oPif.SetParam(ref iSection, ref iSegment, ref iField, ref varData); }
		public void IPifDef_SavePIF(ref string sFileName) { m_oPif.SavePIF(ref sFileName); }
	}
}
