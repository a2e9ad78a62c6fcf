/*
 * Holds the activity log size read from a data row in a static field, so every instance, whether
 * from Create or GetInstance, reads and writes one shared value.
 */
using System;
using System.Data;
using BRATEZA.BRATEZATypeLib;

namespace BRATEZA.DataStorage
{
	public class CActivityLogSize: IData
	{
		private static CActivityLogSize sm_oActivitySize;
		public static int m_iActivityLogSize;

		//	Constructor
		public CActivityLogSize( )
		{
		}
		public static CActivityLogSize Create()
		{
			return new CActivityLogSize();
		}

		/// <summary>
		/// Lazily creates and caches one instance; if construction throws, the cache is left null
		/// and the exception is rethrown.
		/// </summary>
		public static CActivityLogSize GetInstance()
		{
			try
			{
				if (sm_oActivitySize == null)
				{
					sm_oActivitySize = new CActivityLogSize();
				}
			}
			catch (Exception oErr)
			{
				sm_oActivitySize = null;
				throw oErr;
			}
			return sm_oActivitySize;
		}

		public void LoadData(DataRow oDataRow)
		{
			if( oDataRow["ActivityLogSize"] != System.DBNull.Value ) 
			{
				// The cast unboxes, so the column must hold an Int32; a DBNull keeps whatever
				// value was stored before.
				m_iActivityLogSize = (int)oDataRow["ActivityLogSize"];
			}

		}
		public int ActivityLogSize
		{
			get {return m_iActivityLogSize;}
			set {m_iActivityLogSize = value;}
		}

	}
}
