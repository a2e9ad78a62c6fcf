/*
 * Holds one user record with ids, name, description, pass code, access card data and checksum.
 * Create or the public constructor gives an empty instance, and LoadData copies the non-null
 * columns from a DataRow. The properties then read or replace each value without change tracking.
 */
using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;

namespace BRATEZA.DataStorage
{
	/// <summary>
	/// Summary description for CUserData.
	/// </summary>
	public class CUserData:IData
	{
		private int m_iUserID;
		private int m_iEntID; 
		private string m_sName;
		private string m_sDescription;
		private string m_sPassCode;
		private string m_sAccessCardData;
		private string m_sCheckSum;


		/// <summary>
		/// Name is not set here, so it is null until assigned or loaded. The other strings start
		/// empty and both ids start at 0.
		/// </summary>
		public CUserData()
		{
			m_sDescription = "";
			m_sPassCode = "";
			m_sAccessCardData = "";
            m_sCheckSum = "";
		}
		public static CUserData Create()
		{
			return new CUserData();
		}
		#region Data Access
        /// <summary>
        /// All seven columns must exist in the row's table. UserId and EntId are parsed from text,
        /// so content that is not an integer throws FormatException; the other columns are copied
        /// with ToString.
        /// </summary>
        public void LoadData(DataRow oDataRow)
        {
            if (oDataRow["UserId"] != System.DBNull.Value)
                m_iUserID = int.Parse(oDataRow["UserId"].ToString());
            if (oDataRow["Name"] != System.DBNull.Value)
                m_sName = (oDataRow["Name"].ToString());
            if (oDataRow["Description"] != System.DBNull.Value)
                m_sDescription = (oDataRow["Description"].ToString());
            if (oDataRow["EntId"] != System.DBNull.Value)
                m_iEntID = int.Parse(oDataRow["EntId"].ToString());
            if (oDataRow["PassCode"] != System.DBNull.Value)
                m_sPassCode = (oDataRow["PassCode"].ToString());
            if (oDataRow["AccessCardData"] != System.DBNull.Value)
                m_sAccessCardData = (oDataRow["AccessCardData"].ToString());
            if (oDataRow["CheckSum"] != System.DBNull.Value)
                m_sCheckSum = (oDataRow["CheckSum"].ToString());
        }
        #endregion
		public string Name
		{
			get
			{
				return m_sName;
			}
			set
			{
				m_sName = value;
			}
		}
		public string Description
		{
			get
			{
				return m_sDescription;
			}
			set
			{
				m_sDescription = value;
			}
		}
		public int EntID
		{
			get
			{
				return m_iEntID;
			}
			set
			{
				m_iEntID = value;
			}
		}
		public int UserID
		{
			get
			{
				return m_iUserID;
			}
			set
			{
				m_iUserID = value;
			}
		}

		public string PassCode
		{
			get
			{
				return m_sPassCode;
			}
			set
			{
				m_sPassCode = value;
			}
		}
		public string AccessCardData
		{
			get
			{
				return m_sAccessCardData;
			}
			set
			{
				m_sAccessCardData = value;
			}
		}
		/// <summary>
		/// Stored and returned exactly as given; nothing in this type computes or checks it.
		/// </summary>
		public string CheckSum
		{
			get
			{
				return m_sCheckSum;
			}
			set
			{
				m_sCheckSum = value;
			}
		}
	}
}
