/*
 * Maps a user group row onto settable properties: its ID, enterprise ID, name, description and an
 * integer authority.
 */
using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;

namespace BRATEZA.DataStorage
{
	public class CUserGroupData : IData
	{
		private	int		m_iUserGroupID;
		private int     m_iEntID;
		private string	m_sName;
		private string	m_sDescription;
		private int		m_iAuthority;

		/// <summary>
		/// No defaults are set: strings are null and numbers are 0 until LoadData, and a DBNull
		/// column keeps that default.
		/// </summary>
		public CUserGroupData()
		{
		}
		
		public static CUserGroupData Create()
		{
			return new CUserGroupData();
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
		public int Authority
		{
			get {return m_iAuthority;}
			set {m_iAuthority = value;}
		}
		public int UserGroupID
		{
			get {return m_iUserGroupID;}
			set {m_iUserGroupID = value;}
		}

		public int EntID
		{
			get {return m_iEntID;}
			set {m_iEntID = value;}
		}

		/// <summary>
		/// Each present column is read through ToString, so numeric columns load from any integer
		/// or text type whose value fits Int32.
		/// </summary>
		public void LoadData(DataRow oDataRow)
		{
			if( oDataRow["UserGrpId"] != System.DBNull.Value ) 
			{
				m_iUserGroupID = System.Int32.Parse( oDataRow["UserGrpId"].ToString() );
			}
			if( oDataRow["EntId"] != System.DBNull.Value ) 
			{
				m_iEntID= System.Int32.Parse( oDataRow["EntId"].ToString() );
			}
			if( oDataRow["Name"] != System.DBNull.Value ) 
			{
				m_sName = oDataRow["Name"].ToString( );
			}
			if( oDataRow["Description"] != System.DBNull.Value ) 
			{
				m_sDescription = oDataRow["Description"].ToString( );
			}
			if( oDataRow["Authority"] != System.DBNull.Value ) 
			{
				// Authority text such as "5" parses to 5; non-numeric text throws FormatException,
				// and a value beyond Int32 range throws OverflowException.
				m_iAuthority = System.Int32.Parse(oDataRow["Authority"].ToString());
			}

		}

	}
}
