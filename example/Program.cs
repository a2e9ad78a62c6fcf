using System;
using System.Data;
using BRATEZA.DataStorage;

// Loads one account the way the program does, from a row of its table, then reads the network
// EZ settings from its PIF (example/sample.pif; EZMASTERDIRECTORYPATH names the folder).
DataTable oTable = new DataTable();
foreach (string sColumn in ("GUID,PanelType,Name,Description,Address,Contact,CreateDate,LastModified,LastCommunication,"
	+ "Dataphone,PIFDataFile,Locked,Category,TempPassCode,AccountID,LastReceive,LastSend,TwoFishKey,EncryptionType,"
	+ "UnattendedStatus,ZoneOffset,VoicePhone,RomRevision,Type,TimeWindowGUID,ActionMask,WorkListGUID,ProcessDate,"
	+ "Status,Priority,PanelSource,Memo,EncryptionKeyID,DatalockID,EntId").Split(','))
	oTable.Columns.Add(sColumn, typeof(object));
DataRow oRow = oTable.NewRow();
oRow["Name"] = "Warehouse panel";
oRow["PIFDataFile"] = "sample.pif";
oRow["TempPassCode"] = "127.0.0.1,3001,30";
oRow["AccountID"] = "1234,,";

CAccountData oAccount = CAccountData.Create();
oAccount.LoadData(oRow);
Console.WriteLine("Account: " + oAccount.Name + " (" + oAccount.AccountID + ")");
Console.WriteLine("IP address: " + oAccount.IPAddress + ", port: " + oAccount.PanelPort + ", timeout: " + oAccount.TimeOut);

oAccount.GetEzInfo_Net();
Console.WriteLine("Country code: " + oAccount.CountryCode);
Console.WriteLine("UTC offset: " + oAccount.HoursUTC + " h " + oAccount.MinsUTC + " min");
Console.WriteLine("WSN system: " + oAccount.WSNSystem);
