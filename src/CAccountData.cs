/*
 * Holds one panel account's settings in memory and keeps them in step with a database row and with
 * the panel's PIF data file. Create returns an instance with default values, and LoadData then
 * copies non-null columns straight into the fields. Most property setters raise a shared dirty
 * flag only when the value really changes, so a freshly created or loaded object starts clean.
 * TempPassCode packs an IP address, port and timeout into one comma-separated string, and the code
 * splits it back into parts when it is loaded or set. Four instance methods load the PIF file
 * named by PifDataFile from the EZ master folder and read or write country, acknowledgement,
 * timeout, UTC offset and, in the network variants, WSN values. Two static helpers write
 * scheduling values into a named PIF file without touching any instance.
 */
using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;
using BRATEZA.PDEZ200;
using BRATEZA.PD7400;
using BRATEZA.GlobalSettings;
using BRATEZA.NET_PDEZ200;

namespace BRATEZA.DataStorage
{

	/// <summary>
	/// Account data parameters for network panels
	/// </summary>
	public class CAccountData:IData
	{

		//******************************************************************************
		// Name: CAccountData
		// Description: CAccountData data class. 
		//		
		//******************************************************************************
		private string			m_sPanelGUID;
		private short			m_iPanelType;
		private string			m_sName;
		/// <summary>
		/// LoadData fills this from the same Name column as m_sName, but the Name setter changes
		/// only m_sName, so after an edit this still holds the loaded name until OrigName is set
		/// directly.
		/// </summary>
		private string			m_sOrigName;
		private string			m_sDescription;
		private string			m_sAddress;
		private string			m_sContact;
		private DateTime		m_dtCreateDate;
		private DateTime		m_dtLastModified;
		private DateTime		m_dtLastCommunication;
		private string			m_sDataphone;
		private string			m_sPIFDataFile;
		private short			m_iLocked;
		private string			m_sCategory;
		private string			m_sAccountID;
		private DateTime		m_dtLastReceive;
		private DateTime		m_dtLastSend;
		private short			m_iUnattendedStatus;
		private short			m_iZoneOffset;
		private string			m_sVoicePhone;
		/// <summary>
		/// Starts false after Create and after LoadData, because LoadData writes fields directly
		/// instead of going through the setters. The Dirty setter is the only code here that clears
		/// it.
		/// </summary>
		private bool			m_bDirty;
		private string			m_sRomRevision;
		private string			m_sType;
		/// <summary>
		/// IP address, port and timeout are the three parts of TempPassCode, and the TempPassCode
		/// getter rebuilds the combined string from these three fields on every read.
		/// </summary>
		private string			m_sIpAddress;
		private string			m_sPanelPort;
		private string			m_sTimeOut;
		private string			m_sTwoFishKey;
		private int 			m_iEncryptionType;
		/// <summary>
		/// Holds the raw combined code as last loaded, set or read, and the getter overwrites it
		/// with the rebuilt value each time it runs.
		/// </summary>
		private string			m_sTempPassCode;
		/// <summary>
		/// Exposed as PanelSyncOption, and loaded from the ActionMask column.
		/// </summary>
		private int				m_iActionMask;
		/// <summary>
		/// Exposed as TimeWindowAssignment.
		/// </summary>
		private string			m_sTimeWindowGUID;
		private string			m_sWorkListGUID;
		private DateTime		m_dtWorkListProcessDate;
		private int				m_iWorkListStatus;
		private int				m_iWorkListPriority;
		private string			m_sTemplate;
		private string			m_sPanelNotes="";
		private int				m_iEncryptionKey;
		private int				m_iDatalock;
		private short			m_iPanelSource;
		/// <summary>
		/// The constructor never assigns this field, so a created object holds the language default
		/// of 0 until LoadData reads the EntId column.
		/// </summary>
		private int				m_iEntID;
		/// <summary>
		/// LoadData does not read a column for this field, so only the ConnectionType setter
		/// changes it from 0.
		/// </summary>
		private int				m_iConnectionType;
		
		//EZ PIF info
		private int				m_iCountryCode;
		/// <summary>
		/// Only GetEzInfo_Net and UpdateEzInfo_Net read or write this value in the PIF file.
		/// </summary>
		private int				m_iWSNSystem;
        private bool            m_bAutoSyncEnable;
        private int             m_iAck1;
        private int             m_iAck2;
        private int             m_iCharTimeOut;
		/// <summary>
		/// The signed whole-hour part of the UTC offset. The minutes part is kept apart and is
		/// never negated, so an offset of minus five and a half hours is held as HoursUTC -5 and
		/// MinsUTC 30.
		/// </summary>
		private double			m_fHoursUTC;
		private int				m_iMinsUTC;
		/// <summary>
		/// Exposed as lUOMActionMask. LoadData does not load it, the PIF methods do not use it, and
		/// its setter leaves the dirty flag alone.
		/// </summary>
		private int				m_iUOMActionMask;       
		
