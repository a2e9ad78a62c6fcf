using System.Data;
using BRATEZA.BRATEZATypeLib;
namespace BRATEZA.DataStorage
{
	/// <summary>
	/// Summary description for CUOMData.
	/// </summary>
	public class CUOMData :BRATEZATypeLib.IData
	{
		int m_iActionMask;
		string m_sGUID;
		int m_iPanelID;
		bool m_bDirty;

		/// <summary>
		/// Default constructor.
		/// </summary>
		private CUOMData()
		{
			m_iActionMask = 0;
			m_sGUID = "";
			m_iPanelID =0;
		}

        /// <summary>
        /// Creation Operation for this class
        /// </summary>
        /// <returns>a CUOMData object</returns>
        static public CUOMData Create()
        {
            CUOMData oData = new CUOMData();

            return oData;
        }
		/// <summary>
		/// Loads the fields of this instance from the DataRow passed in.
		/// </summary>
		/// <param name="oDataRow">
		/// A DataRow created with this class in mind, so the access of the
		/// fields is less expensive.
		/// </param>
		public void LoadData(DataRow oDataRow)
		{
			// A null row is ignored and leaves the fields and the dirty flag unchanged.
			if (oDataRow != null)
			{
				object[] objArray = oDataRow.ItemArray;
				m_sGUID = oDataRow["GUID"].ToString();
				// A row holding only the GUID column sets the mask and panel to zero; with more
				// columns, both ActionMask and PanelID must exist and fit in a short.
				if (objArray.Length>1)
				{

					m_iActionMask	=	short.Parse(oDataRow["ActionMask"].ToString());
					m_iPanelID		=	short.Parse(oDataRow["PanelID"].ToString());
				}
				else
				{
					m_iActionMask = 0;
					m_iPanelID=0;
				}
				// Loading clears the dirty flag even though the fields were just replaced.
				m_bDirty=false; 
			}
		}
		/// <summary>
		/// Accessor to the ActionMask of this class.
		/// </summary>
		public int ActionMask
		{
			get
			{
				return m_iActionMask;
			}
			set
			{
				if (m_iActionMask != value)
				{
					m_bDirty = true;
					m_iActionMask = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the GUID of this class.
		/// </summary>
		public string GUID
		{
			get
			{
				return m_sGUID;
			}
			set
			{
				if (m_sGUID != value)
				{
					m_bDirty = true;
					m_sGUID = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the status of the DIrty of this class.
		/// </summary>
		public bool Dirty
		{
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
	}
}
