using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;
namespace BRATEZA.DataStorage
{
	/// <summary>
	/// Data class holding the current IDs of each of the ID counters.
	/// </summary>
	public class CLottery : BRATEZATypeLib.IData
	{
		/// <summary>
		/// Member variable for each of Lotterys IDs.
		/// </summary>
		int m_iOperatorID, m_iPanelID, m_iTemplateID, m_iGroupID, m_iHistoryID,
			m_iAccountID, m_iActivityID, m_iLinkID, m_iFileID, m_iTimeWindowID,
			m_iWorkListID, m_iWorkActionID, m_iEntID, m_iUserID, m_iHolidayID,
			m_iScheduleID, m_iUserGroupID, m_iUserGrpPnlAcctsID;

		/// <summary>
		/// All of the Id's are set to 0.
		/// </summary>
		private CLottery()
		{
			// Every counter starts at zero, so a column that is DBNull in the row passed to
			// LoadData leaves that counter at zero rather than at a marker value.
			m_iOperatorID = 0;
			m_iPanelID = 0;
			m_iTemplateID = 0;
			m_iGroupID = 0;
			m_iHistoryID = 0;
			m_iAccountID = 0;
			m_iActivityID = 0;
			m_iLinkID = 0;
			m_iFileID = 0;
			m_iTimeWindowID = 0;
			m_iWorkListID = 0;
			m_iWorkActionID = 0;
			m_iEntID = 0;
			m_iUserID = 0;
			m_iHolidayID = 0;
			m_iScheduleID = 0;
			m_iUserGroupID = 0;
			m_iUserGrpPnlAcctsID = 0;
			// A freshly created instance reports itself as unchanged until one of the ID setters
			// assigns a different value.
			m_bDirty = false;
		}

        /// <summary>
        /// Creation Operation for this class
        /// </summary>
        /// <returns>a CLottery object</returns>
        static public CLottery Create()
        {
            // The constructor is private, so Create is the only way to get an instance from
            // outside this class.
            CLottery oLottery = new CLottery();

            return oLottery;
        }
		/// <summary>
		/// Sets the fields of this Lottery instance to the values of the
		/// DataRow passed in.
		/// </summary>
		/// <param name="oDataRow">
		/// A DataRow created by another class for the purpose
		/// of sharing data with this class.
		/// </param>
		public void LoadData(System.Data.DataRow oDataRow)
		{
			// Each column is checked for DBNull before parsing; a null column keeps whatever value
			// the field already held.
			if (oDataRow["OperatorID"] != System.DBNull.Value)
			{
				// The value is turned into text and then parsed back, so any numeric column type
				// works, but a value above int.MaxValue or with a fraction throws a
				// FormatException or an OverflowException.
				m_iOperatorID = int.Parse(oDataRow["OperatorID"].ToString());
			}
			if (oDataRow["PanelID"] != System.DBNull.Value)
			{
				m_iPanelID = int.Parse(oDataRow["PanelID"].ToString());
			}
			if (oDataRow["TemplateID"] != System.DBNull.Value)
			{
				m_iTemplateID = int.Parse(oDataRow["TemplateID"].ToString());
			}
			if (oDataRow["GroupID"] != System.DBNull.Value)
			{
				m_iGroupID = int.Parse(oDataRow["GroupID"].ToString());
			}
			if (oDataRow["HistoryID"] != System.DBNull.Value)
			{
				m_iHistoryID = int.Parse(oDataRow["HistoryID"].ToString());
			}
			if (oDataRow["AccountID"] != System.DBNull.Value)
			{
				m_iAccountID = int.Parse(oDataRow["AccountID"].ToString());
			}
			if (oDataRow["ActivityID"] != System.DBNull.Value)
			{
				m_iActivityID = int.Parse(oDataRow["ActivityID"].ToString());
			}
			if (oDataRow["LinkID"] != System.DBNull.Value)
			{
				m_iLinkID = int.Parse(oDataRow["LinkID"].ToString());
			}
			if (oDataRow["FileID"] != System.DBNull.Value)
			{
				m_iFileID = int.Parse(oDataRow["FileID"].ToString());
			}
			if (oDataRow["TimeWindowID"] != System.DBNull.Value)
			{
				m_iTimeWindowID = int.Parse(oDataRow["TimeWindowID"].ToString());
			}
			if (oDataRow["WorkListID"] != System.DBNull.Value)
			{
				m_iWorkListID = int.Parse(oDataRow["WorkListID"].ToString());
			}
			if (oDataRow["WorkActionID"] != System.DBNull.Value)
			{
				m_iWorkActionID = int.Parse(oDataRow["WorkActionID"].ToString());
			}
			if (oDataRow["EntID"] != System.DBNull.Value)
			{
				m_iEntID = int.Parse(oDataRow["EntID"].ToString());
			}
			if (oDataRow["UserID"] != System.DBNull.Value)
			{
				m_iUserID = int.Parse(oDataRow["UserID"].ToString());
			}
			if (oDataRow["HolidayID"] != System.DBNull.Value)
			{
				m_iHolidayID = int.Parse(oDataRow["HolidayID"].ToString());
			}
			if (oDataRow["ScheduleID"] != System.DBNull.Value)
			{
				m_iScheduleID = int.Parse(oDataRow["ScheduleID"].ToString());
			}
			// The column is named UserGrpID while the property is UserGroupID, so a rename on
			// either side must keep this mapping.
			if (oDataRow["UserGrpID"] != System.DBNull.Value)
			{
				m_iUserGroupID = int.Parse(oDataRow["UserGrpID"].ToString());
			}
			// The column name ends in "Id" with a lower-case d; DataRow lookups by name are
			// case-insensitive unless the table is set to case-sensitive.
			if (oDataRow["UserGrpPnlAcctsId"] != System.DBNull.Value)
			{
				m_iUserGrpPnlAcctsID = int.Parse(oDataRow["UserGrpPnlAcctsId"].ToString());
			}
		}
		/// <summary>
		/// Member field set to true when one of the IDs has been changed.
		/// </summary>
		private bool m_bDirty;

