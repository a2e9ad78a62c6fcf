/*
 * Builds rows for the tests without a database. Every column is typed object, so any value is
 * taken as given, and the row is made by NewRow but never added to its table.
 */
using System.Data;

namespace BRATEZA.DataStorage.Tests
{
	/// <summary>
	/// Builds one row of a table with the given columns; columns not given are DBNull.
	/// </summary>
	static class Rows
	{
		public const string Account = "GUID,PanelType,Name,Description,Address,Contact,CreateDate,LastModified,"
			+ "LastCommunication,Dataphone,PIFDataFile,Locked,Category,TempPassCode,AccountID,LastReceive,LastSend,"
			+ "TwoFishKey,EncryptionType,UnattendedStatus,ZoneOffset,VoicePhone,RomRevision,Type,TimeWindowGUID,"
			+ "ActionMask,WorkListGUID,ProcessDate,Status,Priority,PanelSource,Memo,EncryptionKeyID,DatalockID,EntId";

		public static DataRow Make(string sColumns, params object[] aNameValue)
		{
			DataTable oTable = new DataTable();
			foreach (string sColumn in sColumns.Split(','))
				oTable.Columns.Add(sColumn, typeof(object));
			DataRow oRow = oTable.NewRow();
			// Names and values alternate. An odd count makes aNameValue[i + 1] throw, and a name
			// that is not a column throws from the row indexer.
			for (int i = 0; i < aNameValue.Length; i += 2)
				oRow[(string)aNameValue[i]] = aNameValue[i + 1];
			return oRow;
		}
	}
}