		//******************************************************************************
		// Name: CAccountData()
		// Description: CAccountData class constructor
		//******************************************************************************
		private CAccountData()
		{
			
			//default values
			m_sPanelGUID = "";
			// String fields start empty, so a new object returns empty strings rather than null
			// from its string properties until a caller assigns null.
			m_iPanelType = 0;
			m_sName = "";
			m_sOrigName="";
			m_sDescription = "";
			m_sAddress = "";
			m_sContact = "";
			m_sVoicePhone = "";
			// CreateDate starts at the current local time, and LoadData replaces it only when the
			// CreateDate column is not null.
			m_dtCreateDate = System.DateTime.Now;
			// LastModified, LastCommunication, LastReceive and LastSend start at a fixed date of 1
			// January 1899 at midnight rather than the current time, and LoadData overwrites each
			// only when its column holds a value.
			m_dtLastModified = new System.DateTime(1899, 1, 1, 0, 0, 0);
			m_dtLastCommunication = new System.DateTime(1899, 1, 1, 0, 0, 0);
			m_sDataphone = "";
			m_sPIFDataFile = "";
			m_iLocked = 0;
			m_sCategory = "";
			// The default account ID is the four-character string "0000", not an empty string.
			m_sAccountID = "0000";
			m_dtLastReceive =  new System.DateTime(1899, 1, 1, 0, 0, 0);
			m_dtLastSend = new System.DateTime(1899, 1, 1, 0, 0, 0);
			m_iUnattendedStatus = 0;
			m_iZoneOffset = 0;
			m_sRomRevision = "";
			m_sType = "";
			m_sIpAddress="";
			m_sPanelPort="";
			m_sTimeOut="";
			m_sTwoFishKey="";
			// EncryptionType defaults to 1, while the other numeric settings default to 0.
			m_iEncryptionType=1;
			m_sTempPassCode="";
			m_iActionMask=0;
			m_sTimeWindowGUID="";
			m_sWorkListGUID="";
			m_dtWorkListProcessDate = System.DateTime.Now;
			m_iWorkListStatus=0;
			m_iWorkListPriority=0;
			m_sTemplate="";
			m_iPanelSource=0;
			m_sPanelNotes="";
			m_iEncryptionKey=0;
			m_iDatalock=0;
			m_iConnectionType=0;
			//EZ PIF info
			m_iCountryCode=0;
			m_iWSNSystem=0;
            //for TD-1
            m_bAutoSyncEnable = false;
            // Ack1, Ack2 and CharTimeOut start at 8, 8 and 15. GetEzInfo and GetEzInfo_Net replace
            // them only when the country code they read from the PIF file is not zero.
            m_iAck1 = 8;
            m_iAck2 = 8;
            m_iCharTimeOut = 15;
			m_iMinsUTC = 0;
			m_fHoursUTC = 0.0;
			m_iUOMActionMask = 0;
		}
		//******************************************************************************
		// Name: Create
		// Description: Creates a new account data object with default values
		//******************************************************************************
		public static CAccountData Create()
		{
			
			// The constructor is private, so this is the only way to get an instance, and the
			// result has Dirty false.
			return new CAccountData();
		}
		//******************************************************************************
		// Name: LoadData
		// Description: method to load the database parameters to the class variables
		//******************************************************************************
		public void LoadData(DataRow oDataRow)
		{

			// Each column is tested against DBNull first, so a null column keeps the field's
			// current value. Asking for a column the row's table lacks makes the DataRow indexer
			// throw. Fields are written directly, so loading never sets Dirty.
			if(oDataRow["GUID"] != DBNull.Value)
				m_sPanelGUID =  oDataRow["GUID"].ToString();

			if(oDataRow["PanelType"] != DBNull.Value)
				m_iPanelType =  short.Parse(oDataRow["PanelType"].ToString());
			
			if(oDataRow["Name"] != DBNull.Value)
				m_sName =  ((String) oDataRow["Name"]);

			// The Name column is read a second time into the original-name field, so Name and
			// OrigName match right after a load.
			if(oDataRow["Name"] != DBNull.Value)
				m_sOrigName =  ((String) oDataRow["Name"]);
			
			if(oDataRow["Description"] != DBNull.Value)
				m_sDescription =  ((String) oDataRow["Description"]);
			
			if(oDataRow["Address"] != DBNull.Value)
				m_sAddress =  ((String) oDataRow["Address"]);

			if(oDataRow["Contact"] != DBNull.Value)
				m_sContact =  ((String) oDataRow["Contact"]);

			// Date columns are unboxed with a direct cast, so a column whose value is not a
			// DateTime throws InvalidCastException.
			if(oDataRow["CreateDate"] != DBNull.Value)
				m_dtCreateDate =  ((DateTime) oDataRow["CreateDate"]);

			if(oDataRow["LastModified"] != DBNull.Value)
				m_dtLastModified =  ((DateTime) oDataRow["LastModified"]);
			
			if(oDataRow["LastCommunication"] != DBNull.Value)
				m_dtLastCommunication =  ((DateTime) oDataRow["LastCommunication"]);
			
			if(oDataRow["Dataphone"] != DBNull.Value)
				m_sDataphone =  ((String) oDataRow["Dataphone"]);
			
			if(oDataRow["PIFDataFile"] != DBNull.Value)
				m_sPIFDataFile =  ((String) oDataRow["PIFDataFile"]);
			
			if(oDataRow["Locked"] != DBNull.Value)
				m_iLocked =  short.Parse(oDataRow["Locked"].ToString());
			
			if(oDataRow["Category"] != DBNull.Value)
				m_sCategory =  ((String) oDataRow["Category"]);
			
			// The raw code must be stored before ExtractTempPassCode runs, because that method
			// splits m_sTempPassCode and not the row value.
			if(oDataRow["TempPassCode"] != DBNull.Value){
				m_sTempPassCode =  (String) oDataRow["TempPassCode"];
				ExtractTempPassCode();
			}
			
			if(oDataRow["AccountID"] != DBNull.Value)
				m_sAccountID =  oDataRow["AccountID"].ToString().TrimEnd(new char[] {','});
			
			if(oDataRow["LastReceive"] != DBNull.Value)
				m_dtLastReceive =  ((DateTime) oDataRow["LastReceive"]);
			
			if(oDataRow["LastSend"] != DBNull.Value)
				m_dtLastSend =  ((DateTime) oDataRow["LastSend"]);
			
			if(oDataRow["TwoFishKey"] != DBNull.Value)
				m_sTwoFishKey =  oDataRow["TwoFishKey"].ToString();
			
			// EncryptionType, ActionMask, EncryptionKeyID and DatalockID go into int fields but
			// are parsed with short.Parse, so their accepted range is the short range.
			if(oDataRow["EncryptionType"] != DBNull.Value)
				m_iEncryptionType =  short.Parse(oDataRow["EncryptionType"].ToString());
			
			if(oDataRow["UnattendedStatus"] != DBNull.Value)
				m_iUnattendedStatus =  short.Parse(oDataRow["UnattendedStatus"].ToString());

			if(oDataRow["ZoneOffset"] != DBNull.Value)
				m_iZoneOffset =  short.Parse(oDataRow["ZoneOffset"].ToString());

			if(oDataRow["VoicePhone"] != DBNull.Value)
				m_sVoicePhone =  oDataRow["VoicePhone"].ToString();

			if(oDataRow["RomRevision"] != DBNull.Value)
				m_sRomRevision =  oDataRow["RomRevision"].ToString();
			
			if(oDataRow["Type"] != DBNull.Value)
				m_sType = oDataRow["Type"].ToString();
			
			if(oDataRow["TimeWindowGUID"] != DBNull.Value)
				m_sTimeWindowGUID =  oDataRow["TimeWindowGUID"].ToString();
			
			if(oDataRow["ActionMask"] != DBNull.Value)
				m_iActionMask = short.Parse(oDataRow["ActionMask"].ToString());			
			
			if(oDataRow["WorkListGUID"] != DBNull.Value)
				m_sWorkListGUID = oDataRow["WorkListGUID"].ToString();

			// ProcessDate, Status and Priority fill the work-list date, status and priority
			// fields.
			if(oDataRow["ProcessDate"] != DBNull.Value)
				m_dtWorkListProcessDate = ((DateTime) oDataRow["ProcessDate"]);
			
			if(oDataRow["Status"] != DBNull.Value)
				m_iWorkListStatus = short.Parse(oDataRow["Status"].ToString());

			if(oDataRow["Priority"] != DBNull.Value)
				m_iWorkListPriority = short.Parse(oDataRow["Priority"].ToString());
			
			if(oDataRow["PanelSource"] != DBNull.Value)
				m_iPanelSource = short.Parse(oDataRow["PanelSource"].ToString());
			
			// The Memo column is what PanelNotes returns.
			if(oDataRow["Memo"] != DBNull.Value)
				m_sPanelNotes = oDataRow["Memo"].ToString();
			
			if(oDataRow["EncryptionKeyID"] != DBNull.Value)
				m_iEncryptionKey = short.Parse(oDataRow["EncryptionKeyID"].ToString());
			
			if(oDataRow["DatalockID"] != DBNull.Value)
				m_iDatalock = short.Parse(oDataRow["DatalockID"].ToString());
			
			// EntId is parsed with int.Parse, so it accepts the full int range, unlike the other
			// numeric columns.
			if(oDataRow["EntId"] != DBNull.Value)
				m_iEntID = int.Parse(oDataRow["EntId"].ToString());
		
		}
		//******************************************************************************
		// Name: ExtractTempPassCode
		// Description: Splits the stored pass code into IP address, port and timeout
		//******************************************************************************
		private void ExtractTempPassCode()
		{
			
			string[] asParts;
			// Splitting on commas gives the part count that picks the format. One part sets only
			// the port and leaves the IP address and timeout unchanged. For example, "3001" gives
			// the port "3001", and an empty string gives an empty port.
			asParts = m_sTempPassCode.Split(new char[] {','});
			try{
				if (asParts.Length==1) 	{ //ezp
					m_sPanelPort = asParts[0];
				}
				else { //net
					m_sIpAddress = asParts[0];
					m_sPanelPort = asParts[1];
					m_sTimeOut = asParts[2];
				}
			}
			catch{
			}
		}
		//******************************************************************************
		// Name: Address
		// Description: Address attribute.
		//******************************************************************************
		public string Address
		{
			get
			{
				return m_sAddress ;
				
			}
			set
			{
				// Setters in this class compare before assigning and raise the dirty flag only on
				// a real change. String comparison here is by value, so assigning an equal string
				// leaves Dirty unchanged.
				if(m_sAddress != value){
					m_bDirty = true;
					m_sAddress = value;
				}
			}
		}
		//******************************************************************************
		// Name: Description
		// Description: Description attribute.
		//******************************************************************************
		public string Description
		{
			get
			{
				return m_sDescription ;
			}
			set
			{
				if(m_sDescription != value){
					m_bDirty = true;
					m_sDescription = value;
				}
			}
		}
		//******************************************************************************
		// Name: Contact
		// Description: Contact attribute.
		//******************************************************************************
		public string Contact
		{
			get
			{
				return m_sContact ;
			}
			set
			{
				if(m_sContact != value){
					m_bDirty = true;
					m_sContact = value;
				}
			}
		}
		//******************************************************************************
		// Name: Name
		// Description: Name attribute.
		//******************************************************************************
		public string Name
		{
			get
			{
				return m_sName ;
			}
			set
			{
				if(m_sName != value){
					m_bDirty = true;
					m_sName = value;
				}
			}
		}
		//******************************************************************************
		// Name: OrigName
		// Description: OrigName attribute.
		//******************************************************************************
		public string OrigName
		{
			get
			{
				return m_sOrigName;
			}
			set
			{
				// Setting OrigName to a different value also marks the object dirty, the same as
				// changing Name.
				if(m_sOrigName != value){
					m_bDirty = true;
					m_sOrigName = value;
				}
			}
		}
		//******************************************************************************
		// Name: CreateDate
		// Description: CreateDate attribute.
		//******************************************************************************
		public DateTime CreateDate
		{
			get
			{
				return m_dtCreateDate ;
			}
			set
			{
				if(m_dtCreateDate != value){
					m_bDirty = true;
					m_dtCreateDate = value;
				}
			}
		}
		//******************************************************************************
		// Name: LastCommunication
		// Description: LastCommunication attribute.
		//******************************************************************************
		public DateTime LastCommunication
		{
			get
			{
				return m_dtLastCommunication ;
			}
			set
			{
				// Unlike the other setters, this one marks the object dirty even when the new time
				// equals the stored one.
				m_bDirty = true;
				m_dtLastCommunication = value;
			}
		}
		//******************************************************************************
		// Name: LastModified
		// Description: LastModified attribute.
		//******************************************************************************
		public DateTime LastModified
		{
			get
			{
				return m_dtLastModified ;
			}
			set
			{
				if(m_dtLastModified != value){
					m_bDirty = true;
					m_dtLastModified = value;
				}
			}
		}
		//******************************************************************************
		// Name: LastReceive
		// Description: LastReceive attribute.
		//******************************************************************************
		public DateTime LastRecieve
		{
			// This property reads and writes the field that LoadData fills from the LastReceive
			// column.
			get
			{
				return m_dtLastReceive ;
			}
			set
			{
				if(m_dtLastReceive != value){
					m_bDirty = true;
					m_dtLastReceive = value;
				}
			}
		}
		//******************************************************************************
		// Name: LastSend
		// Description: LastSend attribute.
		//******************************************************************************
		public DateTime LastSend
		{
			get
			{
				return m_dtLastSend ;
			}
			set
			{
				if(m_dtLastSend != value){
					m_bDirty = true;
					m_dtLastSend = value;
				}
			}
		}
		//******************************************************************************
		// Name: PanelType
		// Description: PanelType attribute.
		//******************************************************************************
		public short PanelType
		{
			get
			{
				return m_iPanelType;
			}
			set
			{
				if(m_iPanelType != value){
					m_bDirty = true;
					m_iPanelType = value;
				}
			}
		}
		//******************************************************************************
		// Name: UnattendedStatus
		// Description: UnattendedStatus attribute.
		//******************************************************************************
		public short UnattendedStatus
		{
			get
			{
				return m_iUnattendedStatus ;
			}
			set
			{
				if(m_iUnattendedStatus != value){
					m_bDirty = true;
					m_iUnattendedStatus = value;
				}
			}
		}
		//******************************************************************************
		// Name: ZoneOffset
		// Description: ZoneOffset attribute.
		//******************************************************************************
		public short ZoneOffset
		{
			get
			{
				return m_iZoneOffset ;
			}
			set
			{
				if(m_iZoneOffset != value){
					m_bDirty = true;
					m_iZoneOffset = value;
				}
			}
		}
		//******************************************************************************
		// Name: DataPhone
		// Description: DataPhone attribute.
		//******************************************************************************
		public string DataPhone
		{
			get
			{
				return m_sDataphone;
			}
			set
			{
				if(m_sDataphone != value){
					m_bDirty = true;
					m_sDataphone = value;
				}
			}
		}
		//******************************************************************************
		// Name: PifDataFile
		// Description: PifDataFile attribute.
		//******************************************************************************
		public string PifDataFile
		{
			get
			{
				return m_sPIFDataFile;
			}
			set
			{
				if(m_sPIFDataFile != value){
					m_bDirty = true;
					m_sPIFDataFile = value;
				}
			}
		}
		//******************************************************************************
		// Name: Locked
		// Description: Locked attribute.
		//******************************************************************************
		public short Locked
		{
			get
			{
				return m_iLocked;
			}
			set
			{
				if(m_iLocked != value){
					m_bDirty = true;
					m_iLocked = value;
				}
			}
		}
		//******************************************************************************
		// Name: Category
		// Description: Category attribute.
		//******************************************************************************
		public string Category
		{
			get
			{
				return m_sCategory;
			}
			set
			{
				if(m_sCategory != value){
					m_bDirty = true;
					m_sCategory = value;
				}
			}
		}
		//******************************************************************************
		// Name: VoicePhone
		// Description: VoicePhone attribute.
		//******************************************************************************
		public string VoicePhone
		{
			get
			{
				return m_sVoicePhone ;
			}
			set
			{
				if(m_sVoicePhone != value){
					m_bDirty = true;
					m_sVoicePhone = value;
				}
			}
		}
		//******************************************************************************
		// Name: Type
		// Description: Type attribute.
		//******************************************************************************
		public string Type
		{
			get
			{
				return m_sType;
			}
			set
			{
				if(m_sType != value){
					m_bDirty = true;
					m_sType = value;
				}
			}
		}
		//******************************************************************************
		// Name: RomRevision
		// Description: RomRevision attribute.
		//******************************************************************************
		public string RomRevision
		{
			get
			{
				return m_sRomRevision;
			}
			set
			{
				if(m_sRomRevision != value){
					m_bDirty = true;
					m_sRomRevision = value;
				}
			}
		}
		//******************************************************************************
		// Name: AccountID
		// Description: AccountID attribute.
		//******************************************************************************
		public string AccountID
		{
			get
			{
				return m_sAccountID ;
			}
			set
			{
				if(m_sAccountID != value){
					m_bDirty = true;
					m_sAccountID = value;
				}
			}
		}
		//******************************************************************************
		// Name: GUID
		// Description: Panel GUID attribute.
		//******************************************************************************
		public string GUID
		{
			get
			{
				return m_sPanelGUID;
			}
			set
			{
				if(m_sPanelGUID != value){
					m_bDirty = true;
					m_sPanelGUID = value;
				}
			}
		}
		//******************************************************************************
		// Name: Dirty
		// Description: Dirty attribute.
		//******************************************************************************
		public bool Dirty
		{
			get
			{
				return m_bDirty;
			}
			// Setting false is the only way in this class to clear the flag, and setting true
			// marks the object dirty without any field changing.
			set
			{
				m_bDirty = value;
			}
		}
		//******************************************************************************
		// Name: TempPassCode	
		// Description: TempPassCode attribute.
		//******************************************************************************
		public string TempPassCode
		{
			get
			{
				// The code is rebuilt from its three parts on every read and replaces the stored
				// string. For example, after loading "3001" the getter returns ",3001,", and after
				// IPAddress is set to "host" it returns "host,3001,".
				m_sTempPassCode = m_sIpAddress + "," 
					+ m_sPanelPort  + ","
					+ m_sTimeOut;
				return m_sTempPassCode;
			}
			set
			{
				// The comparison is against the stored raw string, which is the last value set,
				// loaded or produced by the getter.
				if(m_sTempPassCode != value){
					m_bDirty = true;
					
					//Set individual variables
					string[] asParts;
					asParts = value.Split(new char[] {','});
					// Only a value with exactly three parts updates the separate fields. A value
					// such as "3001" is stored but leaves the parts unchanged, so the next read
					// returns the string rebuilt from the old parts instead of "3001".
					if (asParts.Length==3) {				//EZ7000 TempPassCode format
						m_sIpAddress = asParts[0];
						m_sPanelPort = asParts[1];
						m_sTimeOut = asParts[2];
					}

					// The raw value is stored whatever its part count, so the comparison on the
					// next set uses it.
					m_sTempPassCode = value;
				}
			}
		}
		//******************************************************************************
		// Name: IPAddress	
		// Description: IPAddress attribute.
		//******************************************************************************
		public string IPAddress
		{
			get
			{
				return m_sIpAddress;
			}
			set
			{
				if(m_sIpAddress != value){
					m_bDirty = true;
					m_sIpAddress = value;
				}
			}
		}
		//******************************************************************************
		// Name: PanelPort	
		// Description: PanelPort attribute.
		//******************************************************************************
		public string PanelPort
		{
			get
			{
				return m_sPanelPort;
			}
			set
			{
				if(m_sPanelPort != value){
					m_bDirty = true;
					m_sPanelPort = value;
				}
			}
		}
		//******************************************************************************
		// Name: TimeOut	
		// Description: TimeOut attribute.
		//******************************************************************************
		public string TimeOut
		{
			get
			{
				return m_sTimeOut;
			}
			set
			{
				if(m_sTimeOut != value){
					m_bDirty = true;
					m_sTimeOut = value;
				}
			}
		}
		//******************************************************************************
		// Name: TimeWindowAssignment	
		// Description: TimeWindowAssignment attribute.
		//******************************************************************************
		public string TimeWindowAssignment
		{
			get
			{
				return m_sTimeWindowGUID;
			}
			set
			{
				if(m_sTimeWindowGUID != value){
					m_bDirty = true;
					m_sTimeWindowGUID = value;
				}
			}
		}
		//******************************************************************************
		// Name: PanelSyncOption	
		// Description: PanelSyncOption attribute.
		//******************************************************************************
		public int PanelSyncOption
		{
			get
			{
				// PanelSyncOption reads and writes the action mask field that LoadData fills from
				// the ActionMask column.
				return m_iActionMask;
			}
			set
			{
				if(m_iActionMask != value){
					m_bDirty = true;
					m_iActionMask = value;
				}
			}
		}
		//******************************************************************************
		// Name: WorkListPriority	
		// Description: WorkListPriority attribute.
		//******************************************************************************
		public int WorkListPriority
		{
			get
			{
				return m_iWorkListPriority;
			}
			set
			{
				if(m_iWorkListPriority != value){
					m_bDirty = true;
					m_iWorkListPriority = value;
				}
			}
		}
		//******************************************************************************
		// Name: WorkListStatus	
		// Description: WorkListStatus attribute.
		//******************************************************************************
		public int WorkListStatus
		{
			get
			{
				return m_iWorkListStatus;
			}
			set
			{
				if(m_iWorkListStatus != value){
					m_bDirty = true;
					m_iWorkListStatus = value;
				}
			}
		}
		//******************************************************************************
		// Name: WorkListProcessDate	
		// Description: WorkListProcessDate attribute.
		//******************************************************************************
		public DateTime WorkListProcessDate
		{
			get
			{
				return m_dtWorkListProcessDate;
			}
			set
			{
				if(m_dtWorkListProcessDate != value){
					m_bDirty = true;
					m_dtWorkListProcessDate = value;
				}
			}
		}
		//******************************************************************************
		// Name: WorkListGUID	
		// Description: WorkListGUID attribute.
		//******************************************************************************
		public string WorkListGUID
		{
			get
			{
				return m_sWorkListGUID;
			}
			set
			{
				if(m_sWorkListGUID != value){
					m_bDirty = true;
					m_sWorkListGUID = value;
				}
			}
		}
		//******************************************************************************
		// Name: Template	
		// Description: Template attribute.
		//******************************************************************************
		public string Template
		{
			get
			{
				return m_sTemplate;
			}
			set
			{
				if(m_sTemplate != value){
					m_bDirty = true;
					m_sTemplate = value;
				}
			}
		}
		//******************************************************************************
		// Name: PanelSource	
		// Description: PanelSource attribute.
		//******************************************************************************
		public short PanelSource
		{
			get
			{
				return m_iPanelSource;
			}
			set
			{
				// This setter never marks the object dirty, even when the value changes.
				m_iPanelSource = value;
			}
		}
		//******************************************************************************
		// Name: EncryptionType	
		// Description: EncryptionType attribute.
		//******************************************************************************
		public int EncryptionType
		{
			get
			{
				return m_iEncryptionType;
			}
			set
			{
				if(m_iEncryptionType != value){
					m_bDirty = true;
					m_iEncryptionType = value;
				}
			}
		}
		//******************************************************************************
		// Name: TwoFishKey	
		// Description: TwoFishKey attribute.
		//******************************************************************************
		public string TwoFishKey
		{
			get
			{
				return m_sTwoFishKey;
			}
			set
			{
				if(m_sTwoFishKey != value){
					m_bDirty = true;
					m_sTwoFishKey = value;
				}
			}
		}
		//******************************************************************************
		// Name: PanelNotes	
		// Description: PanelNotes attribute.
		//******************************************************************************
		public string PanelNotes
		{
			get
			{
				return m_sPanelNotes;
			}
			set
			{
				if(m_sPanelNotes != value){
					m_bDirty = true;
					m_sPanelNotes = value;
				}
			}
		}
		//******************************************************************************
		// Name: EntID	
		// Description: EntID attribute.
		//******************************************************************************
		public int EntID
		{
			get
			{
				return m_iEntID;
			}
			set
			{
				if(m_iEntID != value){
					m_bDirty = true;
					m_iEntID = value;
				}
			}
		}
		//******************************************************************************
		// Name: ConnectionType	
		// Description: ConnectionType attribute.
		//******************************************************************************
		public int ConnectionType
		{
			get
			{
				return m_iConnectionType;
			}
			set
			{
				if(m_iConnectionType != value){
					m_bDirty = true;
					m_iConnectionType = value;
				}
			}
		}
		//******************************************************************************
		// Name: EncryptionKey	
		// Description: EncryptionKey attribute.
		//******************************************************************************
		public int EncryptionKey
		{
			get
			{
				return m_iEncryptionKey;
			}
			set
			{
				if(m_iEncryptionKey != value){
					m_bDirty = true;
					m_iEncryptionKey = value;
				}
			}
		}
		//******************************************************************************
		// Name: Datalock		
		// Description: Datalock attribute.
		//******************************************************************************
		public int Datalock
		{
			get
			{
				return m_iDatalock;
			}
			set
			{
				if(m_iDatalock != value){
					m_bDirty = true;
					m_iDatalock = value;
				}
			}
		}
		//EZ PIF info



