/*
 * Loads one row into each of the other record classes and checks three things: the mapping from
 * column to property, the value a DBNull column turns into, and, for classes that track changes,
 * that setting an equal value leaves Dirty false while a new value sets it. Rows.Make builds every
 * row, so any column that is not given is DBNull. The defaults differ by class: most text fields
 * become "", a few stay null, and dates, numbers and flags take values of their own.
 */
using System;
using System.Data;
using BRATEZA.Encryption;
using Xunit;

namespace BRATEZA.DataStorage.Tests
{
	public class RecordTests
	{
		/// <summary>
		/// A fixed date with a time of day, so a loaded DateTime that lost its time part would fail
		/// the equality checks.
		/// </summary>
		private static readonly DateTime Day = new DateTime(2021, 3, 4, 5, 6, 7);

		private const string OperatorColumns = "GUID,Address,City,Description,UserName,Name,Password,Phone,Notes,State,"
			+ "ZipCode,CreateDate,LastModified,AuthorityLevel,BuiltIn,Active,CheckSum,LangID";

		[Fact]
		public void Operator_KeepsPasswordEncrypted()
		{
			// EncryptString puts a random IV in front of the cipher, so the stored text changes
			// from call to call. It is therefore only checked for not being the plain password.
			string sStored = new CCrypt().EncryptString("secret");
			Assert.NotEqual("secret", sStored);
			COperatorData oOperator = COperatorData.Create();
			oOperator.LoadData(Rows.Make(OperatorColumns, "GUID", "op1", "UserName", "admin", "Password", sStored,
				"LastModified", Day, "AuthorityLevel", 5, "Active", true, "LangID", 2));

			Assert.Equal("op1", oOperator.GUID);
			Assert.Equal("admin", oOperator.UserName);
			// The row holds the cipher text, yet Password is expected to read as the decrypted
			// "secret". LangID fills Language, and a null City reads as "".
			Assert.Equal("secret", oOperator.Password);
			Assert.Equal(5, oOperator.AuthorityLevel);
			Assert.True(oOperator.Active);
			Assert.Equal(2, oOperator.Language);
			Assert.Equal("", oOperator.City);

			// An unchanged UserName must leave both Dirty and LastModified as they were loaded.
			oOperator.UserName = "admin";
			Assert.False(oOperator.Dirty);
			Assert.Equal(Day, oOperator.LastModified);

			// Setting the same plain "secret" counts as no change. Setting "other" sets Dirty,
			// moves LastModified away from Day and reads back as plain text.
			oOperator.Password = "secret";
			Assert.False(oOperator.Dirty);
			oOperator.Password = "other";
			Assert.True(oOperator.Dirty);
			Assert.NotEqual(Day, oOperator.LastModified);
			Assert.Equal("other", oOperator.Password);
		}

		[Fact]
		public void ActivityType_TranslatesNamesAndMapsStatus()
		{
			CActivityType oType = CActivityType.Create();
			oType.LoadData(Rows.Make("ID,Identifier,Status,DisplayText,CategoryID",
				"ID", 4, "Identifier", "PanelArmed", "Status", 2, "DisplayText", "Panel armed", "CategoryID", 0));

			// Status 2 reads as LogEnabled true and CategoryID 0 as Root true. DisplayCode is
			// expected to equal the DisplayText column.
			Assert.Equal(4, oType.ActivityTypeID);
			Assert.Equal("PanelArmed", oType.Identifier);
			Assert.Equal("Panel armed", oType.DisplayCode);
			Assert.True(oType.LogEnabled);
			Assert.True(oType.Root);

			oType.LogEnabled = true;
			Assert.False(oType.Dirty);
			// LogEnabled writes Status as 0 or 1, so after false and then true, Status is 1 rather
			// than the loaded 2.
			oType.LogEnabled = false;
			Assert.True(oType.Dirty);
			Assert.Equal(0, oType.Status);
			oType.LogEnabled = true;
			Assert.Equal(1, oType.Status);
		}

		[Fact]
		public void ActivityType_NullNamesAreEmptyAndNullIdThrows()
		{
			CActivityType oType = CActivityType.Create();
			oType.LoadData(Rows.Make("ID,Identifier,Status,DisplayText,CategoryID", "ID", 4, "CategoryID", 2));

			// A null Identifier reads as "", a null Status as -1, and CategoryID 2 gives Root
			// false.
			Assert.Equal("", oType.Identifier);
			Assert.Equal(-1, oType.Status);
			Assert.False(oType.Root);
			// A null ID makes LoadData throw FormatException, here on an instance that was already
			// loaded.
			Assert.Throws<FormatException>(() => oType.LoadData(Rows.Make("ID,Identifier,Status,DisplayText,CategoryID", "CategoryID", 2)));
		}

