using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;
namespace BRATEZA.DataStorage
{
	/// <summary>
	/// Summary description for CVersionData.
	/// </summary>
	public class CVersionData : BRATEZATypeLib.IData
	{
		string m_sVersionNo;

		/// <summary>
		/// Default constructor.
		/// </summary>
		private CVersionData()
		{
			m_sVersionNo ="";
		}

        /// <summary>
        /// Creation Operation for this class
        /// </summary>
        /// <returns>a CVersionData object</returns>
        static public CVersionData Create()
        {
            CVersionData oData = new CVersionData();

            return oData;
        }
		/// <summary>
		/// Loads the fields of this instance from the DataRow passed in.
		/// </summary>
		/// <param name="oDataRow">
		/// A DataRow created with this class in mind, so the access of the
		/// fields is less expensive.
		/// </param>
		public void LoadData(DataRow oDataRow)
		{
			// A DBNull version leaves VersionNo as an empty string.
			if (oDataRow["VersionNo"] != System.DBNull.Value)
			{
				m_sVersionNo = oDataRow["VersionNo"].ToString();
			}
		}
		/// <summary>
		/// Accessor to the VersionNo of this class, read-only.
		/// </summary>
		public string VersionNo
		{
			get
			{
				return m_sVersionNo;
			}
		}
	}
}
