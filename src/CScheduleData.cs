/*
 * Represents one weekly schedule: a start time and an end time for each of the seven days, plus an
 * identifier, an owning id, a name, a description, a day-of-week byte and a single-slot flag.
 * Create or the public constructor yields an instance with an empty name and description. LoadData
 * then copies each non-null column from a DataRow, and the properties read or overwrite the fields
 * with no change tracking or validation. Start and end values are not compared with each other
 * anywhere in this type.
 */
using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;

namespace BRATEZA.DataStorage
{
    /// <summary>
    /// Summary description for CScheduleData.
    /// </summary>
    public class CScheduleData:IData
    {
        /// <summary>
        /// Filled from the SkdId column.
        /// </summary>
        private int m_iScheduleID;
        /// <summary>
        /// Filled from the EntId column, and 0 when absent.
        /// </summary>
        private int m_iEntID;
        private string m_sName;
        private string m_sDescription;
        /// <summary>
        /// Fourteen day-specific times, one start and one end per weekday. Any time not found in
        /// the row stays at DateTime.MinValue.
        /// </summary>
        private DateTime m_dtMondayStartTime;
        private DateTime m_dtTuesdayStartTime;
        private DateTime m_dtWednesdayStartTime;
        private DateTime m_dtThursdayStartTime;
        private DateTime m_dtFridayStartTime;
        private DateTime m_dtSaturdayStartTime;
        private DateTime m_dtSundayStartTime;
        private DateTime m_dtMondayEndTime;
        private DateTime m_dtTuesdayEndTime;
        private DateTime m_dtWednesdayEndTime;
        private DateTime m_dtThursdayEndTime;
        private DateTime m_dtFridayEndTime;
        private DateTime m_dtSaturdayEndTime;
        private DateTime m_dtSundayEndTime;
        /// <summary>
        /// Parsed from the DayOfWeek column as a byte, so only values from 0 to 255 fit.
        /// </summary>
        private byte m_iDayOfWeek;
        /// <summary>
        /// Filled from the SingleSlot column and shown as text through SingleSlotStr.
        /// </summary>
        private bool m_bSingleSlot;

        /// <summary>
        /// Only the two strings are set here. The numbers start at 0, the times at
        /// DateTime.MinValue and SingleSlot at false.
        /// </summary>
        public CScheduleData()
        {
            m_sName = "";
            m_sDescription = "";
        }
        /// <summary>
        /// Gives the same result as calling the public constructor directly, so both ways of
        /// creating an instance start from the same defaults.
        /// </summary>
        public static CScheduleData Create()
        {
            return new CScheduleData();
        }

        public string Name
        {
            get { return m_sName; }
            set { m_sName = value; }
        }
        public string Description
        {
            get { return m_sDescription; }
            set { m_sDescription = value; }
        }
        public int ScheduleID
        {
            get { return m_iScheduleID; }
            set { m_iScheduleID = value; }
        }
        public int EntID
        {
            get { return m_iEntID; }
            set { m_iEntID = value; }
        }
        public System.DateTime MondayStartTime
        {
            get { return m_dtMondayStartTime; }
            set { m_dtMondayStartTime = value; }
        }
        public System.DateTime TuesdayStartTime
        {
            get { return m_dtTuesdayStartTime; }
            set { m_dtTuesdayStartTime = value; }
        }
        public System.DateTime WednesdayStartTime
        {
            get { return m_dtWednesdayStartTime; }
            set { m_dtWednesdayStartTime = value; }
        }
        public System.DateTime ThursdayStartTime
        {
            get { return m_dtThursdayStartTime; }
            set { m_dtThursdayStartTime = value; }
        }
        public System.DateTime FridayStartTime
        {
            get { return m_dtFridayStartTime; }
            set { m_dtFridayStartTime = value; }
        }
        public System.DateTime SaturdayStartTime
        {
            get { return m_dtSaturdayStartTime; }
            set { m_dtSaturdayStartTime = value; }
        }
        public System.DateTime SundayStartTime
        {
            get { return m_dtSundayStartTime; }
            set { m_dtSundayStartTime = value; }
        }
        public System.DateTime MondayEndTime
        {
            get { return m_dtMondayEndTime; }
            set { m_dtMondayEndTime = value; }
        }
        public System.DateTime TuesdayEndTime
        {
            get { return m_dtTuesdayEndTime; }
            set { m_dtTuesdayEndTime = value; }
        }
        public System.DateTime WednesdayEndTime
        {
            get { return m_dtWednesdayEndTime; }
            set { m_dtWednesdayEndTime = value; }
        }
        public System.DateTime ThursdayEndTime
        {
            get { return m_dtThursdayEndTime; }
            set { m_dtThursdayEndTime = value; }
        }
        public System.DateTime FridayEndTime
        {
            get { return m_dtFridayEndTime; }
            set { m_dtFridayEndTime = value; }
        }
        public System.DateTime SaturdayEndTime
        {
            get { return m_dtSaturdayEndTime; }
            set { m_dtSaturdayEndTime = value; }
        }
        public System.DateTime SundayEndTime
        {
            get { return m_dtSundayEndTime; }
            set { m_dtSundayEndTime = value; }
        }
        /// <summary>
        /// Returns the raw byte. Inside this class the name DayOfWeek refers to this property
        /// rather than System.DayOfWeek, so the enum needs its full name here.
        /// </summary>
        public byte  DayOfWeek
        {
            get { return m_iDayOfWeek; }
            set { m_iDayOfWeek = value; }
        }
        public bool SingleSlot
        {
            get { return m_bSingleSlot; }
            set { m_bSingleSlot = value; }
        }
        /// <summary>
        /// Text form of SingleSlot for display: true gives "Yes" and false gives "No". There is no
        /// setter.
        /// </summary>
        public string SingleSlotStr 
        {
            get 
            {
                if (m_bSingleSlot)
                    return "Yes";
                else
                    return "No";
            }
        }