		[Fact]
		public void Security_LoadsEveryRequiredColumn()
		{
			CSecurity oSecurity = CSecurity.Create();
			oSecurity.LoadData(Rows.Make("ID,SettingName,MinLevel", "ID", 3, "SettingName", "EditPanels", "MinLevel", 2));

			Assert.Equal(3, oSecurity.SecurityID);
			Assert.Equal("EditPanels", oSecurity.SecurityName);
			Assert.Equal(2, oSecurity.MinimumLevel);
			// With MinLevel DBNull, the load throws FormatException, as it does for a null
			// activity type ID.
			Assert.Throws<FormatException>(() => oSecurity.LoadData(Rows.Make("ID,SettingName,MinLevel", "ID", 3, "SettingName", "EditPanels")));
		}

		[Fact]
		public void ActivityLogSize_IsSharedByEveryInstance()
		{
			CActivityLogSize oSize = CActivityLogSize.Create();
			oSize.LoadData(Rows.Make("ActivityLogSize", "ActivityLogSize", 500));

			// A value loaded through one instance is seen through GetInstance and through a later
			// Create. This state is shared for the whole process and outlives the test.
			Assert.Equal(500, CActivityLogSize.GetInstance().ActivityLogSize);
			CActivityLogSize.GetInstance().ActivityLogSize = 20;
			Assert.Equal(20, CActivityLogSize.Create().ActivityLogSize);
		}

		[Fact]
		public void ActivityData_LoadsFields()
		{
			CActivityData oData = CActivityData.Create();
			oData.LoadData(Rows.Make("GUID,CreateDate,ID,Category,Group,Details,PanelName,AccountNum,PanelType",
				"GUID", "a1", "CreateDate", Day, "ID", 12, "Category", 3, "Group", "Panels", "Details", "armed",
				"PanelName", "Front", "AccountNum", "1234"));

			Assert.Equal("a1", oData.GUID);
			Assert.Equal(Day, oData.CreateDate);
			Assert.Equal(12, oData.ActivityTypeID);
			// The integer Category is expected as the string "3", and the null PanelType as "".
			Assert.Equal("3", oData.Category);
			Assert.Equal("Panels", oData.Group);
			Assert.Equal("armed", oData.Details);
			Assert.Equal("Front", oData.PanelName);
			Assert.Equal("1234", oData.AccountNum);
			Assert.Equal("", oData.PanelType);
		}

		[Fact]
		public void AuditLog_LoadsFieldsAndJoinsDescriptionLines()
		{
			CAuditLogData oData = CAuditLogData.Create();
			oData.LoadData(Rows.Make("Severity,EventCode,Description,UserName,UserComment,UserDescription,Workstation",
				"Severity", 2, "EventCode", "E7", "Description", "A\r\nB\nC", "UserName", "admin",
				"UserComment", "ok", "Workstation", "ws1"));

			Assert.Equal(2, oData.Severity);
			Assert.Equal("E7", oData.EventCode);
			// The CRLF pair becomes one space while the lone \n is kept, so "A\r\nB\nC" reads as
			// "A B\nC".
			Assert.Equal("A B\nC", oData.DatailedDescription);
			Assert.Equal("admin", oData.UserName);
			Assert.Equal("ok", oData.UserComment);
			// UserDescription is null in the row and reads as "".
			Assert.Equal("", oData.UserDescription);
			Assert.Equal("ws1", oData.WorkStation);
		}

		[Fact]
		public void Datalock_LoadsFieldsAndTracksChanges()
		{
			CDatalock oLock = CDatalock.Create();
			oLock.LoadData(Rows.Make("ID,Type,Value,Name", "ID", 1, "Type", 2, "Value", 70000));

			Assert.Equal(1, oLock.ID);
			Assert.Equal(2, oLock.Type);
			Assert.Equal(70000, oLock.Value);
			Assert.Equal("", oLock.Name);

			// A different ID is expected to leave Dirty false, as is the same Type; only the
			// change to Value sets it here.
			oLock.ID = 9;
			oLock.Type = 2;
			Assert.False(oLock.Dirty);
			oLock.Value = 1;
			Assert.True(oLock.Dirty);
			// Dirty can be cleared by hand, after which a new Name sets it again.
			oLock.Dirty = false;
			oLock.Name = "Dealer";
			Assert.True(oLock.Dirty);
		}

