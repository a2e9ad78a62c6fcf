using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;
namespace BRATEZA.DataStorage
{
	/// <summary>
	/// Summary description for CPanelModemData.
	/// </summary>
	public class CPanelModemData : BRATEZATypeLib.IData
	{
		Int16 m_iPanelTypeID;
		string m_sPanelTypeName, m_sResetString, m_sInitString;
		bool bDirty;
		
		/// <summary>
		/// All of the member variable are initialized.
		/// </summary>
		private CPanelModemData()
		{
			// The type ID stays 0 if the column is DBNull; it has no setter, so only LoadData can
			// change it.
			m_iPanelTypeID = 0;
			m_sPanelTypeName = "";
			m_sResetString = "";
			m_sInitString = "";
			bDirty = false;
		}

        /// <summary>
        /// Creation Operation for this class
        /// </summary>
        /// <returns>a CPanelModemData object</returns>
        static public CPanelModemData Create()
        {
            CPanelModemData oData = new CPanelModemData();

            return oData;
        }
		/// <summary>
		/// Loads the data using a DataRow that has knowledge about this
		/// class.
		/// </summary>
		/// <param name="oDataRow">A DataRow that this instance will use to
		/// fill all of its member variables.</param>
		public void LoadData(System.Data.DataRow oDataRow)
		{
			// LoadData does not touch the dirty flag, so a flag set before a reload stays set.
			if (oDataRow["PanelTypeID"] != System.DBNull.Value)
			{
				// A panel type ID outside the short range throws an OverflowException.
				m_iPanelTypeID = short.Parse(oDataRow["PanelTypeID"].ToString());
			}
			if (oDataRow["PanelTypeName"] != System.DBNull.Value)
			{
				// These casts need string columns; any other column type throws
				// InvalidCastException.
				m_sPanelTypeName = (string)oDataRow["PanelTypeName"];
			}
			if (oDataRow["ResetString"] != System.DBNull.Value)
			{
				m_sResetString = (string)oDataRow["ResetString"];
			}
			if (oDataRow["InitString"] != System.DBNull.Value)
			{
				m_sInitString = (string)oDataRow["InitString"];
			}
		}
		/// <summary>
		/// Accessor to the PanelTypeID member variable, read-only.
		/// </summary>
		public Int16 PanelTypeID
		{
			get
			{
				return m_iPanelTypeID;
			}	
		}
		/// <summary>
		/// Accessor to the PanelTypeName member variable, read-write.
		/// </summary>
		public string PanelTypeName
		{
			get
			{
				return m_sPanelTypeName;
			}
			set
			{
				if (m_sPanelTypeName != value)
				{
					bDirty = true;
					m_sPanelTypeName = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the ReSetString member variable, read-write.
		/// </summary>
		public string ResetString
		{
			get
			{
				return m_sResetString;
			}
			set
			{
				if (m_sResetString != value)
				{
					bDirty = true;
					 m_sResetString = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the InitString member variable, read-write.
		/// </summary>
		public string InitString
		{
			get
			{
				return m_sInitString;
			}
			set
			{
				if (m_sInitString != value)
				{
					bDirty = true;
					m_sInitString = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the Dirty member variable, read-write.
		/// </summary>
		public bool Dirty
		{
			get
			{
				return bDirty;
			}
			set
			{
				bDirty = value;
			}
		}
	}
}
