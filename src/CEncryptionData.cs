/*
 * Carries one ID, name and value triple loaded from a data row, with a Dirty flag that setters
 * raise on change while LoadData leaves it untouched.
 */
using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;

namespace BRATEZA.DataStorage
{
	public class CEncryptionData : IData
	{
		private	short		m_iID;
		private string		m_sValue;
		private string		m_sName;

		private bool		m_bDirty;
		private CEncryptionData()
		{
			m_iID = -1;
			m_sValue = "";
			m_sName = "";
			m_bDirty = false;
		}
		
		public static CEncryptionData Create()
		{
			return new CEncryptionData();
		}
		public void LoadData(DataRow oDataRow)
		{
			if( oDataRow["ID"] != System.DBNull.Value ) 
			{
				// The text form is parsed as Int16, so an ID outside -32768 to 32767 throws
				// OverflowException; a DBNull keeps the default of -1.
				m_iID = System.Int16.Parse( oDataRow["ID"].ToString() );
			}
			if( oDataRow["Value"] != System.DBNull.Value ) 
			{
				m_sValue = oDataRow["Value"].ToString( );
			}
			if( oDataRow["Name"] != System.DBNull.Value ) 
			{
				// A direct cast needs a string column, unlike Value, which accepts any type
				// through ToString.
				m_sName = (string)oDataRow["Name"];
			}

		}
		
		public short ID
		{
			get {return m_iID;}
		}

		public string Value
		{
			get {return m_sValue;}
			set {if (m_sValue != value)
				 {
					m_bDirty = true;
					m_sValue = value;
				 }
				}

		}

		public string Name
		{
			get {return m_sName;}
			set {if (m_sName != value)
			 	{
					m_bDirty = true;
					m_sName = value;
				} 
				}

		}

	
		public bool Dirty
		{
			get{return m_bDirty;}
			set{m_bDirty=value;}
		}


	}
}
