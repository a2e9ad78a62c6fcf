/*
 * Carries one history event row in memory. Create returns an instance with empty strings and zero
 * numbers, and LoadData fills it from a DataRow column by column, skipping DBNull values. The
 * properties then hand those values back. The object always reports itself as not dirty, and
 * PanelType can be filled only through LoadData.
 */
using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;

namespace BRATEZA.DataStorage
{
	/// <summary>
	/// Summary description for CHistoryData.
	/// </summary>
	public class CHistoryData:IData
	{

		/// <summary>
		/// Filled from the KeyValue column, not from a column of the same name. It starts null.
		/// </summary>
		private string m_sHistoryID;
		private long m_lEventID;
		private DateTime m_dtEventDate;
		private string m_sEventTime;
		private string m_sPanelGUID;
		private string m_sAccountNum;
		private string m_sAreaNum;
		private string m_sDetails;
		private DateTime m_dtCreateDate;
		private string m_sEventName;

		private string m_sPanelName;
		private int m_iPanelType;

		/// <summary>
		/// The DateTime fields are not set here, so a row with null dates leaves them at
		/// DateTime.MinValue.
		/// </summary>
		private CHistoryData()
		{
			m_sPanelName = "";
			m_lEventID = 0;
			m_sEventTime = "";
			m_sPanelGUID = "";
			m_sAccountNum = "";
			m_sAreaNum = "";
			m_sDetails = "";
			m_sEventName = "";
			m_sPanelName = "";
			m_iPanelType = 0;
		}
		/// <summary>
		/// Always false, because nothing in this type tracks changes.
		/// </summary>
		public bool Dirty
		{
			get{ return false;}
		}
		public static CHistoryData Create()
		{
			return new CHistoryData();
		}
	
		#region Data Access
        /// <summary>
        /// Every listed column must exist in the row's table or the indexer throws. A DBNull column
        /// keeps the constructor's value.
        /// </summary>
        public void LoadData(DataRow oDataRow)
        {
            if (oDataRow["KeyValue"] != System.DBNull.Value)
                m_sHistoryID = (oDataRow["KeyValue"].ToString());
            // EventID goes through its text form into long.Parse, so any integer column type
            // works. Text that is not a whole number throws FormatException.
            if (oDataRow["EventID"] != System.DBNull.Value)
                m_lEventID = long.Parse(oDataRow["EventID"].ToString());
            // This is a direct cast, so the column must already hold a DateTime. A string date
            // would throw InvalidCastException.
            if (oDataRow["EventDate"] != System.DBNull.Value)
                m_dtEventDate = (System.DateTime)oDataRow["EventDate"];
            if (oDataRow["EventTime"] != System.DBNull.Value)
                m_sEventTime = (oDataRow["EventTime"].ToString());
            if (oDataRow["PanelGUID"] != System.DBNull.Value)
                m_sPanelGUID = (oDataRow["PanelGUID"].ToString());
            if (oDataRow["AccountNum"] != System.DBNull.Value)
                m_sAccountNum = (oDataRow["AccountNum"].ToString());
            if (oDataRow["AreaNum"] != System.DBNull.Value)
                m_sAreaNum = (oDataRow["AreaNum"].ToString());
            if (oDataRow["Details"] != System.DBNull.Value)
                m_sDetails = (oDataRow["Details"].ToString());
            if (oDataRow["CreateDate"] != System.DBNull.Value)
                m_dtCreateDate = (System.DateTime)oDataRow["CreateDate"];
            if (oDataRow["EventName"] != System.DBNull.Value)
                m_sEventName = (oDataRow["EventName"].ToString());
            if (oDataRow["PanelName"] != System.DBNull.Value)
                m_sPanelName = (oDataRow["PanelName"].ToString());
            if (oDataRow["PanelType"] != System.DBNull.Value)
                m_iPanelType = int.Parse(oDataRow["PanelType"].ToString());

        }

		

		#endregion

		public string HistoryID
		{
			get {return m_sHistoryID;}
			set {m_sHistoryID = value;}
		}
		public long EventID
		{
			get { return m_lEventID;}
			set {m_lEventID = value;}
		}
		public DateTime EventDate
		{
			get { return m_dtEventDate;}
			set {m_dtEventDate = value;}
		}
		public string EventTime
		{
			get { return m_sEventTime;}
			set {m_sEventTime = value;}
		}
		public string PanelGUID
		{
			get { return m_sPanelGUID;}
			set {m_sPanelGUID = value;}
		}
		public string AccountNum
		{
			get { return m_sAccountNum;}
			set {m_sAccountNum = value;}
		}
		public string AreaNum
		{
			get { return m_sAreaNum;}
			set {m_sAreaNum = value;}
		}
		public string Details
		{
			get { return m_sDetails;}
			set {m_sDetails = value;}
		}
		public DateTime CreateDate
		{
			get { return m_dtCreateDate;}
			set {m_dtCreateDate = value;}
		}
		public string EventName
		{
			get { return m_sEventName;}
			set {m_sEventName = value;}
		}
		public string PanelName
		{
			get { return m_sPanelName;}
			set {m_sPanelName = value;}
		}
		/// <summary>
		/// Read-only. The value comes only from the PanelType column in LoadData and is 0
		/// otherwise.
		/// </summary>
		public int PanelType
		{
			get{return m_iPanelType;}
		}
	
	}
}
