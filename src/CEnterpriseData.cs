/*
 * Maps an enterprise row's ID, name and description onto settable properties, with no change
 * tracking.
 */
using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;

namespace BRATEZA.DataStorage
{
	public class CEnterpriseData : IData
	{
		private	int		m_iEntID;
		private string	m_sName;
		private string	m_sDescription;

		/// <summary>
		/// No defaults are set, so before LoadData the strings are null and EntID is 0; DBNull
		/// columns keep those values.
		/// </summary>
		public CEnterpriseData()
		{
		}
		
		public static CEnterpriseData Create()
		{
			return new CEnterpriseData();
		}
		public string Name
		{
			get {return m_sName;}
			set {m_sName = value;}
		}
		public string Description
		{
			get {return m_sDescription;}
			set {m_sDescription = value;}
		}
		public int EntID
		{
			get {return m_iEntID;}
			set {m_iEntID = value;}
		}
		public void LoadData(DataRow oDataRow)
		{
			if( oDataRow["EntId"] != System.DBNull.Value ) 
			{
				// Parsing via ToString accepts an integer column of any type, provided the value
				// fits in Int32.
				m_iEntID = System.Int32.Parse( oDataRow["EntId"].ToString() );
			}
			if( oDataRow["Name"] != System.DBNull.Value ) 
			{
				m_sName = oDataRow["Name"].ToString( );
			}
			if( oDataRow["Description"] != System.DBNull.Value ) 
			{
				m_sDescription = oDataRow["Description"].ToString( );
			}
		}

	}
}
