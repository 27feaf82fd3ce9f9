/*
 * Builds a dismissable radio list of the area units in the current farm's setup and reports which
 * one the user picks. The constructor maps each unit abbreviation to its list position and adds
 * one radio element per unit in that same order. It then preselects the given unit, or the farm
 * default, and routes taps and selection changes to whenSelected. whenSelected turns the selected
 * index back into an AreaAbbreviation, stores it in UnitValue before raising UnitSelected, and
 * then dismisses the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FMProMobileLibrairie
{
    public class AreaUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>
        where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
        where radiogroup : IRadioGroup, new()
        where radioelement : element, IRadioElement, new()
        where section : ISection<element, uiview>, new()
    {
        private dismissablerootelement dissRootElem;
        public onSelected UnitSelected;
        public FMProXml.fmx201701.AreaAbbreviation UnitValue;

        public AreaUnitElement(string caption, FMProXml.fmx201701.AnyArea o)
        {

            UnitDict = new Dictionary<string, int>();

            dissRootElem = new dismissablerootelement();

            radiogroup AreaUnitGroup = new radiogroup();
            AreaUnitGroup.Init("", 0);

            dissRootElem.Init(caption, AreaUnitGroup, true);

            // Fill the dictionary with all the selectable radio button
            for (int i = 0; i < Enumerable.Count(Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.AreaType>().ToArray()); i++)
            {
                // Indexes follow the OfType order, so index i matches the i-th radio element added
                // below; a repeated abbreviation makes Add throw ArgumentException.
                UnitDict.Add(Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.AreaType>().ToArray()[i].Abbreviation, i);
            }

            // We create the section and fill it
            // Two enumarations are necessary
            section AreaUnitSection = new section();
            foreach (FMProXml.fmx201701.AreaType area in Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.AreaType>().ToList())
            {
                radioelement r = new radioelement();
                r.Init(area.Abbreviation);
                AreaUnitSection.Add(r);
            }

            dissRootElem.Add(AreaUnitSection);

            if (o == null)
            {
                // Only the local parameter is replaced, so the caller's object stays null.
                o = FMProXml.fmx201701.UnitUtility.DefaultAreaUnit(Settings.currentFarm);
            }

            if (o.Item != null)
            {
                // Throws KeyNotFoundException if the abbreviation is not one of the farm's area
                // units; when Item is null, RadioSelected keeps the value the root started with.
                dissRootElem.RadioSelected = UnitDict[o.Item.Value];
            }


            //Parcours toute les section, puis tout les element de ces section, finalement leur lier un event
            foreach (section s in dissRootElem.GetSection())
            {
                foreach (element e in s.GetElements())
                {
                    // The cast relies on the section holding only the radioelements built above.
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
            FMProXml.fmx201701.AreaAbbreviation a = new FMProXml.fmx201701.AreaAbbreviation();
            // Reverse lookup from position to abbreviation: with ha, ac, m2 mapped to 0, 1, 2, a
            // selection of 1 yields "ac"; a position with no key makes First throw
            // InvalidOperationException.
            a.Value = UnitDict.First(pair => pair.Value == dissRootElem.RadioSelected).Key;
            UnitValue = a;
            UnitSelected?.Invoke();
            dissRootElem.dismiss();
        }

        public dismissablerootelement GetRootElement()
        {
            return dissRootElem;
        }

        public delegate void onSelected();
    }
}