		public int CountryCode
		{
			get
			{
				return m_iCountryCode;
			}
			set
			{
				// The GetEzInfo methods assign through this setter, so reading a country code from
				// the PIF file that differs from the current one marks the object dirty.
				if(m_iCountryCode != value){
					m_bDirty = true;
					m_iCountryCode = value;
				}
			}
		}

		/// <summary>
		/// GetEzInfo_Net fills this only when the country code is not zero, but UpdateEzInfo_Net
		/// writes it back every time.
		/// </summary>
		public int WSNSystem
		{
			get
			{
				return m_iWSNSystem;
			}
			set
			{
				if(m_iWSNSystem != value){
					m_bDirty = true;
					m_iWSNSystem = value;
				}
			}
		}


        /// <summary>
        /// When reading, any PIF text other than "0" counts as true. When writing, the update
        /// methods pass the boxed bool as it is.
        /// </summary>
        public bool AutoSyncEnable
        {
            get
            {
                return m_bAutoSyncEnable;
            }
            set
            {
                if (m_bAutoSyncEnable != value)
                {
                    m_bDirty = true;
                    m_bAutoSyncEnable = value;
                }
            }
        }
        
        /// <summary>
        /// Ack1, Ack2 and CharTimeOut map to fields 3, 4 and 5 of section 55 in all four PIF
        /// methods.
        /// </summary>
        public int Ack1
        {
            get
            {
                return m_iAck1;
            }
            set
            {
                if (m_iAck1 != value)
                {
                    m_bDirty = true;
                    m_iAck1 = value;
                }
            }
        }

