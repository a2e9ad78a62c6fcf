using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;
namespace BRATEZA.DataStorage
{
	/// <summary>
	/// Summary description for CActivityType.
	/// </summary>
	public class CActivityType : BRATEZATypeLib.IData
	{
		short m_iActivityTypeID, m_iStatus;
		short m_iParent;
		string m_sIdentifier,m_sDisplayCode;
		bool m_bDirty;
		CResourceManger m_oResourceManger;

		/// <summary>
		/// All of the memeber variables are assigned initial values.
		/// </summary>
		private CActivityType()
		{

			// The resource manager translates Identifier and DisplayText into the current
			// language, with the raw text as the fallback.
			m_oResourceManger = CResourceManger.GetInstance();
			m_iActivityTypeID = -1;
			m_sIdentifier="";
			m_iStatus=-1;
			m_sDisplayCode="";
			m_iParent=-1;
			m_bDirty=false;

		}

        /// <summary>
        /// Creation Operation for this class
        /// </summary>
        /// <returns>a CActivityType object</returns>
        static public CActivityType Create()
        {
            CActivityType oData = new CActivityType();

            return oData;
        }
		/// <summary>
		/// Loads all of the fields for this instance.
		/// </summary>
		/// <param name="oDataRow">
		/// A DataRow created in another class with knowledge about the
		/// structure of this data object.  This helps effeciently load 
		/// all of the fields of this instance.
		/// </param>
		public void LoadData(System.Data.DataRow oDataRow)
		{
				// ID and CategoryID are parsed with no DBNull check, so a null in either column
				// throws a FormatException because DBNull gives an empty string.
				m_iActivityTypeID = short.Parse(oDataRow["ID"].ToString());
				// When Identifier is DBNull, both the key and the fallback are empty strings.
				m_sIdentifier = m_oResourceManger.GetResourceString (oDataRow["Identifier"].ToString(), oDataRow["Identifier"].ToString());//get Identifier Language;
				if (oDataRow["Status"] != System.DBNull.Value)
				{
					m_iStatus = short.Parse(oDataRow["Status"].ToString());
				}
				m_sDisplayCode = m_oResourceManger.GetResourceString(oDataRow["DisplayText"].ToString(),oDataRow["DisplayText"].ToString()); //get DisplayText language;
				m_iParent = short.Parse(oDataRow["CategoryID"].ToString());
				// Loading resets the dirty flag, so only changes made after a load count.
				m_bDirty=false;

		}
		/// <summary>
		/// Accessor to the private member variable m_iActivityTypeID of this class.
		/// </summary>
		public short ActivityTypeID
		{
			get
			{
				return m_iActivityTypeID;
			}
		}
		/// <summary>
		/// Accessor to the private member variable m_sIdentifer of this class.
		/// </summary>
		public string Identifier
		{
			get
			{
				return m_sIdentifier;
			}
		}
		/// <summary>
		/// Accessor to the private member variable m_sDisplayCode of this class.
		/// </summary>
		public string DisplayCode
		{
			get
			{
				return m_sDisplayCode;
			}
		}
		/// <summary>
		/// Accessor to the private member variable m_iStatus of this class.
		/// </summary>
		public short Status
		{
			get
			{
				return m_iStatus;
			}
		}
		/// <summary>
		/// Logging state of this activity type, based on m_iStatus.
		/// </summary>
		public bool LogEnabled
		{
			get
			{
				// Any nonzero status counts as enabled; setting it writes back exactly 1 or 0, so
				// an earlier status such as 2 is lost on the first change.
				if( m_iStatus!=0 )
				{
					return true;
				}
				else
				{
					return false;
				}
				
			}
			set
			{
				if (LogEnabled != value)
				{
					if(value)
					{
						m_bDirty = true;
						m_iStatus = 1;
					}
					else
					{
						m_bDirty = true;
						m_iStatus = 0;
					}
				}
			}
		}
		/// <summary>
		/// Accessor to the private member variable m_bDirty of this class.
		/// </summary>
		public bool Dirty
		{
			get
			{
				return m_bDirty;
			}
		}
		/// <summary>
		/// Accessor to the private member variable m_iParent,on which we
		/// base the Root variable (property).
		/// </summary>
		public bool Root
		{
			get
			{
				// A CategoryID of zero marks a top-level category; the -1 starting value does not
				// count as root.
				return (m_iParent==0);
			}
		}
		/// <summary>
		/// Accessor to the private member variable m_iParent, the category
		/// this instance belongs to.
		/// </summary>
		public short RootNode
		{
			get
			{
				return m_iParent;
			}
		}
	}
}
