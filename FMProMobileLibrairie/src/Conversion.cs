/*
 * Builds dismissable radio-list pickers for pressure, temperature and weight-or-volume units,
 * generic over the UI toolkit's root, group, section and radio element types. Each constructor
 * reads the matching unit types from Settings.currentFarm.Setup.Units, maps each abbreviation to
 * its position, and adds one radio element per unit in that same order. It then preselects either
 * the given unit or the farm default from UnitUtility. Taps on elements and changes reported by
 * the root both go to a private whenSelected. That method turns the selected index back into an
 * abbreviation, stores it in a public field, calls UnitSelected and dismisses the picker, which
 * callers obtain from GetRootElement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Net.Http;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
    /// <summary>
    /// Pressure picker: a unit's radio index and its UnitDict value are the same number, because
    /// both follow the order of PressureType entries in the farm's unit list.
    /// </summary>
    public class PressureUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> 
        where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
        where radiogroup : IRadioGroup, new()
        where radioelement : element, IRadioElement, new()
        where section : ISection<element, uiview>, new()
    {
        /// <summary>
        /// whenSelected reads this element's RadioSelected index to work out which unit was chosen.
        /// </summary>
        private dismissablerootelement dissRootElem;
        public delegate void onSelected();
        /// <summary>
        /// Invoked after UnitValue has been updated and before the picker is dismissed; when null,
        /// nobody is notified.
        /// </summary>
        public onSelected UnitSelected;
        /// <summary>
        /// Assigned only in whenSelected, so it stays null after construction until a selection is
        /// handled, even though a starting unit is preselected.
        /// </summary>
        public PressureAbbreviation UnitValue;

        public PressureUnitElement(string caption, AnyPressure o)
        {
            UnitDict = new Dictionary<string, int>();
            dissRootElem = new dismissablerootelement();
            //event for radioselected
            radiogroup g = new radiogroup();
            // The group starts at index 0; the real starting unit is applied further down through
            // RadioSelected.
            g.Init("", 0);
            dissRootElem.Init(caption, g, true);
            //fill the dictionary with the units available
            for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<PressureType>().ToArray().Count(); i++)
            {
                // Maps each abbreviation to its index among PressureType units; a duplicate
                // abbreviation makes Add throw ArgumentException.
                UnitDict.Add(Settings.currentFarm.Setup.Units.OfType<PressureType>().ToArray()[i].Abbreviation, i);
            }

            //add all the elements into the section
            section s = new section();
            
            // Elements are added in the same order as the dictionary indices, so radio index i and
            // UnitDict value i name the same unit.
            foreach (PressureType u in Settings.currentFarm.Setup.Units.OfType<PressureType>().ToList())
            {
                radioelement r=new radioelement();
                r.Init(u.Abbreviation);
                s.Add(r);
            }
            dissRootElem.Add(s);

            //initialize default value
            if (o == null)
            {
                // No unit was passed in, so the farm's default pressure unit is used as the
                // starting selection.
                o = UnitUtility.DefaultPressureUnit(Settings.currentFarm);
            }

            if(o.Item != null)
            {
                // Throws KeyNotFoundException if the abbreviation is not among the farm's pressure
                // units; when Item is null, no preselection is applied here.
                dissRootElem.RadioSelected = UnitDict[o.Item.Value];
            }
            foreach (section sec in dissRootElem.GetSection())
            {
                foreach (element e in sec.GetElements())
                {
                    // Every element in the section was created above as a radioelement, which is
                    // what this cast relies on.
                    radioelement tempElement = (radioelement)e;

                    ((IRadioElement)tempElement).Tapped += delegate
                    {
                        whenSelected();
                    };
                }
            }

            // Changes reported by the root element go through the same handler as taps on
            // individual elements.
            dissRootElem.Change = delegate
            {
                whenSelected();
            };
        }

        private Dictionary<string, int> UnitDict;

        private void whenSelected()
        {
            // Reverse lookup of the key whose index equals RadioSelected: with units [A, B, C] and
            // RadioSelected 2, this yields C; First throws InvalidOperationException if no unit
            // has that index.
            UnitValue = new PressureAbbreviation { Value = UnitDict.First(a => a.Value == dissRootElem.RadioSelected).Key };
            if (UnitSelected != null)
            {
                UnitSelected();
            }
            // Dismissal comes after the callback, so UnitSelected handlers run before the picker
            // is dismissed.
            dissRootElem.dismiss();
        }

        public dismissablerootelement GetRootElement()
        {
            return dissRootElem;
        }
    }

    /// <summary>
    /// Built the same way as the pressure picker, but over TemperatureType units, and it also
    /// exposes GetDictPosition to look up an abbreviation's radio index.
    /// </summary>
    public class TemperatureUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> 
        where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
        where radiogroup : IRadioGroup, new()
        where radioelement : element, IRadioElement, new()
        where section : ISection<element, uiview>, new()
    {
        private dismissablerootelement dissRootElem;
        public delegate void onSelected();
        public onSelected UnitSelected;
        /// <summary>
        /// Assigned only in whenSelected, so it is null until the first handled selection.
        /// </summary>
        public TemperatureAbbreviation UnitValue;

        public TemperatureUnitElement(string caption, AnyTemperature o)
        {
            UnitDict = new Dictionary<string, int>();
            dissRootElem = new dismissablerootelement();
            //event for radioselected
            radiogroup g = new radiogroup();
            g.Init("", 0);
            dissRootElem.Init(caption, g, true);
            //fill the dictionary with the units available
            for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<TemperatureType>().ToArray().Count(); i++)
            {
                // Index among TemperatureType units, matching the order in which the radio
                // elements are added below; a duplicate abbreviation throws ArgumentException.
                UnitDict.Add(Settings.currentFarm.Setup.Units.OfType<TemperatureType>().ToArray()[i].Abbreviation, i);
            }

            //add all the elements into the section
            section s = new section();
            foreach (TemperatureType u in Settings.currentFarm.Setup.Units.OfType<TemperatureType>().ToList())
            {
                radioelement r = new radioelement();
                r.Init(u.Abbreviation);
                s.Add(r);
            }
            dissRootElem.Add(s);

            //initialize default value
            if (o == null)
            {
                // No unit was passed in, so the farm's default temperature unit becomes the
                // starting selection.
                o = UnitUtility.DefaultTemperatureUnit(Settings.currentFarm);
            }

            if (o.Item != null)
            {
                // Throws KeyNotFoundException when the abbreviation is not among the farm's
                // temperature units.
                dissRootElem.RadioSelected = UnitDict[o.Item.Value];
            }
            foreach (section sec in dissRootElem.GetSection())
            {
                foreach (element e in sec.GetElements())
                {
                    radioelement tempElement = (radioelement)e;

                    ((IRadioElement)tempElement).Tapped += delegate
                    {
                        whenSelected();
                    };
                }
            }

            dissRootElem.Change = delegate
            {
                whenSelected();
            };
        }

        private Dictionary<string, int> UnitDict;

        private void whenSelected()
        {
            // Maps the selected radio index back to its abbreviation; First throws
            // InvalidOperationException if no entry has that index.
            UnitValue = new TemperatureAbbreviation { Value = UnitDict.First(a => a.Value == dissRootElem.RadioSelected).Key };
            if (UnitSelected != null)
            {
                UnitSelected();
            }
            dissRootElem.dismiss();
        }

        public dismissablerootelement GetRootElement()
        {
            return dissRootElem;
        }

        /// <summary>
        /// Returns the radio index of a temperature abbreviation; throws KeyNotFoundException for
        /// one not in the farm's list.
        /// </summary>
        public int GetDictPosition(string unit)
        {
            return UnitDict[unit];
        }
    }

    /// <summary>
    /// Weight and volume units share one flat radio index across sections: weight units come first,
    /// and a volume unit's index is its VolumeDict value plus VolumeOffset.
    /// </summary>
    public class WeightOrVolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> 
        where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
        where radiogroup : IRadioGroup, new()
        where radioelement : element, IRadioElement, new()
        where section : ISection<element, uiview>, new()
    {
        private dismissablerootelement dissRootElem;
        public delegate void onSelected();
        public onSelected UnitSelected;
        public WeightAbbreviation WeightUnitValue;
        public VolumeAbbreviation VolumeUnitValue;

        /// <summary>
        /// Tells which of WeightUnitValue and VolumeUnitValue the latest selection wrote; the other
        /// one keeps whatever it held before.
        /// </summary>
        public UnitType2 type;

        /// <summary>
        /// Which unit kinds the picker offers; Both shows a weight section followed by a volume
        /// section.
        /// </summary>
        public enum WeightOrVolumeSelection
        {
            WeightOnly,
            VolumeOnly,
            Both
        }
        private WeightOrVolumeSelection wovs; 

        public WeightOrVolumeUnitElement(string caption, AnyWeightOrVolume o, WeightOrVolumeSelection sel = WeightOrVolumeSelection.Both)
        {
            WeightDict = new Dictionary<string, int>();
            VolumeDict = new Dictionary<string, int>();
            dissRootElem = new dismissablerootelement();
            //event for radioselected
            radiogroup g = new radiogroup();
            g.Init("", 0);
            dissRootElem.Init(caption, g, true);
            wovs = sel;
            #region different usage
            switch (sel)
            {
                case WeightOrVolumeSelection.WeightOnly:
                    //fill the dictionary with the units available
                    for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<WeightType>().ToArray().Count(); i++)
                    {
                        WeightDict.Add(Settings.currentFarm.Setup.Units.OfType<WeightType>().ToArray()[i].Abbreviation, i);
                    }

                    //add all the elements into the section
                    section sWeight = new section();
                    foreach (WeightType u in Settings.currentFarm.Setup.Units.OfType<WeightType>().ToList())
                    {
                        radioelement r = new radioelement();
                        r.Init(u.Abbreviation);
                        sWeight.Add(r);
                    }
                    dissRootElem.Add(sWeight);
                    // Set to the weight count, so every valid index falls below it and
                    // whenSelected treats the selection as a weight.
                    VolumeOffset = Settings.currentFarm.Setup.Units.OfType<WeightType>().Count();
                    break;
                case WeightOrVolumeSelection.VolumeOnly:
                    //fill the dictionary with the units available
                    for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<VolumeType>().ToArray().Count(); i++)
                    {
                        VolumeDict.Add(Settings.currentFarm.Setup.Units.OfType<VolumeType>().ToArray()[i].Abbreviation, i);
                    }

                    //add all the elements into the section
                    section sVolume = new section();
                    foreach (VolumeType u in Settings.currentFarm.Setup.Units.OfType<VolumeType>().ToList())
                    {
                        radioelement r = new radioelement();
                        r.Init(u.Abbreviation);
                        sVolume.Add(r);
                    }
                    dissRootElem.Add(sVolume);
                    // A zero offset makes whenSelected read every index as a volume and map it
                    // straight into VolumeDict.
                    VolumeOffset = 0;
                    break;
                case WeightOrVolumeSelection.Both:
                    //fill the dictionary with the units available
                    for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<WeightType>().ToArray().Count(); i++)
                    {
                        WeightDict.Add(Settings.currentFarm.Setup.Units.OfType<WeightType>().ToArray()[i].Abbreviation, i);
                    }
                    for (int i = 0; i < Settings.currentFarm.Setup.Units.OfType<VolumeType>().ToArray().Count(); i++)
                    {
                        VolumeDict.Add(Settings.currentFarm.Setup.Units.OfType<VolumeType>().ToArray()[i].Abbreviation, i);
                    }

                    //add all the elements into the section
                    section s = new section();
                    foreach (WeightType u in Settings.currentFarm.Setup.Units.OfType<WeightType>().ToList())
                    {
                        radioelement r = new radioelement();
                        r.Init(u.Abbreviation);
                        s.Add(r);
                    }
                    dissRootElem.Add(s);
                    section sv = new section();
                    foreach (VolumeType u in Settings.currentFarm.Setup.Units.OfType<VolumeType>().ToList())
                    {
                        radioelement r = new radioelement();
                        r.Init(u.Abbreviation);
                        sv.Add(r);
                    }
                    dissRootElem.Add(sv);
                    // Example: with 3 weight units and 2 volume units, weights take indices 0 to 2
                    // and volumes take 3 to 4, so VolumeOffset is 3.
                    VolumeOffset = Settings.currentFarm.Setup.Units.OfType<WeightType>().Count();
                    break;
            }
            #endregion

            // Hooks up every element in both sections, so a tap on a weight or a volume unit
            // reaches the same handler.
            foreach (section sec in dissRootElem.GetSection())
            {
                foreach (element e in sec.GetElements())
                {
                    radioelement tempElement = (radioelement)e;

                    ((IRadioElement)tempElement).Tapped += delegate
                    {
                        whenSelected();
                    };
                }
            }

            dissRootElem.Change = delegate
            {
                whenSelected();
            };

            // Without a starting unit, the default is a weight unit unless only volumes are
            // offered.
            if (o == null)
            {
                switch (sel)
                {
                    case WeightOrVolumeSelection.WeightOnly:
                        o = UnitUtility.DefaultWeightOrVolumeUnit(true, Settings.currentFarm);
                        break;
                    case WeightOrVolumeSelection.VolumeOnly:
                        o = UnitUtility.DefaultWeightOrVolumeUnit(false, Settings.currentFarm);
                        break;
                    case WeightOrVolumeSelection.Both:
                        o = UnitUtility.DefaultWeightOrVolumeUnit(true, Settings.currentFarm);
                        break;
                }
            }


            // If Item is null, or of neither abbreviation type, no starting unit is preselected.
            if (o.Item is WeightAbbreviation)
            {
                // A weight unit cannot be shown by a volume-only picker, so the farm's default
                // volume unit is preselected instead; no offset is added because VolumeOffset is 0
                // in that mode.
                if (sel != WeightOrVolumeSelection.VolumeOnly)
                    dissRootElem.RadioSelected = WeightDict[o.Item.Value];
                else
                    dissRootElem.RadioSelected = VolumeDict[UnitUtility.DefaultWeightOrVolumeUnit(false, Settings.currentFarm).Item.Value];

            }

            if (o.Item is VolumeAbbreviation)
            {
                // A volume index is shifted by VolumeOffset, so the second volume unit (VolumeDict
                // value 1) with 3 weight units becomes radio index 4; in weight-only mode, the
                // default weight unit is preselected instead.
                if (sel != WeightOrVolumeSelection.WeightOnly)
                    dissRootElem.RadioSelected = VolumeDict[o.Item.Value] + VolumeOffset;
                else
                    dissRootElem.RadioSelected = WeightDict[UnitUtility.DefaultWeightOrVolumeUnit(true, Settings.currentFarm).Item.Value];
            }
        }

        private Dictionary<string, int> WeightDict;
        private Dictionary<string, int> VolumeDict;
        /// <summary>
        /// Index at which volume units start in the flat radio numbering; whenSelected also uses it
        /// as the boundary between weight and volume.
        /// </summary>
        private int VolumeOffset;

        /// <summary>
        /// Tracing the example with 3 weight units: RadioSelected 4 is at least 3, so it is a
        /// volume, and 4 - 3 = 1 picks the second VolumeDict entry; RadioSelected 1 is below 3 and
        /// picks the second weight unit.
        /// </summary>
        private void whenSelected()
        {
            //different cases
            if (dissRootElem.RadioSelected >= VolumeOffset)
            {
                type = UnitType2.VolumeUnit;
                VolumeUnitValue = new VolumeAbbreviation { Value = VolumeDict.First(a => a.Value == dissRootElem.RadioSelected - VolumeOffset).Key };
            }
            else
            {
                type = UnitType2.WeightUnit;
                WeightUnitValue = new WeightAbbreviation { Value = WeightDict.First(a => a.Value == dissRootElem.RadioSelected).Key };
            }
            if (UnitSelected != null)
            {
                UnitSelected();
            }
            // The picker is closed only after UnitSelected has returned.
            dissRootElem.dismiss();
        }

        public dismissablerootelement GetRootElement()
        {
            return dissRootElem;
        }
    }
}