        public int Ack2
        {
            get
            {
                return m_iAck2;
            }
            set
            {
                if (m_iAck2 != value)
                {
                    m_bDirty = true;
                    m_iAck2 = value;
                }
            }
        }

        public int CharTimeOut
        {
            get
            {
                return m_iCharTimeOut;
            }
            set
            {
                if (m_iCharTimeOut != value)
                {
                    m_bDirty = true;
                    m_iCharTimeOut = value;
                }
            }
        }

		/// <summary>
		/// Although this is a double, the PIF read methods store only whole numbers, because they
		/// divide integers. The update methods multiply it by 60 to rebuild total minutes.
		/// </summary>
		public double HoursUTC
		{
			get
			{
				return m_fHoursUTC;
			}
			set
			{
				if (m_fHoursUTC != value)
				{
					m_bDirty = true;
					m_fHoursUTC = value;
				}
			}
		}



		/// <summary>
		/// After a PIF read this holds the minutes left over after the whole hours. It is never
		/// negated, even when HoursUTC is.
		/// </summary>
		public int MinsUTC
		{
			get
			{
				return m_iMinsUTC;
			}
			set
			{
				if (m_iMinsUTC != value)
				{
					m_bDirty = true;
					m_iMinsUTC = value;
				}
			}
		}

