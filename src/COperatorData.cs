/*
 * Holds one operator account and tracks whether it has been edited since it was loaded or last
 * marked clean. LoadData writes the fields directly, so loading neither sets Dirty nor changes
 * LastModified beyond the row's own value. Most setters compare the new value with the current one
 * and, only on a change, set Dirty and stamp LastModified with the local time. GUID sets Dirty
 * without the stamp, while CheckSum, CreateDate, LastModified, Active and Builtin are stored with
 * neither. The password is kept in encrypted form and passes through CCrypt on every read and
 * write.
 */
using System;
using BRATEZA.Encryption;
using BRATEZA.BRATEZATypeLib;
using System.Data;


namespace BRATEZA.DataStorage
{
	/// <summary>
	/// Summary description for COperatorData.
	/// </summary>
	public class COperatorData : BRATEZA.BRATEZATypeLib.IData
	{
		private string m_sAddress;
		private string m_sCity;
		private string m_sDescription;
		private string m_sOperatorID;
		private string m_sUserName;
		private string m_sName;
		private string m_sPassword;
		private string m_sPhone;
		private string m_sNote;
		private string m_sState;
		private string m_sZipCode;
		private DateTime m_dtCreateDate;
		private DateTime m_dtLastModified;
		private Int16 m_iAuthorityLevel;
		private bool m_bActive;
		private bool m_bBuiltin;
		private string m_sCheckSum;
		private bool m_bDirty;
		/// <summary>
		/// Used by the Password property: every get decrypts the stored text and every set encrypts
		/// the new one.
		/// </summary>
		private BRATEZA.Encryption.CCrypt m_oEncryption;
		private CResourceManger m_oResourceManger;
		/// <summary>
		/// Filled from the LangID column, and 0 when the row has none.
		/// </summary>
		private int m_iLanguageIndex;
		
		
		#region Construction
		/// <summary>
		/// CreateDate starts at construction time, so a new operator has a value even before
		/// LoadData. LastModified stays at DateTime.MinValue until a tracked setter or the row
		/// assigns it.
		/// </summary>
		private COperatorData()
		{
			m_oResourceManger = CResourceManger.GetInstance();
			m_oEncryption = new BRATEZA.Encryption.CCrypt();
			m_sAddress = "";
			m_sCity = "";
			m_sDescription = "";
			m_sUserName = "";
			m_sName = "";
			m_sPassword = "";
			m_sPhone = "";
			m_sNote = "";
			m_sState = "";
			m_sZipCode = "";
			m_dtCreateDate = System.DateTime.Now;
			m_iAuthorityLevel = 0;
            m_iLanguageIndex = 0;
		}
		public static COperatorData Create()
		{
			return new COperatorData();
		}
		#endregion

		#region Data Access
		/// <summary>
		/// Most text columns are cast with (string), so they must hold strings or an
		/// InvalidCastException follows. GUID is read with ToString, so a Guid column also works
		/// there. BuiltIn and Active must hold bool values. Password is copied in its stored,
		/// encrypted form and does not go through the Password setter.
		/// </summary>
		public void LoadData(DataRow oDataRow)
		{
			if (oDataRow["GUID"] != System.DBNull.Value)
				m_sOperatorID = oDataRow["GUID"].ToString();
			if (oDataRow["Address"] != System.DBNull.Value)
				m_sAddress = (string)oDataRow["Address"];
			if (oDataRow["City"] != System.DBNull.Value)
				m_sCity = (string)oDataRow["City"];
			if (oDataRow["Description"] != System.DBNull.Value)
				m_sDescription = (string)oDataRow["Description"];
			if (oDataRow["UserName"] != System.DBNull.Value)
				m_sUserName = (string)oDataRow["UserName"];
			if (oDataRow["Name"] != System.DBNull.Value)
				m_sName = (string)oDataRow["Name"];
			if (oDataRow["Password"] != System.DBNull.Value)
				m_sPassword = (string)oDataRow["Password"];
			if (oDataRow["Phone"] != System.DBNull.Value)
				m_sPhone = (string)oDataRow["Phone"];
			if (oDataRow["Notes"] != System.DBNull.Value)
				m_sNote = (string)oDataRow["Notes"];
			if (oDataRow["State"] != System.DBNull.Value)
				m_sState = (string)oDataRow["State"];
			if (oDataRow["ZipCode"] != System.DBNull.Value)
				m_sZipCode = (string)oDataRow["ZipCode"];
			if (oDataRow["CreateDate"] != System.DBNull.Value)
				m_dtCreateDate = (System.DateTime)oDataRow["CreateDate"];
			if (oDataRow["LastModified"] != System.DBNull.Value)
				m_dtLastModified = (System.DateTime)oDataRow["LastModified"];
			// AuthorityLevel is parsed through text into Int16, so values outside -32768 to 32767
			// throw OverflowException.
			if (oDataRow["AuthorityLevel"] != System.DBNull.Value)
				m_iAuthorityLevel = Int16.Parse(oDataRow["AuthorityLevel"].ToString());
			if (oDataRow["BuiltIn"] != System.DBNull.Value)
				m_bBuiltin = (bool)oDataRow["BuiltIn"];
			if (oDataRow["Active"] != System.DBNull.Value)
				m_bActive = (bool)oDataRow["Active"];
			if (oDataRow["CheckSum"] != System.DBNull.Value)
				m_sCheckSum = (string)oDataRow["CheckSum"];
            if (oDataRow["LangID"] != System.DBNull.Value)
                m_iLanguageIndex = int.Parse(oDataRow["LangID"].ToString());
		}
	
		
		
