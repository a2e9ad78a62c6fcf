/*
 * Runs the account's PIF reads and writes against real files. xUnit makes a new instance for each
 * test, so each test gets its own folder, points the variable at it and deletes it in Dispose.
 * Saved files are compared as whole line arrays, so the expected order of the lines is checked as
 * well.
 */
using System;
using System.IO;
using Xunit;

namespace BRATEZA.DataStorage.Tests
{
	/// <summary>
	/// The PIF jobs, on files in a temporary folder that EZMASTERDIRECTORYPATH names. Kept in one
	/// class, since the variable is process-wide.
	/// </summary>
	public class PifTests : IDisposable
	{
		private string m_sFolder = Directory.CreateTempSubdirectory("pif").FullName;

		public PifTests()
		{
			Environment.SetEnvironmentVariable("EZMASTERDIRECTORYPATH", m_sFolder);
		}

		public void Dispose()
		{
			Directory.Delete(m_sFolder, true);
		}

		private CAccountData Account(string sPif)
		{
			File.WriteAllText(Path.Combine(m_sFolder, "panel.pif"), sPif);
			CAccountData oAccount = CAccountData.Create();
			// Only the file name is set; the folder comes from EZMASTERDIRECTORYPATH.
			oAccount.PifDataFile = "panel.pif";
			return oAccount;
		}

		private string[] Saved(string sFile = "panel.pif")
		{
			return File.ReadAllLines(Path.Combine(m_sFolder, sFile));
		}

		private const string EzPif = "55,0,1=1\n55,0,2=0\n55,0,3=9\n55,0,4=10\n55,0,5=20\n57,0,1=330\n58,0,1=1\n";

		[Fact]
		public void GetEzInfo_ReadsSettingsAndUpdateEzInfoWritesThemBack()
		{
			CAccountData oAccount = Account(EzPif);
			oAccount.GetEzInfo();

			Assert.Equal(1, oAccount.CountryCode);
			// 58,0,1=1 is expected to read as AutoSyncEnable false, and setting true is expected
			// to be written back as 0.
			Assert.False(oAccount.AutoSyncEnable);
			Assert.Equal(9, oAccount.Ack1);
			Assert.Equal(10, oAccount.Ack2);
			Assert.Equal(20, oAccount.CharTimeOut);
			// 57,0,1=330 is expected to read as -5 hours and 30 minutes. Writing 2 hours 15
			// minutes below must store 135, that is 2 × 60 + 15.
			Assert.Equal(-5, oAccount.HoursUTC);
			Assert.Equal(30, oAccount.MinsUTC);

			oAccount.CountryCode = 2;
			oAccount.AutoSyncEnable = true;
			oAccount.Ack1 = 11;
			oAccount.HoursUTC = 2;
			oAccount.MinsUTC = 15;
			oAccount.UpdateEzInfo();

			Assert.Equal(new[] { "55,0,1=2", "55,0,2=1", "55,0,3=11", "55,0,4=10", "55,0,5=20", "57,0,1=135", "58,0,1=0" }, Saved());
		}

		[Fact]
		public void GetEzInfo_CountryCodeZeroReadsNoMore()
		{
			CAccountData oAccount = Account("55,0,1=0\n");
			oAccount.GetEzInfo();

			Assert.Equal(0, oAccount.CountryCode);
			// The file holds only the country code, so Ack1 8 and CharTimeOut 15 are the values
			// the account gives when the other fields are not in the file.
			Assert.Equal(8, oAccount.Ack1);
			Assert.Equal(15, oAccount.CharTimeOut);
		}

		[Fact]
		public void GetEzInfo_Net_ReadsWsnSystemAndUpdateEzInfo_NetWritesIt()
		{
			CAccountData oAccount = Account(EzPif + "55,0,6=3\n");
			oAccount.GetEzInfo_Net();

			Assert.Equal(1, oAccount.CountryCode);
			Assert.Equal(9, oAccount.Ack1);
			Assert.Equal(-5, oAccount.HoursUTC);
			Assert.Equal(30, oAccount.MinsUTC);
			Assert.Equal(3, oAccount.WSNSystem);

			oAccount.WSNSystem = 4;
			oAccount.CharTimeOut = 25;
			oAccount.UpdateEzInfo_Net();

			// The new WSN value is expected in 55,0,6, after the other lines, and CharTimeOut 25
			// is expected in 55,0,5.
			Assert.Equal(new[] { "55,0,1=1", "55,0,2=0", "55,0,3=9", "55,0,4=10", "55,0,5=25", "57,0,1=330", "58,0,1=1", "55,0,6=4" }, Saved());
		}

		[Fact]
		public void UpdateHistoryDials_WritesDayAndTime()
		{
			File.WriteAllText(Path.Combine(m_sFolder, "7400.pif"), "28,0,18=0\n");
			CAccountData.UpdateHistoryDials("7400.pif", 3, 1230);

			// The day goes to 28,0,18. The time goes to 71,0,2, a key the file did not hold
			// before.
			Assert.Equal(new[] { "28,0,18=3", "71,0,2=1230" }, Saved("7400.pif"));
		}

		[Fact]
		public void EZ_UpdateAutomaticCallIn_WritesEachFieldToItsNumber()
		{
			File.WriteAllText(Path.Combine(m_sFolder, "ez.pif"), "");
			CAccountData.EZ_UpdateAutomaticCallIn("ez.pif", 1, 2, 3, 4, 5);

			// Arguments 1 to 5 land in fields 36, 34, 35, 33 and 37 of section 2, and the lines
			// come out in the order 36, 37, 33, 34, 35.
			Assert.Equal(new[] { "2,0,36=1", "2,0,37=5", "2,0,33=4", "2,0,34=2", "2,0,35=3" }, Saved("ez.pif"));
		}
	}
}