		//******************************************************************************
		// Name: GetEzInfo
		// Description: Gets the new EZ parameters from the PIF
		//******************************************************************************
		public void GetEzInfo() 
		{
			// Section, segment and field are passed by ref to every PIF call, and the code sets
			// them before each read, which keeps each read aimed at the intended location.
			short Section = 55;
			short Segment = 0;
			short Field = 0;
			BRATEZA.PDEZ200.clsPifClass oPif = new BRATEZA.PDEZ200.clsPifClass();
			// The path is the EZ master folder, a backslash, then PifDataFile. PifDataFile must be
			// set, by LoadData or its setter, before calling; if it is empty, the path ends in a
			// backslash.
			string strFileName=  BRATEZA.GlobalSettings.CGlobalSettings.GetFolderValue(BRATEZA.GlobalSettings.FolderType.EZMASTERDIRECTORYPATH ) + @"\" + PifDataFile;
			object varData=null;
			
			//Call routine to load pif file
			oPif.IPifDef_LoadPIF(ref strFileName);	
			
			//------------------------------ Retieve Data for COUNTRY ------------------------------  
			Field = 1;
			// The file has to be loaded before any parameter is read. This method never saves, so
			// a parse failure partway through leaves the file untouched, though properties
			// assigned so far keep their new values.
			oPif.IPifDef_GetParam(ref Section, ref Segment, ref Field, ref varData);
			// varData is parsed from its text, so a non-numeric value throws FormatException.
			CountryCode=int.Parse(varData.ToString());		
			Field = 2;
			// A zero country code ends the read here, and the acknowledgement, timeout and UTC
			// properties keep their current values.
			if(CountryCode!=0)
			{
				oPif.IPifDef_GetParam(ref Section, ref Segment, ref Field, ref varData);
				if(varData.ToString()=="0")
				{
					AutoSyncEnable=false;
				}
				else
				{
					AutoSyncEnable=true;
				}

				Field=3;
				oPif.IPifDef_GetParam(ref Section, ref Segment, ref Field, ref varData);
				Ack1=int.Parse(varData.ToString());
				Field=4;
				oPif.IPifDef_GetParam(ref Section, ref Segment, ref Field, ref varData);
				Ack2=int.Parse(varData.ToString());
				Field=5;
				oPif.IPifDef_GetParam(ref Section, ref Segment, ref Field, ref varData);
				CharTimeOut=int.Parse(varData.ToString());

				//------------------------------ Retieve Data for TIMEZONE ------------------------------  
				Section=57;
				Segment=0;
				Field=1;
				oPif.IPifDef_GetParam(ref Section, ref Segment, ref Field, ref varData);
				// Integer division drops the remainder. For example, a stored 330 gives HoursUTC
				// 5, and then MinsUTC 330 - 5*60 = 30. The minutes must be worked out before the
				// sign is applied below.
				HoursUTC = int.Parse(varData.ToString())/60;
				MinsUTC = int.Parse(varData.ToString()) - (int)(HoursUTC*60);
				Section=58;
				// Segment stays 0 and Field stays 1 when the section switches to 58. A flag of 1
				// negates only the hours, so 330 with flag 1 gives HoursUTC -5 and MinsUTC 30.
				oPif.IPifDef_GetParam(ref Section, ref Segment, ref Field, ref varData);
				if(int.Parse(varData.ToString())==1)
				{
					HoursUTC=-HoursUTC;
				}

			}

		}


