using System.Collections.Generic;

namespace FMProMobileLibrairie
{
	//UI
	public delegate List<string> GetListeExistante();
}