		[Fact]
		public void Encryption_LoadsFieldsAndTracksChanges()
		{
			CEncryptionData oData = CEncryptionData.Create();
			oData.LoadData(Rows.Make("ID,Value,Name", "ID", 2, "Value", 128, "Name", "AES"));

			Assert.Equal(2, oData.ID);
			// The integer 128 in Value is expected back as the string "128".
			Assert.Equal("128", oData.Value);
			Assert.Equal("AES", oData.Name);
			oData.Value = "128";
			Assert.False(oData.Dirty);
			oData.Value = "256";
			Assert.True(oData.Dirty);
		}

		[Fact]
		public void Enterprise_LoadsFields()
		{
			CEnterpriseData oData = CEnterpriseData.Create();
			oData.LoadData(Rows.Make("EntId,Name,Description", "EntId", 8, "Name", "North"));

			Assert.Equal(8, oData.EntID);
			Assert.Equal("North", oData.Name);
			// Unlike most classes, a null Description stays null here.
			Assert.Null(oData.Description);
		}

		[Fact]
		public void History_LoadsFields()
		{
			CHistoryData oData = CHistoryData.Create();
			oData.LoadData(Rows.Make("KeyValue,EventID,EventDate,EventTime,PanelGUID,AccountNum,AreaNum,Details,CreateDate,EventName,PanelName,PanelType",
				"KeyValue", "h1", "EventID", 5000000000L, "EventDate", Day, "EventTime", "05:06", "PanelGUID", "p1",
				"AccountNum", "1234", "AreaNum", 2, "Details", "zone 3", "EventName", "Alarm", "PanelName", "Front", "PanelType", 6));

			Assert.Equal("h1", oData.HistoryID);
			// 5000000000 is above Int32.MaxValue, so this check shows that EventID is read in
			// full.
			Assert.Equal(5000000000L, oData.EventID);
			Assert.Equal(Day, oData.EventDate);
			Assert.Equal("05:06", oData.EventTime);
			Assert.Equal("p1", oData.PanelGUID);
			Assert.Equal("1234", oData.AccountNum);
			// The integer AreaNum is expected as the text "2". The null CreateDate reads as
			// DateTime.MinValue, unlike the 1899 date an account gives.
			Assert.Equal("2", oData.AreaNum);
			Assert.Equal("zone 3", oData.Details);
			Assert.Equal(DateTime.MinValue, oData.CreateDate);
			Assert.Equal("Alarm", oData.EventName);
			Assert.Equal("Front", oData.PanelName);
			Assert.Equal(6, oData.PanelType);
		}

		[Fact]
		public void Holiday_LoadsFieldsAndShowsRecursion()
		{
			CHolidayData oData = CHolidayData.Create();
			// Before any load, the recursion text is "No"; a true Recursive column turns it into
			// "Yes".
			Assert.Equal("No", oData.YearlyRecursionStr);
			oData.LoadData(Rows.Make("HolidayId,EntId,Name,Description,HolidayDate,Recursive",
				"HolidayId", 4, "EntId", 8, "Name", "New Year", "HolidayDate", Day, "Recursive", true));

			Assert.Equal(4, oData.HolidayID);
			Assert.Equal(8, oData.EntID);
			Assert.Equal("New Year", oData.Name);
			Assert.Equal("", oData.Description);
			Assert.Equal(Day, oData.Date);
			Assert.Equal("Yes", oData.YearlyRecursionStr);
		}

		[Fact]
		public void Links_LoadsFields()
		{
			CLinksData oData = CLinksData.Create();
			oData.LoadData(Rows.Make("GUID,OperatorGUID,Key,Caption", "GUID", "l1", "OperatorGUID", "op1", "Key", "reports"));

			Assert.Equal("l1", oData.GUID);
			Assert.Equal("op1", oData.OperatorGUID);
			Assert.Equal("reports", oData.Key);
			// The null Caption reads as "".
			Assert.Equal("", oData.Caption);
		}

