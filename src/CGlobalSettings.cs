using System;

namespace BRATEZA.GlobalSettings
{
	public enum FolderType
	{
		EZMASTERDIRECTORYPATH
	}

	/// <summary>
	/// Folder settings of the program, each read from the environment variable named after its
	/// folder type.
	/// </summary>
	public class CGlobalSettings
	{
		public static string GetFolderValue(FolderType eFolder)
		{
			return Environment.GetEnvironmentVariable(eFolder.ToString());
		}
	}
}