		#endregion
		/// <summary>
		/// All the tracked setters follow this pattern. Assigning the value already held does
		/// nothing, so rewriting unchanged form fields leaves Dirty false. Assigning null where the
		/// field holds an empty string counts as a change.
		/// </summary>
		public string Address
		{
			get
			{
				return m_sAddress;
			}
			set
			{
				if (m_sAddress != value)
				{
					m_bDirty = true;
					m_dtLastModified = System.DateTime.Now;
					m_sAddress = value;
				}
			}
		}
		public string City
		{
			get
			{
				return m_sCity;
			}
			set
			{
				if (m_sCity != value)
				{
					m_bDirty = true;
					m_dtLastModified = System.DateTime.Now;
					m_sCity = value;
				}
			}
		}
		public string Description
		{
			get
			{

				return m_sDescription;
			}
			set
			{
				if (m_sDescription != value)
				{
					m_bDirty = true;
					m_dtLastModified = System.DateTime.Now;
					m_sDescription = value;
				}
			}
		}
		
		/// <summary>
		/// Changing the id sets Dirty but leaves LastModified untouched.
		/// </summary>
		public string GUID
		{
			get
			{
                   return m_sOperatorID;
			}
			set
			{
    			if (m_sOperatorID != value)
				{
					m_bDirty = true;
					m_sOperatorID = value;
				}
			}
		
		}
		public string UserName
		{
			get
			{
				return m_sUserName;
			}
			set
			{
				
				if (m_sUserName != value)
				{
					m_bDirty = true;
					m_dtLastModified = System.DateTime.Now;
					m_sUserName = value;
				}
			}
		}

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
					m_bDirty = true;
					m_dtLastModified = System.DateTime.Now;
					m_sName = value;
				}
			}
		}
		/// <summary>
		/// When the stored value is empty, the getter returns an empty string without calling
		/// DecryptString.
		/// </summary>
		public string Password
            {
                get
                {
                    if (m_sPassword != "")
                        return m_oEncryption.DecryptString(m_sPassword);
                    else
                        return "";

                }
                set
                {
                    // The incoming plain text is compared with the decrypted current password.
                    if (Password != value)
                    {
                        m_bDirty = true;
                        m_dtLastModified = System.DateTime.Now;
                        // Only the encrypted form is kept; the plain text passed in is not stored.
                        m_sPassword = m_oEncryption.EncryptString(value);
                    }
                }
            }

	    /// <summary>
	    /// Stored as given, without marking the object dirty.
	    /// </summary>
	    public string CheckSum
		{
			get
			{
				return m_sCheckSum;
			}
			set
			{
				m_sCheckSum = value;
			}
		}


		
		public string Phone
		{
			get
			{
				return m_sPhone;
			}
			set
			{
				if (m_sPhone != value)
				{
					m_bDirty = true;
					m_dtLastModified = System.DateTime.Now;
					m_sPhone = value;
				}
			}
		}
			public string Note
		{
			get
			{
				return m_sNote;
			}
			set
			{
				if (m_sNote != value)
				{
					m_bDirty = true;
					m_dtLastModified = System.DateTime.Now;
					m_sNote = value;
				}
			}
		}
			public string State
		{
			get
			{
				return m_sState;
			}
			set
			{
				if (m_sState != value)
				{
					m_bDirty = true;
					m_dtLastModified = System.DateTime.Now;
					m_sState = value;
				}
			}
		}
			public string ZipCode
		{
			get
			{
				return m_sZipCode;
			}
			set
			{
				if (m_sZipCode != value)
				{
					m_bDirty = true;
					m_dtLastModified = System.DateTime.Now;
					m_sZipCode = value;
				}
			}
		}
			public DateTime CreateDate
		{
			get
			{
				return m_dtCreateDate;
			}
			set
			{
    			    m_dtCreateDate = value;
			}
		}
			public DateTime LastModified
		{
			get
			{
				return m_dtLastModified;
			}
			set
			{
 				m_dtLastModified = value;
			}
		}
			public Int16 AuthorityLevel
		{
			get
			{
				return m_iAuthorityLevel;
			}
			set
			{
				if (m_iAuthorityLevel != value)
				{
					m_bDirty = true;
					m_dtLastModified = System.DateTime.Now;
					m_iAuthorityLevel = value;
				}
			}
		}
			/// <summary>
			/// Active and Builtin are stored directly, so changing them does not set Dirty.
			/// </summary>
			public bool Active
		{
			get
			{
				return m_bActive;
			}
			set
			{
					m_bActive = value;
			}
		}
			public bool Builtin
		{
			get
			{
				return m_bBuiltin;
			}
			set
			{
					m_bBuiltin = value;
			}
		}

			/// <summary>
			/// Assigning false here is the only way to clear the flag, because every other path in
			/// this class only sets it to true.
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
	    	/// Backed by the language index read from LangID. A change is tracked like the other
	    	/// fields.
	    	/// </summary>
	    	public int Language
		{
			get
			{
				return m_iLanguageIndex;
			}
			set
			{
				if (m_iLanguageIndex != value)
				{
					m_bDirty = true;
					m_dtLastModified = System.DateTime.Now;
					m_iLanguageIndex = value;
				}
			}
		}

	}
	    

}