		/// <summary>
		/// Accessor to the status of DIrty of this class.
		/// </summary>
		public bool Dirty
		{
			// Dirty is never cleared here, not even by LoadData; the caller must reset it after
			// saving.
			get
			{
				return m_bDirty;
			}
			set
			{
				m_bDirty = value;
			}
		}
		/// <summary>
		/// Accessor to the OperatorID of this class.
		/// </summary>
		public int OperatorID
		{
			get
			{
				return m_iOperatorID;
			}
			set
			{
				// Assigning the value the field already holds does not mark the instance dirty.
				if (m_iOperatorID != value)
				{
					m_bDirty = true;
					m_iOperatorID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the PanelID of this class.
		/// </summary>
		public int PanelID
		{
			get
			{
				return m_iPanelID;
			}
			set
			{
				if (m_iPanelID != value)
				{
					m_bDirty = true;
					m_iPanelID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the TemplateID of this class.
		/// </summary>
		public int TemplateID
		{
			get
			{
				return m_iTemplateID;
			}
			set
			{
				if (m_iTemplateID != value)
				{
					m_bDirty = true;
					m_iTemplateID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the GroupID of this class.
		/// </summary>
		public int GroupID
		{
			get
			{
				return m_iGroupID;
			}
			set
			{
				if (m_iGroupID != value)
				{
					m_bDirty = true;
					m_iGroupID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the HistoryID of this class.
		/// </summary>
		public int HistoryID
		{
			get
			{
				return m_iHistoryID;
			}
			set
			{
				if (m_iHistoryID != value)
				{
					m_bDirty = true;
					m_iHistoryID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the AccountID of this class.
		/// </summary>
		public int AccountID
		{
			get
			{
				return m_iAccountID;
			}
			set
			{
				if (m_iAccountID != value)
				{
					m_bDirty = true;
					m_iAccountID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the ActivityID of this class.
		/// </summary>
		public int ActivityID
		{
			get
			{
				return m_iActivityID;
			}
			set
			{
				if (m_iActivityID != value)
				{
					m_bDirty = true;
					m_iActivityID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the LinkID of this class.
		/// </summary>
		public int LinkID
		{
			get
			{
				return m_iLinkID;
			}
			set
			{
				if (m_iLinkID != value)
				{
					m_bDirty = true;
					m_iLinkID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the FileID of this class.
		/// </summary>
		public int FileID
		{
			get
			{
				return m_iFileID;
			}
			set
			{
				if (m_iFileID != value)
				{
					m_bDirty = true;
					m_iFileID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the TimeWindowID of this class.
		/// </summary>
		public int TimeWindowID
		{
			get
			{
				return m_iTimeWindowID;
			}
			set
			{
				if (m_iTimeWindowID != value)
				{
					m_bDirty = true;
					m_iTimeWindowID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the WorkListID of this class.
		/// </summary>
		public int WorkListID
		{
			get
			{
				return m_iWorkListID;
			}
			set
			{
				if (m_iWorkListID != value)
				{
					m_bDirty = true;
					m_iWorkListID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the WorkActionID of this class.
		/// </summary>
		public int WorkActionID
		{
			get
			{
				return m_iWorkActionID;
			}
			set
			{
				if (m_iWorkActionID != value)
				{
					m_bDirty = true;
					m_iWorkActionID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the EntID of this class.
		/// </summary>
		public int EntID
		{
			get
			{
				return m_iEntID;
			}
			set
			{
				if (m_iEntID != value)
				{
					m_bDirty = true;
					m_iEntID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the UserID of this class.
		/// </summary>
		public int UserID
		{
			get
			{
				return m_iUserID;
			}
			set
			{
				if (m_iUserID != value)
				{
					m_bDirty = true;
					m_iUserID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the HolidayID of this class.
		/// </summary>
		public int HolidayID
		{
			get
			{
				return m_iHolidayID;
			}
			set
			{
				if (m_iHolidayID != value)
				{
					m_bDirty = true;
					m_iHolidayID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the ScheduleID of this class.
		/// </summary>
		public int ScheduleID
		{
			get
			{
				return m_iScheduleID;
			}
			set
			{
				if (m_iScheduleID != value)
				{
					m_bDirty = true;
					m_iScheduleID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the UserGroupID of this class.
		/// </summary>
		public int UserGroupID
		{
			get
			{
				return m_iUserGroupID;
			}
			set
			{
				if (m_iUserGroupID != value)
				{
					m_bDirty = true;
					m_iUserGroupID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the UserGrpPnlAcctsID of this class.
		/// </summary>
		public int UserGrpPnlAcctsID
		{
			get
			{
				return m_iUserGrpPnlAcctsID;
			}
			set
			{
				if (m_iUserGrpPnlAcctsID != value)
				{
					m_bDirty = true;
					m_iUserGrpPnlAcctsID = value;
				}
			}
		}
	}}
