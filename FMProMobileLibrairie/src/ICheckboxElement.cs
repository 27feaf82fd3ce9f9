/*
 * Declares a checkbox element with a caption and a checked state that can also carry one farm
 * input, operation input or observed pest object.
 */
using System;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	//UI
	public interface ICheckboxElement<section>
	{
		void Init(string caption, bool value);
		/// <summary>
		/// PortableEquipment and PortableLabour use this overload, passing true for standard.
		/// </summary>
		void Init(string caption, bool value, bool standard);
		/// <summary>
		/// Each typed overload below has a getter of the same type, such as Seed with GetSeed, and
		/// PestObserved with GetPestObserved.
		/// </summary>
		void Init(string caption, bool value, Seed s);
		void Init(string caption, bool value, Fertilizer s);
		void Init(string caption, bool value, Pesticide s);
		void Init(string caption, bool value, Manure s);
		void Init(string caption, bool value, OtherInput s);
		void Init(string caption, bool value, SeedingSeed s);
		void Init(string caption, bool value, FertilizingFertilizer s);
		void Init(string caption, bool value, PestControlPesticide s);
		void Init(string caption, bool value, ManureSpreadingManure s);
		void Init(string caption, bool value, OtherOperationInput s);
		void Init(string caption, bool value, PestObserved s);

		/// <summary>
		/// PortableEquipment and PortableLabour subscribe to Tapped, then read Value and Caption
		/// from every box to rebuild their name lists.
		/// </summary>
		event Action Tapped;
		bool Value { get; set;}
		string Caption { get; set;}
		Seed GetSeed();
		Fertilizer GetFertilizer();
		Pesticide GetPesticide();
		Manure GetManure();
		OtherInput GetOtherInput();
		SeedingSeed GetSeedingSeed();
		FertilizingFertilizer GetFertilizingFertilizer();
		PestControlPesticide GetPestControlPesticide();
		ManureSpreadingManure GetManureSpreadingManure();
		OtherOperationInput GetOtherOperationInput();
		PestObserved GetPestObserved();
		section GetSection();
	}
}
