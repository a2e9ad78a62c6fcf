/*
 * Describes a time window: identifier, name, description, start and stop times, type, status and
 * day of week, all loaded from one data row. Every setter compares with the stored value and
 * raises Dirty only on a difference. LoadData writes the fields directly and leaves Dirty as it
 * was, so callers reset Dirty themselves when needed.
 */
using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;

namespace BRATEZA.DataStorage
{
	public class CTimeWindowData : IData
	{
		private		string		m_sID;
		private		string		m_sWindowName;
		private		string		m_sDescription;
		/// <summary>
		/// Both times start at midnight on 1 January 2000 and keep that value when the row holds
		/// DBNull.
		/// </summary>
		private		DateTime	m_dtStartTime  = new DateTime(2000,1,1);
		private		DateTime	m_dtEndTime = new DateTime(2000,1,1);
		private		short		m_iType;
		private		short		m_iStatus;
		private		byte		m_iDayOfWeek;
		
		private		bool		m_bDirty;
		private CTimeWindowData()
		{
			m_sID = "";
			m_sWindowName = "";
			m_sDescription = "";
			m_iType = 0;
			// New windows default to status 1, type 0 and day 0.
			m_iStatus = 1;
			m_iDayOfWeek = 0;
		}
		
		public static CTimeWindowData Create()
		{
			return new CTimeWindowData();
		}

		public void LoadData(DataRow oDataRow)
		{
			if( oDataRow["KeyValue"] != System.DBNull.Value ) 
			{
				m_sID = oDataRow["KeyValue"].ToString( );
			}
			if( oDataRow["Name"] != System.DBNull.Value ) 
			{
				// Name and Description are cast, so those columns must hold strings; KeyValue
				// above accepts any type via ToString.
				m_sWindowName = (string)oDataRow["Name"];
			}
			if( oDataRow["Description"] != System.DBNull.Value ) 
			{
				m_sDescription = (string)oDataRow["Description"];
			}
			if( oDataRow["StartTime"] != System.DBNull.Value ) 
			{
				m_dtStartTime = (DateTime)oDataRow["StartTime"];
			}
			if( oDataRow["StopTime"] != System.DBNull.Value ) 
			{
				m_dtEndTime = ((DateTime)oDataRow["StopTime"]);
			}
			if( oDataRow["Type"] != System.DBNull.Value ) 
			{
				m_iType = System.Int16.Parse( oDataRow["Type"].ToString() );
			}
			if( oDataRow["Status"] != System.DBNull.Value ) 
			{
				m_iStatus	= System.Int16.Parse( oDataRow["Status"].ToString() );
			}
			if( oDataRow["DayOfWeek"] != System.DBNull.Value ) 
			{
				// byte.Parse limits the day to 0 through 255; for example "6" loads as 6, while
				// "-1" or "256" throws OverflowException.
				m_iDayOfWeek	= byte.Parse( oDataRow["DayOfWeek"].ToString() );
			}
		}
		
		public string GUID
		{
			get {return m_sID;}
			set {if ( m_sID != value )
				 {
					m_bDirty = true;
					m_sID = value;
				 }
				}

		}

		public string WindowName
		{
			get {return m_sWindowName;}
			set {if ( m_sWindowName != value )
				 {
					 m_bDirty = true;
					 m_sWindowName = value;
				 }
				}

		}

		public bool Dirty
		{
			get{return m_bDirty;}
			set{m_bDirty=value;}
		}

		public string Description
		{
			get {return m_sDescription;}
			set {if ( m_sDescription != value )
				 {
					 m_bDirty = true;
					 m_sDescription = value;
				 }
				}

		}

		public DateTime StartTime
		{
			get {return m_dtStartTime;}
			// DateTime inequality compares ticks only, so assigning the same instant with a
			// different Kind leaves Dirty unchanged.
			set {if ( m_dtStartTime != value )
				 {
					 m_bDirty = true;
					 m_dtStartTime = value;
				 }
				}

		}

		public DateTime EndTime
		{
			get {return m_dtEndTime;}
			set {if ( m_dtEndTime != value )
				 {
					 m_bDirty = true;
					 m_dtEndTime = value;
				 }
				}

		}

		public short Type
		{
			get {return m_iType;}
			set {if ( m_iType != value )
				 {
				    m_bDirty = true;
				    m_iType = value;
				 }
				}

		}

		public short Status
		{
			get {return m_iStatus;}
			set {if ( m_iStatus != value )
				 {
					 m_bDirty = true;
					 m_iStatus = value;
				 }
				}

		}

		public byte DayOfWeek
		{
			get {return m_iDayOfWeek;}
			set {if ( m_iDayOfWeek != value )
				 {
					 m_bDirty = true;
					 m_iDayOfWeek = value;
				 }
				}

		}

	}
}