		//******************************************************************************
		// Name: UpdateEzInfo
		// Description: Updates the new EZ parameters fro the PIF
		//******************************************************************************
		public void UpdateEzInfo() 
		{
			
			// The file is loaded, every value is written, and then the file is saved, so any
			// exception before the save leaves the disk file as it was.
			short Section = 55;
			short Segment = 0;
			short Field = 0;
			BRATEZA.PDEZ200.clsPifClass oPif = new BRATEZA.PDEZ200.clsPifClass();
			string strFileName=  BRATEZA.GlobalSettings.CGlobalSettings.GetFolderValue(BRATEZA.GlobalSettings.FolderType.EZMASTERDIRECTORYPATH ) + @"\" + PifDataFile;
			object varData=null;
			object varValue;
			
			//Call routine to load pif file
			oPif.IPifDef_LoadPIF(ref strFileName);
			//------------------------------ Save Data for COUNTRY ------------------------------  
			varValue=CountryCode;
			Field = 1;
			oPif.IPifDef_GetParam(ref Section, ref Segment, ref Field, ref varData);
			// The country code is read first and written only when it differs from the file, while
			// the later fields are always written.
			if(CountryCode!=int.Parse(varData.ToString()))
			{
				oPif.IPifDef_SetParam(ref Section, ref Segment, ref Field, ref varValue);
			}			
			Field = 2;	
			varValue=AutoSyncEnable;
			oPif.IPifDef_SetParam(ref Section,ref Segment,ref Field, ref varValue);

			// Fields 3 to 5 are written even when CountryCode is zero, whereas GetEzInfo skips
			// reading them in that case.
			Field=3;
			varValue=Ack1;
			oPif.IPifDef_SetParam(ref Section,ref Segment,ref Field, ref varValue);
			Field=4;
			varValue=Ack2;
			oPif.IPifDef_SetParam(ref Section,ref Segment,ref Field, ref varValue);
			Field=5;
			varValue=CharTimeOut;
			oPif.IPifDef_SetParam(ref Section,ref Segment,ref Field, ref varValue);
				
			//------------------------------ Save Data for TIMEZONE ------------------------------  
			Section = 58;
			Segment = 0;
			Field = 1;
			// Field 1 of section 58 gets a sign flag of 1 for a negative HoursUTC and 0 otherwise,
			// and this method passes the flag as a boxed int.
			if(HoursUTC < 0)
			{
				varValue=1;
				oPif.IPifDef_SetParam(ref Section,ref Segment,ref Field, ref varValue);
			}
			else
			{
				varValue=0;
				oPif.IPifDef_SetParam(ref Section,ref Segment,ref Field, ref varValue);
			}
			// Field is still 1, so section 57 field 1 gets the total minutes. Math.Abs returns a
			// double, so the boxed value is a double. For example, HoursUTC -5 and MinsUTC 30 give
			// 300 + 30 = 330, which GetEzInfo turns back into -5 and 30.
			Section= 57;
			varValue=Math.Abs(HoursUTC*60)+MinsUTC;
			oPif.IPifDef_SetParam(ref Section,ref Segment,ref Field, ref varValue);

			//call routine to save pif file
			oPif.IPifDef_SavePIF(ref strFileName);	
			
		}




