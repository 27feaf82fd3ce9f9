/*
 * Builds and drives an editing form for one seed entry of a seeding operation, generic over the
 * platform's element types. A caller constructs it with the seed record, its parent seeding and
 * callbacks; Init works on a deep clone and fills a missing area from the current field.
 * BuildTable then creates the area, rate, amount, unit, lot and certification fields and wires
 * their events. The delegate from ValiderEtSauvegarder validates the fields, writes them into the
 * clone and swaps the clone for the original in the parent seeding, while Cancel only closes the
 * form. The root element r is shared state created in the parameterless constructor, which must
 * run before Init.
 */
namespace FMProMobileLibrairie
{
    using FMProXml.fmx201701;
    using System;
    using System.Linq;
    
    /// <summary>
    /// The new() constraints let the constructor and BuildTable instantiate each element type
    /// directly.
    /// </summary>
    public class PortableSeedElement<
        rootelement,
        element,
        view,
        section,
        portableviewcontroller,
        stringelement,
        inputnamerefelement,
        uiview,
        radioelement,
        numericelement,
        calculatedstringelement,
        dismissablerootelement,
        radiogroup,
        validatedentryelement,
        stringelementglassbutton,
        messagebox
    >
        where rootelement : element, IRootElement<view,section,portableviewcontroller,stringelement,rootelement>, new()
        where section : ISection<element,uiview>, System.Collections.IEnumerable, new()
        where portableviewcontroller : IPortableViewController<rootelement>, new()
        where stringelement : element, IStringElement<element,section,portableviewcontroller,dismissablerootelement>, new()
        where inputnamerefelement : IInputNameRefElement<element,section>, IRootElement<view,section,portableviewcontroller,stringelement,rootelement>, new()
        where radioelement : element, IRadioElement, new()
        where numericelement : element, INumericElementUnit<element,section,portableviewcontroller,dismissablerootelement,stringelement,stringelementglassbutton>, new()
        where calculatedstringelement : element, ICalculatedStringElement<section,portableviewcontroller,dismissablerootelement>, new()
        where dismissablerootelement : IDismissableRootElement<radiogroup,section,element>, new()
        where radiogroup : IRadioGroup, new()
        where validatedentryelement : element, IValidatedEntryElement<element,section>, new()
        where stringelementglassbutton : element, IStringElement<element,section,portableviewcontroller,dismissablerootelement>, new()
        where messagebox : IMessageBox, new()
    {
        // The clone that all fields edit; it only reaches the parent seeding on a successful save.
        public SeedingSeed SeedingSeed;
        // The caller's own record, used as the key to remove from the seeding and passed to the
        // remove callback.
        public SeedingSeed SeedingSeedOriginal;
        public delegate void RemoveASeed(SeedingSeed s);
        public delegate void UpdateASeed(PortableSeedElement<rootelement,element,view,section,portableviewcontroller,stringelement,inputnamerefelement,uiview,radioelement,numericelement,calculatedstringelement,dismissablerootelement,radiogroup,validatedentryelement,stringelementglassbutton,messagebox> s);
        private RemoveASeed WhenRemoveASeed;
        private UpdateASeed WhenUpdateASeed;
        // ELEMENTS
        private stringelement se;
        private numericelement area;
        private numericelement rate;
        private calculatedstringelement amount;
        private WeightVolumeOrOtherUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview> amountUnit;
        private validatedentryelement lotNumber;
        private validatedentryelement certificationNumber;
        private Seeding seeding;
        private rootelement r;
        private messagebox mb;
        private stringelement areaUnitElement;
        private stringelement rateUnitElement;
        
        // Checks run in order and stop at the first failure, so later fields are not validated
        // once an earlier one fails.
        private Boolean Validate() {
            if (!area.Validate()) { return false; }
            if (!rate.Validate()) { return false; }
            if (!lotNumber.Validate()) { return false; }
            if (!certificationNumber.Validate()) { return false; }
            return true;
        }
        // Amount is recomputed as rate × area rather than read from the amount field, e.g. area 60
        // and rate 2.5 store 150. The unit item is replaced only when the selected kind has a
        // non-null value, otherwise the previous unit stays.
        private void Save() {
            SeedingSeed.Area = area.decimalValue;
            SeedingSeed.Amount = rate.decimalValue*SeedingSeed.Area;
            switch (amountUnit.type) {
                case UnitType2.OtherUnit:
                    if (amountUnit.OtherUnitValue != null) {
                        SeedingSeed.AmountUnit.Item = amountUnit.OtherUnitValue;
                    }
                    break;
                case UnitType2.VolumeUnit:
                    if (amountUnit.VolumeUnitValue != null) {
                        SeedingSeed.AmountUnit.Item = amountUnit.VolumeUnitValue;
                    }
                    break;
                case UnitType2.WeightUnit:
                    if (amountUnit.WeightUnitValue != null) {
                        SeedingSeed.AmountUnit.Item = amountUnit.WeightUnitValue;
                    }
                    break;                                
            }           
            SeedingSeed.LotNumber = lotNumber.Value;
            SeedingSeed.CertificationNumber = certificationNumber.Value;
        }
        // The returned delegate saves and reports success as a Boolean; its close flag decides
        // whether the form is also cleared and its controller deactivated.
        public SaveDelegate ValiderEtSauvegarder() {
            return new SaveDelegate(
                (Boolean close) => { 
                    if (Validate()) { 
                        Save();
                        // Removing by the original reference and then adding the clone leaves the
                        // edited copy in the original's place; when validation fails nothing
                        // changes and false is returned.
                        seeding.RemoveSeedingSeed(SeedingSeedOriginal);
                        seeding.AddSeedingSeed(SeedingSeed); 
                        if ((close)) { 
                            r.Clear();
                            r.myViewController.DeactivateController(true);
                        }
                        return true;                          
                    } 
                    return false;
                });
        }
        // Closes without saving, so edits to the clone are dropped and the original stays as it
        // was.
        public void Cancel() {
            r.Clear();
            r.myViewController.DeactivateController(true);
        }
        
        private void BuildValidateAndSaveDelegate() {
            // Rate and area both refresh the displayed amount. The comparison is against the
            // amount shown, so the field is only reset when the product differs from it.
            decimal shownAmount = SeedingSeed.Amount;
            // Both handlers share shownAmount through the closure, so a refresh from one field is
            // seen by the other. Example: shown 150, area changed to 80 with rate 2.5 gives 200,
            // which differs, so the amount becomes 200.
            rate.EntryEnded += (param0, param1) => {
                decimal rateWas = shownAmount;
                decimal rateNow = rate.decimalValue*area.decimalValue;
                if (rateWas != rateNow) {
                    amount.SetValueAndUpdate(rateNow);
                    shownAmount = rateNow;
                }
            };
            area.EntryEnded += (param0, param1) => {
                decimal rateWas = shownAmount;
                decimal rateNow = rate.decimalValue*area.decimalValue;
                if (rateWas != rateNow) {
                    amount.SetValueAndUpdate(rateNow);
                    shownAmount = rateNow;
                }
            };
            // The rate unit label is rebuilt as the selected unit's Value, a slash, then the
            // operation's area unit.
            amountUnit.UnitSelected += () => {
                switch (amountUnit.type) {
                    case UnitType2.OtherUnit:
                        rateUnitElement.SetValue(amountUnit.OtherUnitValue.Value + "/" + areaUnit);
                        break;
                    case UnitType2.VolumeUnit:
                        rateUnitElement.SetValue(amountUnit.VolumeUnitValue.Value + "/" + areaUnit);
                        break;
                    case UnitType2.WeightUnit:
                        rateUnitElement.SetValue(amountUnit.WeightUnitValue.Value + "/" + areaUnit);
                        break;                                
                } 
            };
        }
        // The remove callback gets the original record, not the clone, so the caller can find the
        // instance it holds.
        private void DeleteSeed() {
            r.Caption = "";
            r.Clear();
            if (WhenRemoveASeed != null) { WhenRemoveASeed(SeedingSeedOriginal); }
        }
        // Must follow Init, since it reads the clone, areaUnit and r.myViewController; r is
        // cleared first so a second call rebuilds instead of adding duplicate sections.
        public void BuildTable() {
            // RESET
            r.Clear();
            r.Caption = "";
            // NEW ELEMENT
            se = new stringelement();

            se.Init(strings.Get("Seed").ToUpper(), SeedingSeed.GetSeedName());
            r.Add(se.GetSection());   
        
            // NEW ELEMENT            
            area =  new numericelement();
            areaUnitElement =  new stringelement();
            rateUnitElement =  new stringelement();
            rate =  new numericelement();
            amount =  new calculatedstringelement();
            lotNumber =  new validatedentryelement();
            certificationNumber =  new validatedentryelement();
            // The unit picker starts from the clone's AmountUnit, and Save writes the choice back
            // into that same object.
            amountUnit = new WeightVolumeOrOtherUnitElement<dismissablerootelement,radiogroup,element,radioelement,section,uiview>(strings.Get("AmountUnit"), SeedingSeed.AmountUnit);

            // INIT CONTENT            
            areaUnitElement.Init("", areaUnit);
            // Area is accepted between 0.99 and 999999999.99, so zero area cannot be saved.
            area.Init(strings.Get("Area"), SeedingSeed.Area, 0.99M, 999999999.99M, r.myViewController, areaUnitElement, false, 0, false, false);
        
        
            rateUnitElement.Init("", SeedingSeed.AmountUnit + "/" + areaUnit);
            // The initial rate is derived as amount / area, e.g. 150 / 60 = 2.5; an area of 0
            // shows 0 instead of dividing by zero.
            rate.Init(strings.Get("Rate"), ((SeedingSeed.Area != 0)?SeedingSeed.Amount / SeedingSeed.Area:0), 0, 999999999999.9999M, r.myViewController, rateUnitElement, false, 0, false, false);
            amount.Init(strings.Get("Amount"), SeedingSeed.Amount, 4, r.myViewController, amountUnit.GetRootElement());
            lotNumber.Init(strings.Get("LotNumber"), SeedingSeed.LotNumber, 1, 30, false, false);
            certificationNumber.Init(strings.Get("CertificationNumber"), SeedingSeed.CertificationNumber, 1, 30, false, false);

            // ADD CONTENT            
            section Detail = new section();
            Detail.Caption = strings.Get("Details");
            r.Add(Detail);
            r.Add(area.GetSection());
            r.Add(rate.GetSection());
            if (Settings.ios) {
                amountUnit.GetRootElement().GetSectionUnique();
            }
            r.Add(amount.GetSection());
            r.Add(certificationNumber.GetSection());
            r.Add(lotNumber.GetSection());
            // Events are wired last because the handlers reference every element created above.
            BuildValidateAndSaveDelegate();
        }
        // Empty unless Init receives an area unit; the five-argument constructor passes an empty
        // string.
        private string areaUnit = "";
        // CONSTRUCTOR
        public PortableSeedElement(SeedingSeed ffe, Seeding parent, bool createdByApp, UpdateASeed whenUpdate, RemoveASeed whenRemove, string operationAreaUnit)
            : this()
        {
            Init(ffe, parent, createdByApp, whenUpdate, whenRemove, operationAreaUnit);
        }

        // Same as the full constructor with an empty area unit, so labels end in a bare slash.
        public PortableSeedElement(SeedingSeed ffe, Seeding parent, bool createdByApp, UpdateASeed whenUpdate, RemoveASeed whenRemove)
            : this(ffe, parent, createdByApp, whenUpdate, whenRemove, "")
        {
        }

        // Needs r to exist already, which the constructor chain guarantees.
        public void Init(SeedingSeed ffe, Seeding parent, bool createdByApp, UpdateASeed whenUpdate, RemoveASeed whenRemove, string operationAreaUnit)
        {
            areaUnit = operationAreaUnit;
            // The caption shows the rate rounded to two decimals, e.g. amount 150 over area 60
            // shows 2.5; a non-positive area shows 0.
            r.Caption = ffe.GetSeedName() + " (" + Math.Round((ffe.Area > 0 ? ffe.Amount / ffe.Area : 0), 2) + " " + ffe.AmountUnit + "/" + areaUnit + ")";
            r.CanEdit = true;
            r.Delete = delegate() { DeleteSeed(); };
            WhenRemoveASeed = whenRemove;
            WhenUpdateASeed = whenUpdate;
            // Edits go to a deep clone, so that Cancel leaves the operation's record untouched.
            SeedingSeed = Clone.DeepClone(ffe);
            SeedingSeedOriginal = ffe;
            // A missing area is filled from the current field's total area in the latest crop
            // year; First throws InvalidOperationException when no crop year or field entry
            // matches, and a null TotalArea gives 0.
            if (SeedingSeed.Area == 0)
            {
                decimal? totalarea = Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear)
                    .First().PerYearSetup.Level2LandAndCropYear.Where(l2lcy => l2lcy.Level2LandNameRef == Settings.currentField.Level2LandNameKey)
                    .First().TotalArea;
                SeedingSeed.Area = totalarea != null ? (decimal)totalarea : 0;
            }
            seeding = parent;
        }

        // The other constructors chain through this one, so the root element and message box exist
        // before Init sets the caption.
        public PortableSeedElement(){
            r = new rootelement();
            mb = new messagebox();
        }
        
        // Getters Setters
        public virtual rootelement GetRootElement() {
            return r;
        }
        // Reads and writes straight through to the root element, which BuildTable passes to the
        // numeric and calculated fields.
        public virtual portableviewcontroller myViewController
        {
            get { return r.myViewController; }
            set { r.myViewController = value; }
        }
        // Proxies the root element's caption, which Init sets and BuildTable and DeleteSeed reset
        // to empty.
        public string Caption {
            get { return r.Caption; }
            set { r.Caption = value; }
        }
    }
}
