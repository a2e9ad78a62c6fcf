using System;
using BRATEZA.BRATEZATypeLib;
namespace BRATEZA.DataStorage
{
	/// <summary>
	/// Summary description for CSystemNotesData.
	/// </summary>
	public class CSystemNotesData : BRATEZATypeLib.IData
	{
		string m_sPanelGUID;
		int m_iNoteTypeID ;
		string m_sNoteHeader ;
		string m_sMemo ;

		/// <summary>
		/// Default constructor.
		/// </summary>
		private CSystemNotesData()
		{
			m_sPanelGUID = "";
			// A new note defaults to type 3 with the header "System Note"; LoadData keeps these
			// defaults for any column that is DBNull.
			m_iNoteTypeID = 3;
			m_sNoteHeader = "System Note";
			m_sMemo = "";
		}

        /// <summary>
        /// Creation Operation for this class
        /// </summary>
        /// <returns>a CSystemNotesData object</returns>
        static public CSystemNotesData Create()
        {
            CSystemNotesData oData = new CSystemNotesData();

            return oData;
        }
		/// <summary>
		/// Loads the fields of this instance from the DataRow passed in.
		/// </summary>
		/// <param name="oDataRow">
		/// A DataRow created with this class in mind, so the access of the
		/// fields is less expensive.
		/// </param>
		public void LoadData(System.Data.DataRow oDataRow)
		{
			if (oDataRow["PanelGUID"] != System.DBNull.Value)
			{
				m_sPanelGUID = oDataRow["PanelGUID"].ToString();
			}
			if (oDataRow["NoteTypeID"] != System.DBNull.Value)
			{
				m_iNoteTypeID = int.Parse(oDataRow["NoteTypeID"].ToString());
			}
			if (oDataRow["NoteHeader"] != System.DBNull.Value)
			{
				m_sNoteHeader = oDataRow["NoteHeader"].ToString();
			}
			if (oDataRow["Memo"] != System.DBNull.Value)
			{
				m_sMemo = oDataRow["Memo"].ToString();
			}
		}
		/// <summary>
		/// Accessor to the PanelGUID of this class.
		/// </summary>
		public string PanelGUID
		{
			get
			{
				return m_sPanelGUID;
			}
			set
			{
				// None of the setters in this class track changes, and the class has no Dirty
				// flag.
				m_sPanelGUID = value;
			}
		}
		/// <summary>
		/// Accessor to the NoteTypeID of this class.
		/// </summary>
		public int NoteTypeID
		{
			get
			{
				return m_iNoteTypeID;
			}
			set
			{
				m_iNoteTypeID = value;
			}
		}
		/// <summary>
		/// Accessor to the NoteHeader of this class.
		/// </summary>
		public string NoteHeader
		{
			get
			{
				return m_sNoteHeader;
			}
			set
			{
				m_sNoteHeader = value;
			}
		}
		/// <summary>
		/// Accessor to the Memo of this class.
		/// </summary>
		public string Memo
		{
			get
			{
				return m_sMemo;
			}
			set
			{
				m_sMemo = value;
			}
		}
	}
}
