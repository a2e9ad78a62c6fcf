using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;
namespace BRATEZA.DataStorage
{
	/// <summary>
	/// Datalock Class is a data class for locks.
	/// </summary>
	public class CDatalock : BRATEZATypeLib.IData
	{
		/// <summary>
		/// All of the member variables of this class
		/// </summary>
		short m_iID,m_iType;
		int m_iValue;
		string m_sName;
		bool bDirty;

		CResourceManger m_oResourceManager;



		/// <summary>
		/// Normal constructor.
		/// </summary>
		private CDatalock()
		{
			// The resource manager is fetched but no member of this class uses it.
			m_oResourceManager = CResourceManger.GetInstance();
			// The fields start at -1, which tells a never-loaded lock apart from a loaded one
			// whose values are zero.
			m_iID = -1;
			m_iType = -1;
			m_iValue = -1;
			m_sName = "";
			bDirty = false;

		}

        /// <summary>
        /// Creation Operation for this class
        /// </summary>
        /// <returns>a Datalock object</returns>
        static public CDatalock Create()
        {
            CDatalock oDataLock = new CDatalock();

            return oDataLock;
        }
		/// <summary>
		/// Loads the data for each of the fields of this class.
		/// </summary>
		/// <param name="oDataRow">
		/// A DataRow is created in another class with the sharing
		/// data in mind, to ease the loading operation in this class.
		/// </param>
		public void LoadData(System.Data.DataRow oDataRow)
		{
			if (oDataRow["ID"] != System.DBNull.Value)
			{
				// ID and Type are parsed as short, so a value outside -32768..32767 throws an
				// OverflowException.
				m_iID = short.Parse(oDataRow["ID"].ToString());
			}
			if (oDataRow["Type"] != System.DBNull.Value)
			{
				m_iType = short.Parse(oDataRow["Type"].ToString());
			}
			if (oDataRow["Value"] != System.DBNull.Value)
			{
				m_iValue = int.Parse(oDataRow["Value"].ToString());
			}
			if (oDataRow["Name"] != System.DBNull.Value)
			{
				m_sName = oDataRow["Name"].ToString();
			}

		}
		/// <summary>
		/// Accessor to the private member variable m_iID of this class.
		/// </summary>
		public short ID
		{
			get
			{
				return m_iID;
			}
			set
			{
				// Unlike the other setters, ID never marks the lock dirty.
				m_iID = value;
			}
		}
		/// <summary>
		/// Accessor to the private member variable m_iType of this class.
		/// </summary>
		public short Type
		{
			get
			{
				return m_iType;
			}
			set
			{
				if (m_iType != value)
				{
					bDirty = true;
					m_iType = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the private member variable m_iValue of this class.
		/// </summary>
		public int Value
		{
			get
			{
				return m_iValue;
			}
			set
			{
				if (m_iValue != value)
				{
					bDirty = true;
					m_iValue = value;
				}
			}
		}
		/// <summary>
		/// Accessor to the private member variable m_sName of this class.
		/// </summary>
		public string Name
		{
			get
			{
				return m_sName;
			}
			set
			{
				if (m_sName != value)
				{
					bDirty = true;
					m_sName = value;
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
				return bDirty;
			}
			set
			{
				bDirty = value;
			}
		}


	}
}