		[Fact]
		public void Lottery_LoadsEachCounterAndTracksChanges()
		{
			string[] aColumns = ("OperatorID,PanelID,TemplateID,GroupID,HistoryID,AccountID,ActivityID,LinkID,FileID,"
				+ "TimeWindowID,WorkListID,WorkActionID,EntID,UserID,HolidayID,ScheduleID,UserGrpID,UserGrpPnlAcctsId").Split(',');
			string[] aProperties = ("OperatorID,PanelID,TemplateID,GroupID,HistoryID,AccountID,ActivityID,LinkID,FileID,"
				+ "TimeWindowID,WorkListID,WorkActionID,EntID,UserID,HolidayID,ScheduleID,UserGroupID,UserGrpPnlAcctsID").Split(',');
			// Rows.Make with no pairs leaves every column DBNull until the loop below fills it.
			DataRow oRow = Rows.Make(string.Join(",", aColumns));
			for (int i = 0; i < aColumns.Length; i++)
				oRow[aColumns[i]] = i + 1;
			CLottery oLottery = CLottery.Create();
			oLottery.LoadData(oRow);

			for (int i = 0; i < aProperties.Length; i++)
				Assert.Equal(i + 1, typeof(CLottery).GetProperty(aProperties[i]).GetValue(oLottery));
			// PanelID was loaded as 2, so assigning 2 is no change. UserGrpPnlAcctsID was loaded
			// as 18, so assigning 40 sets Dirty.
			oLottery.PanelID = 2;
			Assert.False(oLottery.Dirty);
			oLottery.UserGrpPnlAcctsID = 40;
			Assert.True(oLottery.Dirty);
		}

		[Fact]
		public void PanelModem_LoadsFieldsAndTracksChanges()
		{
			CPanelModemData oData = CPanelModemData.Create();
			oData.LoadData(Rows.Make("PanelTypeID,PanelTypeName,ResetString,InitString",
				"PanelTypeID", 6, "PanelTypeName", "EZ", "ResetString", "ATZ"));

			Assert.Equal(6, oData.PanelTypeID);
			Assert.Equal("EZ", oData.PanelTypeName);
			Assert.Equal("ATZ", oData.ResetString);
			// The null InitString reads as "", so the later "AT&F" counts as a change.
			Assert.Equal("", oData.InitString);
			oData.ResetString = "ATZ";
			Assert.False(oData.Dirty);
			oData.InitString = "AT&F";
			Assert.True(oData.Dirty);
		}

		[Fact]
		public void PanelSelectedFields_LoadsFieldsAndTracksChanges()
		{
			CPanelSelectedFieldsData oData = CPanelSelectedFieldsData.Create();
			oData.LoadData(Rows.Make("GUID,PIFDataFile,WorkListGUID", "GUID", "p1", "PIFDataFile", "p1.pif"));

			Assert.Equal("p1", oData.GUID);
			// The PIFDataFile column feeds PifDataFile, and the null WorkListGUID reads as "".
			Assert.Equal("p1.pif", oData.PifDataFile);
			Assert.Equal("", oData.WorkListGUID);
			oData.GUID = "p1";
			Assert.False(oData.Dirty);
			oData.WorkListGUID = "w1";
			Assert.True(oData.Dirty);
		}

		[Fact]
		public void PanelAccounts_LoadsFields()
		{
			CPnlAcctsData oData = CPnlAcctsData.Create();
			oData.LoadData(Rows.Make("PanelGUID,AccountID,AreaNumber", "PanelGUID", "p1", "AreaNumber", 3));

			Assert.Equal("p1", oData.PanelGUID);
			// A null AccountID reads as "0" here, not the "0000" an account gives.
			Assert.Equal("0", oData.AccountID);
			Assert.Equal(3, oData.AreaNumber);
		}

		[Fact]
		public void Schedule_LoadsEachDay()
		{
			string[] aDays = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };
			DataRow oRow = Rows.Make("SkdId,EntId,Name,Description,DayOfWeek,SingleSlot,"
				+ string.Join(",", Array.ConvertAll(aDays, sDay => sDay + "StartTime," + sDay + "EndTime")),
				"SkdId", 5, "EntId", 8, "Name", "Office", "DayOfWeek", 3, "SingleSlot", true);
			// Each day starts i days after Day and ends eight hours later, so swapped days, or a
			// swapped start and end, show up as a mismatch.
			for (int i = 0; i < aDays.Length; i++)
			{
				oRow[aDays[i] + "StartTime"] = Day.AddDays(i);
				oRow[aDays[i] + "EndTime"] = Day.AddDays(i).AddHours(8);
			}
			CScheduleData oData = CScheduleData.Create();
			oData.LoadData(oRow);

			Assert.Equal(5, oData.ScheduleID);
			Assert.Equal(8, oData.EntID);
			Assert.Equal("Office", oData.Name);
			Assert.Equal("", oData.Description);
			Assert.Equal(3, oData.DayOfWeek);
			// A true SingleSlot column reads as "Yes".
			Assert.Equal("Yes", oData.SingleSlotStr);
			for (int i = 0; i < aDays.Length; i++)
			{
				// The day properties are read by reflection, under the same names as their
				// columns.
				Assert.Equal(Day.AddDays(i), typeof(CScheduleData).GetProperty(aDays[i] + "StartTime").GetValue(oData));
				Assert.Equal(Day.AddDays(i).AddHours(8), typeof(CScheduleData).GetProperty(aDays[i] + "EndTime").GetValue(oData));
			}
		}