		//******************************************************************************
		// Name: GetEzInfo_Net
		// Description: Gets the new EZ parameters from the PIF for network panels
		//******************************************************************************
		public void GetEzInfo_Net() 
		{
			short Section = 55;
			short Segment = 0;
			short Field = 0;
			// This follows GetEzInfo step by step but uses the network PIF class, whose methods
			// lack the IPifDef_ prefix, and it also reads the WSN system field.
			BRATEZA.NET_PDEZ200.clsPif oPif = new BRATEZA.NET_PDEZ200.clsPif();
			string strFileName=  BRATEZA.GlobalSettings.CGlobalSettings.GetFolderValue(BRATEZA.GlobalSettings.FolderType.EZMASTERDIRECTORYPATH ) + @"\" + PifDataFile;
			object varData=null;
			
			//Call routine to load pif file
			oPif.LoadPIF(ref strFileName);	
	
			//------------------------------ Retieve Data for COUNTRY ------------------------------  
			Field = 1;
			oPif.GetParam(ref Section, ref Segment, ref Field, ref varData);
			CountryCode=int.Parse(varData.ToString());		
			Field = 2;
			if(CountryCode!=0)
			{
				oPif.GetParam(ref Section, ref Segment, ref Field, ref varData);
				if(varData.ToString()=="0")
				{
					AutoSyncEnable=false;
				}
				else
				{
					AutoSyncEnable=true;
				}

				Field=3;
				oPif.GetParam(ref Section, ref Segment, ref Field, ref varData);
				Ack1=int.Parse(varData.ToString());
				Field=4;
				oPif.GetParam(ref Section, ref Segment, ref Field, ref varData);
				Ack2=int.Parse(varData.ToString());
				Field=5;
				oPif.GetParam(ref Section, ref Segment, ref Field, ref varData);
				CharTimeOut=int.Parse(varData.ToString());
				
				//------------------------------ Retieve Data for TIMEZONE ------------------------------  
				Section=57;
				Segment=0;
				Field=1;
				oPif.GetParam(ref Section, ref Segment, ref Field, ref varData);
				HoursUTC = int.Parse(varData.ToString())/60;
				MinsUTC = int.Parse(varData.ToString()) - (int)(HoursUTC*60);
				Section=58;
				oPif.GetParam(ref Section, ref Segment, ref Field, ref varData);
				if(int.Parse(varData.ToString())==1)
				{
					HoursUTC=-HoursUTC;
				}
				
				// The section must be set back to 55 because the timezone reads left it at 58, and
				// field 6 then holds the WSN system value.
				Section = 55;
				Segment = 0;
				Field = 6;
				//------------------------------ Retieve Data for WSN System ------------------------------  
				oPif.GetParam(ref Section,ref Segment,ref Field, ref varData);
				WSNSystem=int.Parse(varData.ToString());
			}
		}


