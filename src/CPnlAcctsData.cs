using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;

namespace BRATEZA.DataStorage
{

	/// <summary>
	/// Panel Account data
	/// </summary>
	public class CPnlAcctsData:IData
	{
		//******************************************************************************
		// Name: CPnlAcctsData
		// Description: CPnlAcctsData data class. 
		//		
		//******************************************************************************
		private string m_sPanelGUID;
		private string m_sAccountID; 
		private int m_iAreaNumber;
		
		//******************************************************************************
		// Name: CPnlAcctsData()
		// Description: CPnlAcctsData class constructor
		//******************************************************************************
		private CPnlAcctsData()
		{
			m_sPanelGUID = "";
			// Default account ID is "0", unlike CAccountData's "0000". Code that compares the two
			// records must allow for both defaults.
			m_sAccountID = "0";
			m_iAreaNumber = 0;
		}
		//******************************************************************************
		// Name: Create()
		// Description: Creates a new panel account data object with default values
		//******************************************************************************
		public static CPnlAcctsData Create()
		{
			
			return new CPnlAcctsData();
		}
		//******************************************************************************
		// Name: LoadData
		// Description: method to load the database parameters to the class variables
		//******************************************************************************
		public void LoadData(DataRow oDataRow)
		{
			
			if(oDataRow["PanelGUID"] != DBNull.Value)
				m_sPanelGUID =  oDataRow["PanelGUID"].ToString();

			if(oDataRow["AccountID"] != DBNull.Value)
				m_sAccountID =  oDataRow["AccountID"].ToString();

			// Parsed as a short although the field is an int, so an area number above 32767 throws
			// OverflowException.
			if(oDataRow["AreaNumber"] != DBNull.Value)
				m_iAreaNumber =  short.Parse(oDataRow["AreaNumber"].ToString());

		}
		//******************************************************************************
		// Name: PanelGUID
		// Description: PanelGUID attribute.
		//******************************************************************************
		public string PanelGUID
		{
			get
			{
				return m_sPanelGUID ;
			}
			set
			{
				m_sPanelGUID = value;
			}
		}
		//******************************************************************************
		// Name: AccountID
		// Description: AccountID attribute.
		//******************************************************************************
		public string AccountID
		{
			get
			{
				return m_sAccountID ;
			}
			set
			{
				m_sAccountID = value;
			}
		}
		//******************************************************************************
		// Name: AreaNumber
		// Description: AreaNumber attribute.
		//******************************************************************************
		public int AreaNumber
		{
			get
			{
				return m_iAreaNumber ;
			}
			set
			{
				m_iAreaNumber = value;
			}

		}


	}
}