		[Fact]
		public void SystemNote_KeepsDefaultTypeAndHeader()
		{
			CSystemNotesData oData = CSystemNotesData.Create();
			oData.LoadData(Rows.Make("PanelGUID,NoteTypeID,NoteHeader,Memo", "PanelGUID", "p1", "Memo", "serviced"));

			Assert.Equal("p1", oData.PanelGUID);
			// NoteTypeID and NoteHeader are null in the row, yet they read as 3 and "System Note".
			Assert.Equal(3, oData.NoteTypeID);
			Assert.Equal("System Note", oData.NoteHeader);
			Assert.Equal("serviced", oData.Memo);
		}

		[Fact]
		public void TimeWindow_LoadsFieldsAndTracksChanges()
		{
			CTimeWindowData oData = CTimeWindowData.Create();
			oData.LoadData(Rows.Make("KeyValue,Name,Description,StartTime,StopTime,Type,Status,DayOfWeek",
				"KeyValue", "t1", "Name", "Night", "StartTime", Day, "Type", 2, "DayOfWeek", 5));

			// KeyValue fills GUID and Name fills WindowName. The null StopTime reads as 1 January
			// 2000, and the null Status as 1.
			Assert.Equal("t1", oData.GUID);
			Assert.Equal("Night", oData.WindowName);
			Assert.Equal("", oData.Description);
			Assert.Equal(Day, oData.StartTime);
			Assert.Equal(new DateTime(2000, 1, 1), oData.EndTime);
			Assert.Equal(2, oData.Type);
			Assert.Equal(1, oData.Status);
			Assert.Equal(5, oData.DayOfWeek);
			oData.Type = 2;
			Assert.False(oData.Dirty);
			// Status was loaded as 1 from its null column, so setting 0 is a change.
			oData.Status = 0;
			Assert.True(oData.Dirty);
		}

		[Fact]
		public void UnattendedOperationMask_LoadsFieldsOrZeroes()
		{
			CUOMData oData = CUOMData.Create();
			oData.LoadData(Rows.Make("GUID,ActionMask,PanelID", "GUID", "u1", "ActionMask", 6, "PanelID", 9));
			Assert.Equal("u1", oData.GUID);
			Assert.Equal(6, oData.ActionMask);
			Assert.Equal(9, oData.PanelID);

			// The second row has no ActionMask or PanelID column at all. The same instance reloads
			// both as 0 rather than keeping 6 and 9.
			oData.LoadData(Rows.Make("GUID", "GUID", "u2"));
			Assert.Equal("u2", oData.GUID);
			Assert.Equal(0, oData.ActionMask);
			Assert.Equal(0, oData.PanelID);
		}

		[Fact]
		public void User_LoadsFields()
		{
			CUserData oData = CUserData.Create();
			oData.LoadData(Rows.Make("UserId,Name,Description,EntId,PassCode,AccessCardData,CheckSum",
				"UserId", 11, "Name", "Ann", "EntId", 8, "PassCode", "1234", "AccessCardData", "c9", "CheckSum", "x"));

			Assert.Equal(11, oData.UserID);
			Assert.Equal("Ann", oData.Name);
			// Only Description is null here, and it reads as ""; every other field is copied as
			// given.
			Assert.Equal("", oData.Description);
			Assert.Equal(8, oData.EntID);
			Assert.Equal("1234", oData.PassCode);
			Assert.Equal("c9", oData.AccessCardData);
			Assert.Equal("x", oData.CheckSum);
		}

		[Fact]
		public void UserGroup_LoadsFields()
		{
			CUserGroupData oData = CUserGroupData.Create();
			oData.LoadData(Rows.Make("UserGrpId,EntId,Name,Description,Authority",
				"UserGrpId", 3, "EntId", 8, "Name", "Guards", "Authority", 2));

			Assert.Equal(3, oData.UserGroupID);
			Assert.Equal(8, oData.EntID);
			Assert.Equal("Guards", oData.Name);
			// As with the enterprise record, a null Description stays null.
			Assert.Null(oData.Description);
			Assert.Equal(2, oData.Authority);
		}

		[Fact]
		public void Version_LoadsVersionNo()
		{
			CVersionData oData = CVersionData.Create();
			oData.LoadData(Rows.Make("VersionNo", "VersionNo", "4.2"));

			// VersionNo comes back unchanged as the text "4.2".
			Assert.Equal("4.2", oData.VersionNo);
		}
	}
}