		//******************************************************************************
		// Name: UpdateEzInfo_Net
		// Description: Updates the new EZ parameters fro the PIF. For network panels.
		//******************************************************************************
		public void UpdateEzInfo_Net() 
		{
			
			short Section = 55;
			short Segment = 0;
			short Field = 0;
			// This follows UpdateEzInfo with the network PIF class, and it also writes the WSN
			// system field before saving.
			BRATEZA.NET_PDEZ200.clsPif oPif = new BRATEZA.NET_PDEZ200.clsPif();
			string strFileName=  BRATEZA.GlobalSettings.CGlobalSettings.GetFolderValue(BRATEZA.GlobalSettings.FolderType.EZMASTERDIRECTORYPATH ) + @"\" + PifDataFile;
			object varData=null;
			object varValue;
			
			//Call routine to load pif file
			oPif.LoadPIF(ref strFileName);
			//------------------------------ Save Data for COUNTRY ------------------------------  
			varValue=CountryCode;
			Field = 1;
			oPif.GetParam(ref Section, ref Segment, ref Field, ref varData);
			if(CountryCode!=int.Parse(varData.ToString()))
			{
				oPif.SetParam(ref Section, ref Segment, ref Field, ref varValue);
			}			
			Field = 2;	
			varValue=AutoSyncEnable;
			oPif.SetParam(ref Section,ref Segment,ref Field, ref varValue);

			Field=3;
			varValue=Ack1;
			oPif.SetParam(ref Section,ref Segment,ref Field, ref varValue);
			Field=4;
			varValue=Ack2;
			oPif.SetParam(ref Section,ref Segment,ref Field, ref varValue);
			Field=5;
			varValue=CharTimeOut;
			oPif.SetParam(ref Section,ref Segment,ref Field, ref varValue);
				
			//------------------------------ Save Data for TIMEZONE ------------------------------  
			Section = 58;
			Segment = 0;
			Field = 1;
			if(HoursUTC < 0)
			{
				// Here the sign flag is passed as the string "1" or "0", where UpdateEzInfo passes
				// an int.
				varValue="1";
				oPif.SetParam(ref Section,ref Segment,ref Field, ref varValue);
			}
			else
			{
				varValue="0";
				oPif.SetParam(ref Section,ref Segment,ref Field, ref varValue);
			}
			Section= 57;
			// The total minutes are converted to text before writing, so -5 hours and 30 minutes
			// are written as "330".
			varValue=(Math.Abs(HoursUTC*60)+MinsUTC).ToString();
			oPif.SetParam(ref Section,ref Segment,ref Field, ref varValue);

			// The section is reset from 57 to 55 for the WSN field, which is written whatever the
			// country code is.
			Section = 55;
			Segment = 0;
			Field = 6;
			//------------------------------ Save data for WSN System ------------------------------  
			varValue=WSNSystem;
			oPif.SetParam(ref Section,ref Segment,ref Field, ref varValue);
			
			//call routine to save pif file
			oPif.SavePIF(ref strFileName);	
		}

		/// <summary>
		/// This setter only updates the field and, unlike most setters here, never marks the object
		/// dirty.
		/// </summary>
		public int lUOMActionMask
		{
			get
			{
				return m_iUOMActionMask;
			}
			set
			{
				if (m_iUOMActionMask != value)
				{
					m_iUOMActionMask = value;
				}
			}
		}


        /// <summary>
        /// Uses the PD7400 PIF class on the given file name, not this object's PifDataFile. It
        /// writes the day value to section 28 field 18 and the time value to section 71 field 2,
        /// then saves; neither value is range-checked.
        /// </summary>
        public static void UpdateHistoryDials(string strPifDataFile, int iHistoryTimeoutDay, int iHistoryTimeoutTime)
        {
            PD7400.clsPifClass oPif = new PD7400.clsPifClass();
            string strPIFName = BRATEZA.GlobalSettings.CGlobalSettings.GetFolderValue(BRATEZA.GlobalSettings.FolderType.EZMASTERDIRECTORYPATH) + @"\" + strPifDataFile;

            oPif.IPifDef_LoadPIF(ref strPIFName);

            //Update Historydials
            short iSection = 28;
            short iSegment = 0;
            short iField = 18;
            object varValue = iHistoryTimeoutDay;
            oPif.IPifDef_SetParam(ref iSection, ref iSegment, ref iField, ref varValue);


            iSection = 71;
            iSegment = 0;
            iField = 2;
            varValue = iHistoryTimeoutTime;
            oPif.IPifDef_SetParam(ref iSection, ref iSegment, ref iField, ref varValue);

            oPif.IPifDef_SavePIF(ref strPIFName);

        }

        /// <summary>
        /// A static helper that loads the named PIF file with the network class and writes five
        /// values into section 2, segment 0: day of week to field 36, day of month to 37, frequency
        /// to 33, start hour to 34 and start minute to 35. It saves only after all five writes.
        /// </summary>
        public static void EZ_UpdateAutomaticCallIn(string strPifDataFile, int iDayoftheWeek, int iStartTimeHour, int iStartTimeMin, int iFrequency, int iDayoftheMonth)
        {
            NET_PDEZ200.clsPif oPif = new NET_PDEZ200.clsPif();
            string strPIFName = BRATEZA.GlobalSettings.CGlobalSettings.GetFolderValue(BRATEZA.GlobalSettings.FolderType.EZMASTERDIRECTORYPATH) + @"\" + strPifDataFile;

            oPif.LoadPIF(ref strPIFName);

            short Section = 2;
            short Segment = 0;
            short Field = 36;
            object varValue = iDayoftheWeek;
            oPif.SetParam(ref Section, ref Segment, ref Field, ref varValue);

            // Section and segment are reassigned before each write because they are passed by ref,
            // which makes sure every call targets section 2, segment 0 whatever the previous call
            // did with them.
            Section = 2;
            Segment = 0;
            Field = 37;
            varValue = iDayoftheMonth;
            oPif.SetParam(ref Section, ref Segment, ref Field, ref varValue);

            Section = 2;
            Segment = 0;
            Field = 33;
            varValue = iFrequency;
            oPif.SetParam(ref Section, ref Segment, ref Field, ref varValue);

            Section = 2;
            Segment = 0;
            Field = 34;
            varValue = iStartTimeHour;
            oPif.SetParam(ref Section, ref Segment, ref Field, ref varValue);

            Section = 2;
            Segment = 0;
            Field = 35;
            varValue = iStartTimeMin;
            oPif.SetParam(ref Section, ref Segment, ref Field, ref varValue);

            oPif.SavePIF(ref strPIFName);

        }

	}


}
