/*
 * Shows the farm's volume units as a dismissable radio list and reports the selected one. Each
 * abbreviation is stored against the position of its radio element, and the incoming unit, or the
 * farm's default volume unit when none is given, is preselected. Taps on any radio, as well as the
 * root's Change callback, lead to whenSelected. whenSelected builds a VolumeAbbreviation from the
 * selected position, places it in UnitValue for the UnitSelected handlers, and then closes the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FMProMobileLibrairie
{
    public class VolumeUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>
        where dismissablerootelement : IDismissableRootElement<radiogroup, section, element>, new()
        where radiogroup : IRadioGroup, new()
        where radioelement : element, IRadioElement, new()
        where section : ISection<element, uiview>, new()

    {
        private dismissablerootelement dissRootElem;
        public onSelected UnitSelected;
        public FMProXml.fmx201701.VolumeAbbreviation UnitValue;

        public VolumeUnitElement(string caption, FMProXml.fmx201701.AnyVolume o)
        {

            UnitDict = new Dictionary<string, int>();

            dissRootElem = new dismissablerootelement();

            radiogroup VolumeUnitGroup = new radiogroup();
            VolumeUnitGroup.Init("", 0);

            dissRootElem.Init(caption, VolumeUnitGroup, true);

            // Fill the dictionary with all the selectable radio button
            for (int i = 0; i < Enumerable.Count(Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.VolumeType>().ToArray()); i++)
            {
                // Both this loop and the one below walk the same OfType sequence, so positions and
                // radio order agree; duplicate abbreviations make Add throw ArgumentException.
                UnitDict.Add(Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.VolumeType>().ToArray()[i].Abbreviation, i);
            }

            // We create the section and fill it
            // Two enumarations are necessary
            section VolumeUnitSection = new section();
            foreach (FMProXml.fmx201701.VolumeType volume in Settings.currentFarm.Setup.Units.OfType<FMProXml.fmx201701.VolumeType>().ToList())
            {
                radioelement r = new radioelement();
                r.Init(volume.Abbreviation);
                VolumeUnitSection.Add(r);
            }

            dissRootElem.Add(VolumeUnitSection);

            if (o == null)
            {
                // Rebinds only the parameter; the caller still holds null.
                o = FMProXml.fmx201701.UnitUtility.DefaultVolumeUnit(Settings.currentFarm);
            }

            if (o.Item != null)
            {
                // KeyNotFoundException results if the farm lacks this volume unit; a null Item
                // skips preselection.
                dissRootElem.RadioSelected = UnitDict[o.Item.Value];
            }


            //Parcours toute les section, puis tout les element de ces section, finalement leur lier un event
            foreach (section s in dissRootElem.GetSection())
            {
                foreach (element e in s.GetElements())
                {
                    // The cast holds because this root's only section contains radioelements
                    // alone.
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
            FMProXml.fmx201701.VolumeAbbreviation a = new FMProXml.fmx201701.VolumeAbbreviation();
            // Maps the selected position back to its key: with L, gal, m3 at 0, 1, 2, a selection
            // of 0 gives "L".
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
