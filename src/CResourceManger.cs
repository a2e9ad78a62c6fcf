using System.Globalization;
using System.Resources;

namespace BRATEZA.BRATEZATypeLib
{
	/// <summary>
	/// Gives the display text of a key from the library's string table (CResourceManger.resx) in
	/// the current UI culture. One instance is shared through GetInstance.
	/// </summary>
	public class CResourceManger
	{
		private static CResourceManger sm_oResourceManger;
		private ResourceManager m_oResources;

		private CResourceManger()
		{
			m_oResources = new ResourceManager(typeof(CResourceManger));
		}

		public static CResourceManger GetInstance()
		{
			if (sm_oResourceManger == null)
			{
				sm_oResourceManger = new CResourceManger();
			}
			return sm_oResourceManger;
		}

		/// <summary>
		/// The text for sKey, or sDefault where the table has no entry for it.
		/// </summary>
		public string GetResourceString(string sKey, string sDefault)
		{
			string sText = m_oResources.GetString(sKey, CultureInfo.CurrentUICulture);
			return sText ?? sDefault;
		}
	}
}
