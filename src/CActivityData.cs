using System;
using BRATEZA.BRATEZATypeLib;
namespace BRATEZA.DataStorage
{
	/// <summary>
	/// Summary description for CActivityData.
	/// </summary>
	public class CActivityData :BRATEZATypeLib.IData
	{
		string m_sActivityID;
		short m_iID ;
		DateTime m_dtCreateDate ;
		string m_sCategory ;
		string m_sGroup ;
		string m_sDetails ;
		string m_sPanelName ;
		string m_sAccountNum ;
		string m_sPanelType ;

		/// <summary>
		/// Default constructor.
		/// </summary>
		private CActivityData()
		{
			m_sActivityID = "";
			m_iID = 0;
			// When CreateDate is DBNull, the time at which the instance was built stays as the
			// create date.
			m_dtCreateDate = DateTime.Now;
			m_sCategory = "";
			m_sGroup = "";
			m_sDetails = "";
			m_sPanelName = "";
			m_sAccountNum = "";
			m_sPanelType = "";
		}

        /// <summary>
        /// Creation Operation for this class
        /// </summary>
        /// <returns>a CActivityData object</returns>
        static public CActivityData Create()
        {
            CActivityData oData = new CActivityData();

            return oData;
        }
		/// <summary>
		/// Loads the fields of this instance from the DataRow passed in.
		/// </summary>
		/// <param name="oDataRow">
		/// A DataRow created with this class in mind, so the access of the
		/// fields is less expensive.
		/// </param>
		public void LoadData(System.Data.DataRow oDataRow)
		{
			if (oDataRow["GUID"] != System.DBNull.Value)
			{
				m_sActivityID = oDataRow["GUID"].ToString();
			}
			if (oDataRow["CreateDate"] != System.DBNull.Value)
			{
				// This is a direct cast, so the column must hold a DateTime; a string date throws
				// InvalidCastException.
				m_dtCreateDate = (DateTime) oDataRow["CreateDate"];
			}
			if (oDataRow["ID"] != System.DBNull.Value)
			{
				// The ID column feeds ActivityTypeID and must fit in a short.
				m_iID = short.Parse(oDataRow["ID"].ToString());
			}
			if (oDataRow["Category"] != System.DBNull.Value)
			{
				// Category and Group go through ToString, while the later string columns are cast
				// and must already be strings.
				m_sCategory =  oDataRow["Category"].ToString();
			}
			if (oDataRow["Group"] != System.DBNull.Value)
			{
				m_sGroup =  oDataRow["Group"].ToString();
			}
			if (oDataRow["Details"] != System.DBNull.Value)
			{
				m_sDetails = (string)oDataRow["Details"];
			}
			if (oDataRow["PanelName"] != System.DBNull.Value)
			{
				m_sPanelName =	(string)oDataRow["PanelName"];
			}
			if (oDataRow["AccountNum"] != System.DBNull.Value)
			{
				m_sAccountNum =	(string)oDataRow["AccountNum"];
			}
			if (oDataRow["PanelType"] != System.DBNull.Value)
			{
				m_sPanelType =	(string)oDataRow["PanelType"];
			}
		}
		/// <summary>
		/// Accessor to the GUID of this class.
		/// </summary>
		public string GUID
		{
			get
			{
				return m_sActivityID;
			}
			set
			{
				m_sActivityID = value;
			}
		}
		/// <summary>
		/// Accessor to the ActivityTypeID of this class.
		/// </summary>
		public short ActivityTypeID
		{
			get
			{
				return m_iID;
			}
			set
			{
				m_iID = value;
			}
		}
		/// <summary>
		/// Accessor to the CreateDate of this class.
		/// </summary>
		public DateTime CreateDate
		{
			get
			{
				return m_dtCreateDate;
			}
			set
			{
				m_dtCreateDate = value;
			}
		}
		/// <summary>
		/// Accessor to the Category of this class.
		/// </summary>
		public string Category
		{
			get
			{
				return m_sCategory;
			}
			set
			{
				m_sCategory = value;
			}
		}
		/// <summary>
		/// Accessor to the Group of this class.
		/// </summary>
		public string Group
		{
			get
			{
				return m_sGroup;
			}
			set
			{
				m_sGroup = value;
			}
		}
		/// <summary>
		/// Accessor to the Details of this class.
		/// </summary>
		public string Details
		{
			get
			{
				return m_sDetails;
			}
			set
			{
				m_sDetails = value;
			}
		}
		/// <summary>
		/// Accessor to the PanelName of this class.
		/// </summary>
		public string PanelName
		{
			get
			{
				return m_sPanelName;
			}
			set
			{
				m_sPanelName = value;
			}
		}
		/// <summary>
		/// Accessor to the AccountNum of this class.
		/// </summary>
		public string AccountNum
		{
			get
			{
				return m_sAccountNum;
			}
			set
			{
				m_sAccountNum = value;
			}
		}
		/// <summary>
		/// Accessor to the PanelType of this class.
		/// </summary>
		public string PanelType
		{
			get
			{
				return m_sPanelType;
			}
			set
			{
				m_sPanelType = value;
			}
		}
	}
}
