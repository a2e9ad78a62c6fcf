/*
 * Checks how CAccountData.LoadData turns one account row into properties, and how its setters set
 * Dirty. Each test builds the row through Load, so every column not named is DBNull, and the
 * expected values show what a null column becomes.
 */
using System;
using Xunit;

namespace BRATEZA.DataStorage.Tests
{
	public class AccountDataTests
	{
		private static CAccountData Load(params object[] aNameValue)
		{
			CAccountData oAccount = CAccountData.Create();
			oAccount.LoadData(Rows.Make(Rows.Account, aNameValue));
			return oAccount;
		}

		[Fact]
		public void LoadData_FillsFieldsTrimsAccountIdAndSplitsPassCode()
		{
			DateTime dtCreate = new DateTime(2020, 5, 1);
			// AccountID "12,34,," is expected back as "12,34". The three comma parts of
			// TempPassCode fill IPAddress, PanelPort and TimeOut, in that order.
			CAccountData oAccount = Load("GUID", "g1", "PanelType", 3, "Name", "Panel A", "CreateDate", dtCreate,
				"AccountID", "12,34,,", "TempPassCode", "127.0.0.1,3001,30", "Memo", "note", "EntId", 7, "ActionMask", 5);

			Assert.Equal("g1", oAccount.GUID);
			Assert.Equal(3, oAccount.PanelType);
			Assert.Equal("Panel A", oAccount.Name);
			Assert.Equal("Panel A", oAccount.OrigName);
			Assert.Equal(dtCreate, oAccount.CreateDate);
			Assert.Equal("12,34", oAccount.AccountID);
			Assert.Equal("127.0.0.1", oAccount.IPAddress);
			Assert.Equal("3001", oAccount.PanelPort);
			Assert.Equal("30", oAccount.TimeOut);
			Assert.Equal("note", oAccount.PanelNotes);
			Assert.Equal(7, oAccount.EntID);
			Assert.Equal(5, oAccount.PanelSyncOption);
			Assert.Equal("", oAccount.Description);
			// A null Description reads as "", and a null LastModified reads as 1 January 1899.
			Assert.Equal(new DateTime(1899, 1, 1), oAccount.LastModified);
			Assert.False(oAccount.Dirty);

			// Assigning the loaded name again leaves Dirty false; only a different value sets it.
			oAccount.Name = "Panel A";
			Assert.False(oAccount.Dirty);
			oAccount.Name = "Panel B";
			Assert.True(oAccount.Dirty);
		}

		[Fact]
		public void LoadData_OnePartPassCodeIsTheEzPanelPort()
		{
			// A value with no commas is taken as the port alone, and the null AccountID reads as
			// "0000".
			CAccountData oAccount = Load("TempPassCode", "COM3");

			Assert.Equal("COM3", oAccount.PanelPort);
			Assert.Equal("", oAccount.IPAddress);
			Assert.Equal("", oAccount.TimeOut);
			Assert.Equal("0000", oAccount.AccountID);
		}

		[Fact]
		public void TempPassCode_OnlyAThreePartValueReplacesTheParts()
		{
			CAccountData oAccount = Load("TempPassCode", "127.0.0.1,3001,30");

			// A two-part value marks Dirty, yet all three parts and TempPassCode keep their old
			// values.
			oAccount.TempPassCode = "127.0.0.2,3002";
			Assert.True(oAccount.Dirty);
			Assert.Equal("127.0.0.1,3001,30", oAccount.TempPassCode);

			oAccount.TempPassCode = "127.0.0.3,3003,60";
			Assert.Equal("127.0.0.3", oAccount.IPAddress);
			Assert.Equal("3003", oAccount.PanelPort);
			Assert.Equal("60", oAccount.TimeOut);
		}
	}
}
