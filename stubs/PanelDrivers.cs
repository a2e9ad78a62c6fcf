// Stand-ins for the panel drivers' PIF classes (the maker's device libraries can't be had): each
// works through the shared PifFile stand-in.
namespace BRATEZA.PDEZ200
{
	public class clsPifClass : BRATEZA.PanelDrivers.PifDefClass
	{
	}
}

namespace BRATEZA.PD7400
{
	public class clsPifClass : BRATEZA.PanelDrivers.PifDefClass
	{
	}
}

namespace BRATEZA.NET_PDEZ200
{
	public class clsPif : BRATEZA.PanelDrivers.PifFile
	{
	}
}
