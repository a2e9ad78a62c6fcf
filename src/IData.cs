using System.Data;

namespace BRATEZA.BRATEZATypeLib
{
	/// <summary>
	/// Contract of every data storage record: fills the record from one row of its table.
	/// </summary>
	public interface IData
	{
		void LoadData(DataRow oDataRow);
	}
}
