/*
 * Holds a link record: its own GUID, an operator GUID, a key and a caption, each copied from a row
 * as text.
 */
using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;

namespace BRATEZA.DataStorage
{
	public class CLinksData : IData
	{
		private		string m_sLinkID;
		private		string m_sOperatorID;
		private		string m_sKey;
		private		string m_sCaption;
		/// <summary>
		/// Private, so instances come only from Create; all four strings start empty, and a DBNull
		/// column leaves its string empty.
		/// </summary>
		private CLinksData()
		{
			m_sLinkID = "";
			m_sOperatorID = "";
			m_sKey = "";
			m_sCaption = "";
		}
		public static CLinksData Create()
		{
			return new CLinksData();
		}
		public void LoadData(DataRow oDataRow)
		{
			if( oDataRow["GUID"] != System.DBNull.Value ) 
			{
				m_sLinkID = oDataRow["GUID"].ToString( );
			}
			if( oDataRow["OperatorGUID"] != System.DBNull.Value ) 
			{
				m_sOperatorID = oDataRow["OperatorGUID"].ToString( );
			}
			if( oDataRow["Key"] != System.DBNull.Value ) 
			{
				m_sKey = oDataRow["Key"].ToString();
			}
			if( oDataRow["Caption"] != System.DBNull.Value ) 
			{
				m_sCaption = oDataRow["Caption"].ToString();
			}
		}
        /// <summary>
        /// Exposes m_sLinkID, filled from the GUID column; setters store the value without change
        /// tracking.
        /// </summary>
        public string GUID
		{
			get{ return m_sLinkID;}
			set{ m_sLinkID = value;}
		}
		public string OperatorGUID
		{
			get{ return m_sOperatorID;}
			set{ m_sOperatorID = value;}
		}
		public string Caption
		{
			get{ return m_sCaption;}
			set{ m_sCaption = value;}
		}
		public string Key
		{
			get{ return m_sKey; }
			set{ m_sKey = value;}
		}
	}

}
