using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public delegate void AddOperationInput(string inputName);
}
