/*
 * Picks default measurement units from a farm's setup for filling in unit-typed values, and lists
 * enum names in value order. Every Default method scans the farm's Setup.Units list by runtime
 * type and returns the abbreviation of the first unit of the requested kind that has no custom
 * entry of the same kind sharing its abbreviation. If every unit of that kind has such a twin, it
 * falls back to the first unit of that kind. The abbreviation is wrapped in a freshly built choice
 * object whose Item holds the abbreviation type for that kind. The methods keep no state between
 * calls, and they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace FMProXml.fmx201701
{
	public static class UnitUtility
	{
		
		/// <summary>
		/// Returns a list of names
		/// </summary>
		/// <param name="t"></param>
		/// <returns></returns>
		public static IEnumerable<string> GetOrderedEnumNames(Type t)
		{
			
			// Enum.GetValues returns the values sorted by their numeric value, not in declaration
			// order, so names come out ascending by value.
			var Values = Enum.GetValues(t);
			// The cast below unboxes to int, which only succeeds when the enum's underlying type
			// is int; other underlying types throw InvalidCastException during enumeration.
			int value;
			
			// This is an iterator, so nothing runs, and no error for a bad type surfaces, until
			// the caller first enumerates the result.
			foreach (var Val in Values)
			{
				value = (int)Val;
				// When several names share one value, GetName returns only one of them, so that
				// name may appear more than once and the alias names never appear.
				yield return Enum.GetName(t, value);
			}
		}
		
		
		/// <summary>
		/// Returns true if any Weight or Volume Unit is available by the name
		/// </summary>
		/// <param name="Weight"></param>
		/// <param name="abb"></param>
		/// <param name="currentFarm"></param>
		/// <returns></returns>
		public static bool isUnitAvailable(bool Weight, string abb, FieldManagerPRO currentFarm)
		{
			//weight
			if (Weight)
			{
				// The string comparison is exact and case-sensitive, so "LB" does not match "lb";
				// a null abbreviation matches only units whose abbreviation is also null.
				if (currentFarm.Setup.Units.OfType<WeightType>().Where(wt => wt.Abbreviation == abb).Count() > 0)
					return true;
			}
			else
			{
				if (currentFarm.Setup.Units.OfType<VolumeType>().Where(vt => vt.Abbreviation == abb).Count() > 0)
					return true;
			}
			
			
			// Reached when no unit of the requested kind carries the abbreviation, including when
			// Units holds no unit of that kind at all.
			return false;
		}
		
		
		/// <summary>
		/// Gets a weight unit
		/// </summary>
		/// <param name="currentFarm"></param>
		/// <returns></returns>
		public static AnyWeightVolumeOrOther DefaultWeightOrVolumeOrOtherUnit(FieldManagerPRO currentFarm)
		{
		
			
			// Only weight units are considered here, so the "or other" result never carries a
			// volume or other unit.
			foreach (var wt in currentFarm.Setup.Units.OfType<WeightType>())
			{
				// Example: weight units "bu" and "lb" with a custom weight entry "bu" skip "bu"
				// and return "lb". The custom list is rescanned for every candidate, so cost grows
				// with the product of the two counts.
				if (currentFarm.Setup.Units.OfType<WeightCustom>().Where(wc => wc.Abbreviation == wt.Abbreviation).Count() == 0)
				{
					//this one is NOT a custom unit
					return new AnyWeightVolumeOrOther()
					{
						Item = new WeightAbbreviation()
						{
							Value = wt.Abbreviation
						}
					};			
				}
			}
			
		
			// Fallback when every weight unit has a custom twin, for example "bu" alone with a
			// custom "bu" returns "bu". First throws InvalidOperationException if Units holds no
			// weight unit at all.
			return new AnyWeightVolumeOrOther()
			{
				Item = new WeightAbbreviation()
				{
					Value = currentFarm.Setup.Units.OfType<WeightType>().First().Abbreviation
				}
			};
			
		}

		/// <summary>
		/// Gets a weight or volume unit
		/// </summary>
		/// <param name="Weight"></param>
		/// <param name="currentFarm"></param>
		/// <returns></returns>
		public static AnyWeightOrVolume DefaultWeightOrVolumeUnit(bool Weight, FieldManagerPRO currentFarm)
		{
		
			//weight
			if (Weight)
			{
				// The Weight flag picks the branch: true searches weight units, false searches
				// volume units; the two branches never mix kinds.
				foreach (var wt in currentFarm.Setup.Units.OfType<WeightType>())
				{
					if (currentFarm.Setup.Units.OfType<WeightCustom>().Where(wc => wc.Abbreviation == wt.Abbreviation).Count() == 0)
					{
						//this one is NOT a custom unit
						return new AnyWeightOrVolume()
						{
							Item = new WeightAbbreviation()
							{
								Value = wt.Abbreviation
							}
						};			
					}
				}
				
				
				// Same fallback as the other methods: the first weight unit even if it has a
				// custom twin, throwing when no weight unit exists.
				return new AnyWeightOrVolume()
				{
					Item = new WeightAbbreviation()
					{
						Value = currentFarm.Setup.Units.OfType<WeightType>().First().Abbreviation
					}
				};
					
			}
			//volume
			else
			{
				foreach (var vt in currentFarm.Setup.Units.OfType<VolumeType>())
				{
					// A volume unit is skipped only when some custom volume entry has exactly the
					// same abbreviation string.
					if (currentFarm.Setup.Units.OfType<VolumeCustom>().Where(c => c.Abbreviation == vt.Abbreviation).Count() == 0)
					{
						return new AnyWeightOrVolume()
						{
							Item = new VolumeAbbreviation()
							{
								Value = vt.Abbreviation
							}
						};
					}
				}
				
				// Throws InvalidOperationException when the setup contains no volume unit.
				return new AnyWeightOrVolume()
				{
					Item = new VolumeAbbreviation()
					{
						Value = currentFarm.Setup.Units.OfType<VolumeType>().First().Abbreviation
					}
				};
				
			}
		
			
		}
		
		
		/// <summary>
		/// Gets the Inventory Unit
		/// </summary>
		/// <param name="Weight"></param>
		/// <param name="currentFarm"></param>
		/// <returns></returns>
		public static InventoryUnitType DefaultInventoryUnit(bool Weight, FieldManagerPRO currentFarm)
		{
			
			//weight
			if (Weight)
			{
				// Same selection as DefaultWeightOrVolumeUnit, but the abbreviation is wrapped in
				// an inventory unit instead.
				foreach (var wt in currentFarm.Setup.Units.OfType<WeightType>())
				{
					if (currentFarm.Setup.Units.OfType<WeightCustom>().Where(wc => wc.Abbreviation == wt.Abbreviation).Count() == 0)
					{
						//this one is NOT a custom unit
						return new InventoryUnitType()
						{
							Item = new WeightAbbreviation()
							{
								Value = wt.Abbreviation
							}
						};			
					}
				}
				
				//first unit
				return new InventoryUnitType()
				{
					Item = new WeightAbbreviation()
					{
						Value = currentFarm.Setup.Units.OfType<WeightType>().First().Abbreviation
					}
				};
					
			}
			//volume
			else
			{
				foreach (var vt in currentFarm.Setup.Units.OfType<VolumeType>())
				{
					// The first volume unit without a same-named custom volume entry wins, in the
					// order they appear in Units.
					if (currentFarm.Setup.Units.OfType<VolumeCustom>().Where(c => c.Abbreviation == vt.Abbreviation).Count() == 0)
					{
						return new InventoryUnitType()
						{
							Item = new VolumeAbbreviation()
							{
								Value = vt.Abbreviation
							}
						};
					}
				}
				
				// Reached only when every volume unit has a custom twin or none exists; the latter
				// case throws from First.
				return new InventoryUnitType()
				{
					Item = new VolumeAbbreviation()
					{
						Value = currentFarm.Setup.Units.OfType<VolumeType>().First().Abbreviation
					}
				};
				
			}

		}
		
		
		/// <summary>
		/// Returns the first distance unit with no same-named custom distance entry, otherwise the
		/// first distance unit.
		/// </summary>
		public static AnyDistance DefaultDistanceUnit(FieldManagerPRO currentFarm)
		{
		
			foreach (var t in currentFarm.Setup.Units.OfType<DistanceType>())
			{
				// The order of Units decides which unit wins when several qualify, so reordering
				// the setup changes the default.
				if (currentFarm.Setup.Units.OfType<DistanceCustom>().Where(c => c.Abbreviation == t.Abbreviation).Count() == 0)
				{
					return new AnyDistance()
					{
						Item = new DistanceAbbreviation()
						{
							Value = t.Abbreviation
						}
					};
				}
			}
			
			// Throws InvalidOperationException if the setup holds no distance unit.
			return new AnyDistance()
			{
				Item = new DistanceAbbreviation()
				{
					Value = currentFarm.Setup.Units.OfType<DistanceType>().First().Abbreviation
				}
			};
			
		
			
		}
		
		
		/// <summary>
		/// Same rule applied to weight units, wrapped as a weight-only value.
		/// </summary>
		public static AnyWeight DefaultWeightUnit(FieldManagerPRO currentFarm)
		{
		
			foreach (var t in currentFarm.Setup.Units.OfType<WeightType>())
			{
				if (currentFarm.Setup.Units.OfType<WeightCustom>().Where(wc => wc.Abbreviation == t.Abbreviation).Count() == 0)
				{
					return new AnyWeight()
					{
						Item = new WeightAbbreviation()
						{
							Value = t.Abbreviation
						}
					};
				}
			}
			
			// Throws InvalidOperationException if there is no weight unit.
			return new AnyWeight()
			{
				Item = new WeightAbbreviation()
				{
					Value = currentFarm.Setup.Units.OfType<WeightType>().First().Abbreviation
				}
			};
			
		
			
		}
		
		
		/// <summary>
		/// Same rule applied to volume units, wrapped as a volume-only value.
		/// </summary>
		public static AnyVolume DefaultVolumeUnit(FieldManagerPRO currentFarm)
		{
		
			foreach (var t in currentFarm.Setup.Units.OfType<VolumeType>())
			{
				if (currentFarm.Setup.Units.OfType<VolumeCustom>().Where(c => c.Abbreviation == t.Abbreviation).Count() == 0)
				{
					return new AnyVolume()
					{
						Item = new VolumeAbbreviation()
						{
							Value = t.Abbreviation
						}
					};
				}
			}
			
			// Throws InvalidOperationException if there is no volume unit.
			return new AnyVolume()
			{
				Item = new VolumeAbbreviation()
				{
					Value = currentFarm.Setup.Units.OfType<VolumeType>().First().Abbreviation
				}
			};
		}
		
		/// <summary>
		/// Gets the first non-custom pressure unit, or if there are none, the first pressure unit
		/// </summary>
		/// <param name="currentFarm"></param>
		/// <returns></returns>
		public static AnyPressure DefaultPressureUnit(FieldManagerPRO currentFarm)
		{
		
			foreach (var t in currentFarm.Setup.Units.OfType<PressureType>())
			{
				// Example: pressure units "psi" and "kPa" with a custom pressure "psi" return
				// "kPa".
				if (currentFarm.Setup.Units.OfType<PressureCustom>().Where(c => c.Abbreviation == t.Abbreviation).Count() == 0)
				{
					return new AnyPressure()
					{
						Item = new PressureAbbreviation()
						{
							Value = t.Abbreviation
						}
					};
				}
			}
			

			// Throws InvalidOperationException when no pressure unit exists.
			return new AnyPressure()
			{
				Item = new PressureAbbreviation()
				{
					Value = currentFarm.Setup.Units.OfType<PressureType>().First().Abbreviation
				}
			};

			
		
			
		}
		
		/// <summary>
		/// Gets the first non-custom area unit, or if there are none, the first area unit
		/// </summary>
		/// <param name="currentFarm"></param>
		/// <returns></returns>
		public static AnyArea DefaultAreaUnit(FieldManagerPRO currentFarm)
		{
		
			foreach (var t in currentFarm.Setup.Units.OfType<AreaType>())
			{
				// Example: area units "ac" and "ha" with no custom area entries return "ac", the
				// first in list order.
				if (currentFarm.Setup.Units.OfType<AreaCustom>().Where(c => c.Abbreviation == t.Abbreviation).Count() == 0)
				{
					return new AnyArea()
					{
						Item = new AreaAbbreviation()
						{
							Value = t.Abbreviation
						}
					};
				}
			}
			
			
			// Throws InvalidOperationException when no area unit exists.
			return new AnyArea()
			{
				Item = new AreaAbbreviation()
				{
					Value = currentFarm.Setup.Units.OfType<AreaType>().First().Abbreviation
				}
			};
			
			
		
			
		}
		
		/// <summary>
		/// Gets the speed unit
		/// </summary>
		/// <param name="currentFarm"></param>
		/// <returns></returns>
		public static AnySpeed DefaultSpeedUnit(FieldManagerPRO currentFarm)
		{
		
			// Candidates are visited in Units order, and the first speed unit without a same-named
			// custom speed entry wins.
			foreach (var t in currentFarm.Setup.Units.OfType<SpeedType>())
			{
				if (currentFarm.Setup.Units.OfType<SpeedCustom>().Where(c => c.Abbreviation == t.Abbreviation).Count() == 0)
				{
					return new AnySpeed()
					{
						Item = new SpeedAbbreviation()
						{
							Value = t.Abbreviation
						}
					};
				}
			}
			
			// Throws InvalidOperationException when no speed unit exists.
			return new AnySpeed()
			{
				Item = new SpeedAbbreviation()
				{
					Value = currentFarm.Setup.Units.OfType<SpeedType>().First().Abbreviation
				}
			};
			
		}
		
		
		
		/// <summary>
		/// Returns the first temperature unit with no same-named custom temperature entry,
		/// otherwise the first temperature unit.
		/// </summary>
		public static AnyTemperature DefaultTemperatureUnit(FieldManagerPRO currentFarm)
		{
		
			foreach (var t in currentFarm.Setup.Units.OfType<TemperatureType>())
			{
				if (currentFarm.Setup.Units.OfType<TemperatureCustom>().Where(c => c.Abbreviation == t.Abbreviation).Count() == 0)
				{
					return new AnyTemperature()
					{
						Item = new TemperatureAbbreviation()
						{
							Value = t.Abbreviation
						}
					};
				}
			}
			
			// Throws InvalidOperationException when no temperature unit exists.
			return new AnyTemperature()
			{
				Item = new TemperatureAbbreviation()
				{
					Value = currentFarm.Setup.Units.OfType<TemperatureType>().First().Abbreviation
				}
			};
			
		
			
		}
		
		/// <summary>
		/// Returns the first time unit with no same-named custom time entry, otherwise the first
		/// time unit.
		/// </summary>
		public static AnyTime DefaultTimeUnit(FieldManagerPRO currentFarm)
		{
		
			foreach (var t in currentFarm.Setup.Units.OfType<TimeType>())
			{
				if (currentFarm.Setup.Units.OfType<TimeCustom>().Where(c => c.Abbreviation == t.Abbreviation).Count() == 0)
				{
					return new AnyTime()
					{
						Item = new TimeAbbreviation()
						{
							Value = t.Abbreviation
						}
					};
				}
			}
			
			// Throws InvalidOperationException when no time unit exists.
			return new AnyTime()
			{
				Item = new TimeAbbreviation()
				{
					Value = currentFarm.Setup.Units.OfType<TimeType>().First().Abbreviation
				}
			};
			

			
		
			
		}
		
		
		/// <summary>
		/// The Volume flag picks the branch: true yields a volume abbreviation and false a distance
		/// abbreviation.
		/// </summary>
		public static AnyVolumeOrDistance DefaultVolumeOrDistanceUnit(bool Volume, FieldManagerPRO currentFarm)
		{
		
			//volume
			if (Volume)
			{
				foreach (var t in currentFarm.Setup.Units.OfType<VolumeType>())
				{
					if (currentFarm.Setup.Units.OfType<VolumeCustom>().Where(c => c.Abbreviation == t.Abbreviation).Count() == 0)
					{
						//this one is NOT a custom unit
						return new AnyVolumeOrDistance()
						{
							Item = new VolumeAbbreviation()
							{
								Value = t.Abbreviation
							}
						};			
					}
				}
				
				
				// Throws InvalidOperationException when the volume branch finds no volume unit.
				return new AnyVolumeOrDistance()
				{
					Item = new VolumeAbbreviation()
					{
						Value = currentFarm.Setup.Units.OfType<VolumeType>().First().Abbreviation
					}
				};
					
			}
			//distance
			else
			{
				foreach (var t in currentFarm.Setup.Units.OfType<DistanceType>())
				{
					if (currentFarm.Setup.Units.OfType<DistanceCustom>().Where(c => c.Abbreviation == t.Abbreviation).Count() == 0)
					{
						return new AnyVolumeOrDistance()
						{
							Item = new DistanceAbbreviation()
							{
								Value = t.Abbreviation
							}
						};
					}
				}
				
				// Throws InvalidOperationException when the distance branch finds no distance
				// unit.
				return new AnyVolumeOrDistance()
				{
					Item = new DistanceAbbreviation()
					{
						Value = currentFarm.Setup.Units.OfType<DistanceType>().First().Abbreviation
					}
				};
				
			}
		
			
		}
		
		/// <summary>
		/// The Area flag picks the branch: true yields an area abbreviation and false a time
		/// abbreviation.
		/// </summary>
		public static AnyAreaOrTime DefaultAreaOrTimeUnit(bool Area, FieldManagerPRO currentFarm)
		{
		
			//area
			if (Area)
			{
				foreach (var t in currentFarm.Setup.Units.OfType<AreaType>())
				{
					if (currentFarm.Setup.Units.OfType<AreaCustom>().Where(c => c.Abbreviation == t.Abbreviation).Count() == 0)
					{
						//this one is NOT a custom unit
						return new AnyAreaOrTime()
						{
							Item = new AreaAbbreviation()
							{
								Value = t.Abbreviation
							}
						};			
					}
				}
				
				
				// Throws InvalidOperationException when the area branch finds no area unit.
				return new AnyAreaOrTime()
				{
					Item = new AreaAbbreviation()
					{
						Value = currentFarm.Setup.Units.OfType<AreaType>().First().Abbreviation
					}
				};
					
			}
			//time
			else
			{
				foreach (var t in currentFarm.Setup.Units.OfType<TimeType>())
				{
					if (currentFarm.Setup.Units.OfType<TimeCustom>().Where(c => c.Abbreviation == t.Abbreviation).Count() == 0)
					{
						return new AnyAreaOrTime()
						{
							Item = new TimeAbbreviation()
							{
								Value = t.Abbreviation
							}
						};
					}
				}
				
				// Throws InvalidOperationException when the time branch finds no time unit.
				return new AnyAreaOrTime()
				{
					Item = new TimeAbbreviation()
					{
						Value = currentFarm.Setup.Units.OfType<TimeType>().First().Abbreviation
					}
				};
				
			}
		
			
		}
		
		
		/// <summary>
		/// Only speed units are searched, so the result always holds a speed abbreviation, never a
		/// distance or temperature one.
		/// </summary>
		public static AnySpeedDistanceOrTemperature DefaultSpeedDistanceOrTemperature(FieldManagerPRO currentFarm)
		{
		
			foreach (var st in currentFarm.Setup.Units.OfType<SpeedType>())
			{
				if (currentFarm.Setup.Units.OfType<SpeedCustom>().Where(wc => wc.Abbreviation == st.Abbreviation).Count() == 0)
				{
					//this one is NOT a custom unit
					return new AnySpeedDistanceOrTemperature()
					{
						Item = new SpeedAbbreviation()
						{
							Value = st.Abbreviation
						}
					};			
				}
			}
			
		
			// Throws InvalidOperationException when the setup contains no speed unit.
			return new AnySpeedDistanceOrTemperature()
			{
				Item = new SpeedAbbreviation()
				{
					Value = currentFarm.Setup.Units.OfType<SpeedType>().First().Abbreviation
				}
			};
			
		}
		
	}
}