        /// <summary>
        /// Each column must exist in the row's table or the indexer throws. A DBNull column leaves
        /// the field unchanged, so calling this again on a loaded instance keeps the old values
        /// wherever the new row is null.
        /// </summary>
        public void LoadData(DataRow oDataRow)
        {
            // The integer ids go through ToString and int.Parse, so any integer column type is
            // accepted as long as the value fits in an int.
            if (oDataRow["SkdId"] != System.DBNull.Value)
                m_iScheduleID = (int.Parse(oDataRow["SkdId"].ToString()));
            if (oDataRow["EntId"] != System.DBNull.Value)
                m_iEntID = (int.Parse(oDataRow["EntId"].ToString()));
            if (oDataRow["Name"] != System.DBNull.Value)
                m_sName = (oDataRow["Name"].ToString());
            if (oDataRow["Description"] != System.DBNull.Value)
                m_sDescription = (oDataRow["Description"].ToString());
            // The times are cast directly, so these columns must hold DateTime values. Each day
            // reads its start time, then its end time.
            if (oDataRow["MondayStartTime"] != System.DBNull.Value)
                m_dtMondayStartTime = (System.DateTime)oDataRow["MondayStartTime"];
            if (oDataRow["MondayEndTime"] != System.DBNull.Value)
                m_dtMondayEndTime = (System.DateTime)oDataRow["MondayEndTime"];
            if (oDataRow["TuesdayStartTime"] != System.DBNull.Value)
                m_dtTuesdayStartTime = (System.DateTime)oDataRow["TuesdayStartTime"];
            if (oDataRow["TuesdayEndTime"] != System.DBNull.Value)
                m_dtTuesdayEndTime = (System.DateTime)oDataRow["TuesdayEndTime"];
            if (oDataRow["WednesdayStartTime"] != System.DBNull.Value)
                m_dtWednesdayStartTime = (System.DateTime)oDataRow["WednesdayStartTime"];
            if (oDataRow["WednesdayEndTime"] != System.DBNull.Value)
                m_dtWednesdayEndTime = (System.DateTime)oDataRow["WednesdayEndTime"];
            if (oDataRow["ThursdayStartTime"] != System.DBNull.Value)
                m_dtThursdayStartTime = (System.DateTime)oDataRow["ThursdayStartTime"];
            if (oDataRow["ThursdayEndTime"] != System.DBNull.Value)
                m_dtThursdayEndTime = (System.DateTime)oDataRow["ThursdayEndTime"];
            if (oDataRow["FridayStartTime"] != System.DBNull.Value)
                m_dtFridayStartTime = (System.DateTime)oDataRow["FridayStartTime"];
            if (oDataRow["FridayEndTime"] != System.DBNull.Value)
                m_dtFridayEndTime = (System.DateTime)oDataRow["FridayEndTime"];
            if (oDataRow["SaturdayStartTime"] != System.DBNull.Value)
                m_dtSaturdayStartTime = (System.DateTime)oDataRow["SaturdayStartTime"];
            if (oDataRow["SaturdayEndTime"] != System.DBNull.Value)
                m_dtSaturdayEndTime = (System.DateTime)oDataRow["SaturdayEndTime"];
            if (oDataRow["SundayStartTime"] != System.DBNull.Value)
                m_dtSundayStartTime = (System.DateTime)oDataRow["SundayStartTime"];
            if (oDataRow["SundayEndTime"] != System.DBNull.Value)
                m_dtSundayEndTime = (System.DateTime)oDataRow["SundayEndTime"];
            // A value above 255 or below 0 makes byte.Parse throw OverflowException.
            if (oDataRow["DayOfWeek"] != System.DBNull.Value)
                m_iDayOfWeek = byte.Parse(oDataRow["DayOfWeek"].ToString());
            // bool.Parse accepts only the text True or False, in any case and with surrounding
            // spaces. A bool column prints one of these, but a numeric 1 or 0 would throw
            // FormatException.
            if (oDataRow["SingleSlot"] != System.DBNull.Value)
                m_bSingleSlot = bool.Parse(oDataRow["SingleSlot"].ToString());
        }
    }
}
