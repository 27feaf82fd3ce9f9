/*
 * Presents the speed units from the current farm's setup as a dismissable radio list and reports
 * the user's choice. The constructor assigns each abbreviation the index of its radio element and
 * preselects the given unit, or the farm's default speed unit. It sends radio taps and the root's
 * Change callback to whenSelected. whenSelected converts the selected index into a
 * SpeedAbbreviation, stores it in UnitValue, raises UnitSelected, and then dismisses the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FMProMobileLibrairie
{
    public class SpeedUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>
        where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
        where radiogroup : IRadioGroup, new()
        where radioelement : element, IRadioElement, new()
        where section : ISection<element, uiview>, new()
    {
        private dismissablerootelement dissRootElem;
        public onSelected UnitSelected;
        public FMProXml.fmx201701.SpeedAbbreviation UnitValue;

        public SpeedUnitElement(string caption, FMProXml.fmx201701.AnySpeed o)
        {

            UnitDict = new Dictionary<string, int>();

            dissRootElem = new dismissablerootelement();

            radiogroup SpeedUnitGroup = new radiogroup();
            SpeedUnitGroup.Init("", 0);

            dissRootElem.Init(caption, SpeedUnitGroup, true);

            // Fill the dictionary with all the selectable radio button
            for (int i = 0; i < Enumerable.Count(Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.SpeedType>().ToArray()); i++)
            {
                // Index i is the i-th SpeedType in setup order, which is also the order of the
                // radio elements below; a repeated abbreviation makes Add throw ArgumentException.
                UnitDict.Add(Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.SpeedType>().ToArray()[i].Abbreviation, i);
            }

            // We create the section and fill it
            // Two enumarations are necessary
            section SpeedUnitSection = new section();
            foreach (FMProXml.fmx201701.SpeedType speed in Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.SpeedType>().ToList())
            {
                radioelement r = new radioelement();
                r.Init(speed.Abbreviation);
                SpeedUnitSection.Add(r);
            }

            dissRootElem.Add(SpeedUnitSection);

            if (o == null)
            {
                // Only the local parameter changes, so the caller's record keeps its null unit.
                o = FMProXml.fmx201701.UnitUtility.DefaultSpeedUnit(Settings.currentFarm);
            }

            if (o.Item != null)
            {
                // Throws KeyNotFoundException for an abbreviation not among the farm's speed
                // units; with Item null, the root keeps its initial selection.
                dissRootElem.RadioSelected = UnitDict[o.Item.Value];
            }


            //Parcours toute les section, puis tout les element de ces section, finalement leur lier un event
            foreach (section s in dissRootElem.GetSection())
            {
                foreach (element e in s.GetElements())
                {
                    var v = ((radioelement)e);
                    ((IRadioElement)v).Tapped += () => {
                        whenSelected();
                    };
                }
            }
            dissRootElem.Change = () => {
                whenSelected();
            };
        }

        private Dictionary<string, int> UnitDict;

        private void whenSelected()
        {
            FMProXml.fmx201701.SpeedAbbreviation a = new FMProXml.fmx201701.SpeedAbbreviation();
            // With km/h and mph stored as 0 and 1, a selection of 1 maps back to "mph"; a position
            // with no match makes First throw InvalidOperationException.
            a.Value = UnitDict.First(pair => pair.Value == dissRootElem.RadioSelected).Key;
            UnitValue = a;
            UnitSelected?.Invoke();
            dissRootElem.dismiss();
        }

        public dismissablerootelement GetRootElement()
        {
            return dissRootElem;
        }

        /// <summary>
        /// Gives the radio position of a speed abbreviation, for example 1 for the second SpeedType
        /// in setup; an unknown abbreviation throws KeyNotFoundException.
        /// </summary>
        public int GetDictPosition(string unit)
        {
            return UnitDict[unit];
        }

        public delegate void onSelected();
    }
}
