/*
 * Holds the per-storage amounts for one harvest and shows them for editing. createHarvestStorage
 * fills the harvest's storage array with the storages whose latest-crop-year usage accepts the
 * harvest crop. BuildTable then puts one numeric entry per storage entry into the root element and
 * hooks each entry so that finishing an edit writes the amount back, calls whenStorageUpdate and
 * flags the harvest as updated. The harvest must be set, either by the two-argument constructor or
 * by Init, before either method is called.
 */
using System;
using System.Collections.Generic;
using FMProXml.fmx201701;
using System.Linq;

namespace FMProMobileLibrairie
{
    public class PortableHarvestStorageElement<rootelement, element, view, section, portableviewcontroller, stringelement, uiview, numericelement, messagebox, dismissablerootelement>
		where rootelement : element, IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new() 
		where section : ISection<element, uiview>, System.Collections.IEnumerable, new() 
		where portableviewcontroller : IPortableViewController<rootelement>, new() 
		where stringelement: element, IStringElement<element, section, portableviewcontroller, dismissablerootelement>, new()
		where numericelement: element, INumericElement<element, section>, new()
		where messagebox : IMessageBox, new()
    {
        public Harvest h;
        rootelement r;
        numericelement[] amount;
		messagebox mb;
		public UpdateStorage whenStorageUpdate;

        public void Cancel()
        {
            r.Clear();
            r.myViewController.DeactivateController(true);
        }


        public IEnumerable<Storage> GetStorageList(ItemNameBase crop)
        {
           
			// The method is an iterator, so the warning for a null crop appears only when the
			// sequence is enumerated, and nothing is yielded.
			if (crop!= null) {
				foreach (Storage s in Settings.currentFarm.Setup.Storage) {
					Func<StorageCropUsage, bool> prop = null;
					// Crops are matched by the name that FieldManagerPRO.GetCropName returns, not
					// by reference.
					prop = u => FieldManagerPRO.GetCropName (u.Item) == FieldManagerPRO.GetCropName(crop);
					// Only the crop year equal to Settings.latestCropYear is checked, and First
					// throws if no such year exists. A storage is yielded once for each matching
					// entry that references it.
					foreach (StorageAndCropYear sc in Settings.currentFarm.CropYears.First(cye => cye.Year == Settings.latestCropYear).PerYearSetup.StorageAndCropYear.Where(sc => sc.StorageNameRef == s.StorageNameKey)) {
						// An entry with no usage accepts any crop.
						if (sc.Usage.Length == 0) {
							yield return s;
							continue;
						}
						if (sc.Usage.Where(prop).Count() > 0)
							yield return s;
					}
				}
			}
			else {
				mb.IShow(strings.Get("MustDefineCrop"), strings.Get("Warning"), MessageBoxButton.OK, () => {});
			}
        }

        void HarvestUpdated()
        {
            // Both flags are set so that the update value is treated as present and not omitted.
            this.h.update = true;
            this.h.updateSpecified = true;
        }

        void BuildValidateAndSaveDelegate()
        {
            int i = 0;
            foreach (HarvestStorage hs in h.Storage)
            {
				// Each handler captures its own hs, so edits to entry i go to storage i. This
				// relies on BuildTable having filled amount in the same order.
				amount[i].EntryEnded+= (object sender, EventArgs e) => {hs.Amount = ((numericelement)sender).decimalValue; if (whenStorageUpdate!= null) whenStorageUpdate(); HarvestUpdated();};
                i++;
            }
        }

        public void BuildTable()
        {
            r.Clear();
            // The array is sized to h.Storage so its indexes line up with the handler loop.
            amount = new numericelement[h.Storage.Count()];
            section s = new section { Caption = string.Format(strings.Get ("EnterAmount"), h.TotalYieldUnit.ToString()) };
            r.Add(s);
            int i = 0;
            foreach (HarvestStorage hs in h.Storage)
            {
                // First throws if a storage entry refers to a key that is not in the farm setup.
                Storage st = Settings.currentFarm.Setup.Storage.First(x => x.StorageNameKey == hs.StorageAndCropYearNameRef);
                amount[i] = new numericelement();

				// Each entry starts at the stored amount and is limited to the range 0 to
				// 999999999.9999.
				amount[i].Init(st.StorageNameKey, hs.Amount, 0.0000m, 999999999.9999m, false, new decimal(0), false, true);
                r.Add(amount[i].GetSection());
                i++;
            }
            BuildValidateAndSaveDelegate();
        }

        public decimal TotalAmount()
        {
            decimal total = new decimal(0);
            foreach (HarvestStorage hs in h.Storage)
            {
                total += hs.Amount;
            }

            return total;
            
        }

        public void createHarvestStorage()
        {
            // The list is materialized once. A null crop gives an empty storage array after the
            // warning.
            List<Storage> st = GetStorageList(this.h.Item).ToList();
            this.h.Storage = new HarvestStorage[st.Count()];
            int i = 0;
            foreach (Storage s in st)
            {
                HarvestStorage hs = new HarvestStorage();
                hs.StorageAndCropYearNameRef = s.StorageNameKey;
                hs.Amount = new decimal(0);
                // Each new entry starts at zero and is dated at the harvest stop date.
                hs.DateStored = this.h.StopDate;
                this.h.Storage[i] = hs;

                i++;
            }
        }

		public PortableHarvestStorageElement(Harvest harvest, bool readOnly) {
            r = new rootelement();
			mb = new messagebox ();
            r.Caption = strings.Get ("Storage");
            h = harvest;
		}

        public PortableHarvestStorageElement()
        {
            r = new rootelement();
            mb = new messagebox();
           
        }

		public void Init(Harvest harvest, bool readOnly) {
			// Init is for use after the parameterless constructor, which sets neither the caption
			// nor the harvest.
			r.Caption = strings.Get ("Storage");
			h = harvest;
		}
        

		public rootelement GetRootElement() {
			return r;
		}
        
        public portableviewcontroller myViewController { get { return r.myViewController; } set { r.myViewController = value;  } }
        public string Caption { get { return r.Caption; } set { r.Caption = value; } }
        
	}
}
