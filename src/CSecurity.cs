/*
 * Loads a security setting's ID, display name and minimum level from a row. Edits are tracked
 * through a Dirty flag that setters raise only on a real change and LoadData clears.
 */
using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;

namespace BRATEZA.DataStorage
{
	public class CSecurity : IData
	{
		private	short		m_iSecurityID;
		private string		m_sSecurityName;
		private short		m_iMinLevel;

		private bool		m_bDirty;
		private CResourceManger m_oResourceManager;
		private CSecurity()
		{
			m_iSecurityID = -1;
			m_sSecurityName = "";
			m_iMinLevel = -1;
			m_bDirty = false;
			m_oResourceManager = CResourceManger.GetInstance();
		}
		
		public static CSecurity Create()
		{
			return new CSecurity();
		}
		public void LoadData(DataRow oDataRow)
		{
			
			// There are no DBNull checks here: a null ID converts to an empty string and
			// Int16.Parse throws FormatException, and the same holds for MinLevel below.
			m_iSecurityID = System.Int16.Parse( oDataRow["ID"].ToString() );
			// The raw SettingName text is passed as both arguments to the resource manager, whose
			// result becomes the stored name.
			m_sSecurityName = m_oResourceManager.GetResourceString( oDataRow["SettingName"].ToString(), oDataRow["SettingName"].ToString());
			m_iMinLevel = System.Int16.Parse( oDataRow["MinLevel"].ToString() );
			m_bDirty = false;
			

		}
		
		public short SecurityID
		{
			get {return m_iSecurityID;}
			set {if ( m_iSecurityID != value )
				 {
					m_bDirty = true;
					 m_iSecurityID  = value;
				 }
				}

		}

		public string SecurityName
		{
			get {return m_sSecurityName;}
			set {if ( m_sSecurityName != value )
				 {
					m_bDirty = true;
					 m_sSecurityName = value;
				 }
				}

		}

		public short MinimumLevel
		{
			get {return m_iMinLevel;}
			set {if ( m_iMinLevel != value )
				 {
					m_bDirty = true;
					 m_iMinLevel  = value;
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
