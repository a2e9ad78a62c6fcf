using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;
namespace BRATEZA.DataStorage
{
	/// <summary>
	/// Summary description for CPanelSelectedFieldsData.
	/// </summary>
	public class CPanelSelectedFieldsData : BRATEZATypeLib.IData
	{
		string m_sPanelGUID;
		string m_sPIFDataFile;
		string m_sWorkListGUID;
		bool m_bDirty;

		/// <summary>
		/// Default constructor.
		/// </summary>
		private CPanelSelectedFieldsData()
		{
			// The dirty flag is left at the bool default of false.
			m_sPanelGUID = "";
			m_sPIFDataFile = "";
			m_sWorkListGUID = "";
		}

        /// <summary>
        /// Creation Operation for this class
        /// </summary>
        /// <returns>a CPanelSelectedFieldsData object</returns>
        static public CPanelSelectedFieldsData Create()
        {
            CPanelSelectedFieldsData oData = new CPanelSelectedFieldsData();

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
			// GUID goes through ToString, so any column type is accepted; the two casts below need
			// the columns to be strings and throw InvalidCastException otherwise.
			if (oDataRow["GUID"] != System.DBNull.Value)
			{
				m_sPanelGUID = oDataRow["GUID"].ToString();
			}
			if (oDataRow["PIFDataFile"] != System.DBNull.Value)
			{
				m_sPIFDataFile =(string) oDataRow["PIFDataFile"];
			}
			if (oDataRow["WorkListGUID"] != System.DBNull.Value)
			{
				m_sWorkListGUID =(string) oDataRow["WorkListGUID"];
			}
		}
		/// <summary>
		/// Accessor to the PIFDataFile of this class.
		/// </summary>
		public string PifDataFile
		{
			get
			{
				return m_sPIFDataFile;
			}
			set
			{
				if (m_sPIFDataFile != value)
				{
					m_bDirty = true;
					m_sPIFDataFile = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the GUID of this class.
		/// </summary>
		public string GUID
		{
			get
			{
				return m_sPanelGUID;
			}
			set
			{
				if (m_sPanelGUID != value)
				{
					m_bDirty = true;
					m_sPanelGUID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the WorkListGUID of this class.
		/// </summary>
		public string WorkListGUID
		{
			get
			{
				return m_sWorkListGUID;
			}
			set
			{
				if (m_sWorkListGUID != value)
				{
					m_bDirty = true;
					m_sWorkListGUID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the status of the DIrty of this class.
		/// </summary>
		public bool Dirty
		{
			get
			{
				return m_bDirty;
			}
			set
			{
				m_bDirty = value;
			}
		}
	}
}
