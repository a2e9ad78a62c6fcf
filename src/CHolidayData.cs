/*
 * Maps a holiday row onto properties: identifiers, name, description, date and a yearly-repeat
 * flag, plus a Yes/No text form of that flag. Setters only store values, and there is no change
 * tracking.
 */
using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;

namespace BRATEZA.DataStorage
{
	public class CHolidayData : IData
	{
		private		int		m_iHolidayID;
		private		int		m_iEntID;
		private		string	m_sName;
		private		string	m_sDescription;
		private		DateTime	m_dtDate;
		private		bool	m_bYearlyRecursion;

		/// <summary>
		/// Only the strings get defaults; Date stays DateTime.MinValue and YearlyRecursion stays
		/// false until loaded.
		/// </summary>
		public CHolidayData()
		{
			m_sDescription = "";
			m_sName = "";
		}
		
		public static CHolidayData Create()
		{
			return new CHolidayData();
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
		public DateTime Date
		{
			get {return m_dtDate;}
			set {m_dtDate = value;}
		}
		public bool YearlyRecursion
		{
			get {return m_bYearlyRecursion;}
			set {m_bYearlyRecursion = value;}
		}
		/// <summary>
		/// Read-only display text: true gives "Yes", false gives "No".
		/// </summary>
		public string YearlyRecursionStr
		{
			get
			{
				if(m_bYearlyRecursion)
					return "Yes";
				else
					return "No";
			}
		}
		public int HolidayID
		{
			get {return m_iHolidayID;}
			set {m_iHolidayID = value;}
		}

		public int EntID
		{
			get {return m_iEntID;}
			set {m_iEntID = value;}
		}

		public void LoadData(DataRow oDataRow)
		{
			if( oDataRow["HolidayId"] != System.DBNull.Value ) 
			{
				m_iHolidayID = System.Int32.Parse( oDataRow["HolidayId"].ToString() );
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
			if( oDataRow["HolidayDate"] != System.DBNull.Value ) 
			{
				// An unboxing cast, so HolidayDate must be a DateTime column.
				m_dtDate = (DateTime)oDataRow["HolidayDate"];
			}
			if( oDataRow["Recursive"] != System.DBNull.Value ) 
			{
				// Boolean.Parse takes the text of the value, so a bit column printing "True" or
				// "False" works, while "1" would throw FormatException.
				m_bYearlyRecursion = Boolean.Parse(oDataRow["Recursive"].ToString());
			}

		}

	}
}
