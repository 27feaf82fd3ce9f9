/*
 * Edits how much of a sale is taken from each storage. createSaleStorage fills Sale.Storage with
 * one zero-amount SaleStorage per matching storage whose latest-crop-year usage includes the
 * sale's crop. BuildTable shows one numeric entry per SaleStorage and wires handlers that write
 * edits back, call whenStorageUpdate and mark the sale updated. The parameterless constructor
 * leaves s unset, so Init(sale) must run before the other methods.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie{

    public class PortableSaleStorageElement<rootelement,element, view,section,portableviewcontroller,stringelement,uiview,numericelement,messagebox,dismissablerootelement> where rootelement : element,IRootElement<view,section,portableviewcontroller,stringelement,rootelement>,new() where section :ISection<element,uiview>,System.Collections.IEnumerable,new() where portableviewcontroller : IPortableViewController<rootelement>,new() where stringelement : element,IStringElement<element,section,portableviewcontroller,dismissablerootelement>,new() where numericelement : element,INumericElement<element,section>,new() where messagebox : IMessageBox,new(){

	public Sale s;
	/// <summary>
	/// Index i in this array pairs with the i-th element of s.Storage, and BuildTable reallocates
	/// it on each call.
	/// </summary>
	private numericelement [] amount;
	public UpdateStorage whenStorageUpdate;
	public void Cancel(){
		r.Clear ();
		r.myViewController.DeactivateController(true);
	}

	/// <summary>
	/// This is an iterator, so nothing runs, including the warning for a null crop, until the
	/// result is enumerated. A storage is yielded once per matching StorageAndCropYear entry, so it
	/// can appear more than once. First() throws if the latest crop year is absent.
	/// </summary>
	public IEnumerable<Storage> GetStorageList(ItemNameBase crop,Action OnFinish = null){
	    if(crop != null){
		foreach(Storage st in Settings.currentFarm.Setup.Storage){
		    foreach(StorageAndCropYear sc in Settings.currentFarm.CropYears.Where(cye => cye.Year == Settings.latestCropYear).First().PerYearSetup.StorageAndCropYear.Where(sc1 => sc1.StorageNameRef == st.StorageNameKey)){
			if(sc.Usage.Where(u => FieldManagerPRO.GetCropName(u.Item) == FieldManagerPRO.GetCropName(crop)).Count() > 0){
			    yield return st;
			}
		    }
		}
	    }else{
		// OnFinish runs only after the user dismisses the warning.
		mb.IShow(strings.Get("MustDefineCrop"),strings.Get("Warning"),MessageBoxButton.OK,()=>{if(OnFinish != null) OnFinish();});
	    }
	}
	
	private rootelement r;
	private messagebox mb;
	void HarvestUpdated(){
	    s.update = true;
	    s.updateSpecified = true;
	}
	/// <summary>
	/// Must follow BuildTable, because it indexes amount in s.Storage order. Each handler captures
	/// its own ss, so an edit writes only to its own SaleStorage.
	/// </summary>
	void BuildValidateAndSaveDelegate(){
	    int i=0;
	    foreach(SaleStorage ss in s.Storage){
		amount [i].EntryEnded += (sender, e) => {
		    ss.Amount = ((numericelement)sender).decimalValue;
		    if (whenStorageUpdate != null)
			whenStorageUpdate ();
		    HarvestUpdated ();
		};
		i++;
	    }
	}
	public void BuildTable () {
	    r.Clear ();
	    amount = new numericelement [s.Storage.Count()];
	    section ls = new section();
	    if (s.AmountUnit != null){
		ls.Caption = string.Format ( strings.Get ("EnterAmount"), s.AmountUnit.ToString ());
	    }else {
		ls.Caption = string.Format ( strings.Get ("EnterAmount"), "");
	    }
	    r.Add (ls);
	    int i=0;
	    foreach (SaleStorage ss in s.Storage){
		// First() throws if no setup storage has a key equal to this SaleStorage's reference.
		Storage sto = Settings.currentFarm.Setup.Storage.First(sto1 => sto1.StorageNameKey == ss.StorageAndCropYearNameRef);
		amount [i] = new numericelement ();
		// Accepts values from 0 to 999999999.9999, starting at the stored amount.
		amount [i].Init (sto.StorageNameKey, ss.Amount, 0.0000m, 999999999.9999m, false, new decimal (0), false, true);
		r.Add (amount [i].GetSection());
		i++;
	    }
	    BuildValidateAndSaveDelegate ();
	}
	/// <summary>
	/// Sums every SaleStorage amount: for example 10.5 and 4 give 14.5, and an empty list gives 0.
	/// </summary>
	public decimal TotalAmount(){
	    decimal totalAmount = new decimal (0);
	    foreach (SaleStorage sto in s.Storage) {
		totalAmount += sto.Amount;
	    }
	    return totalAmount;
	}


	/// <summary>
	/// ToList forces the iterator to run. With a null Item the warning shows, Storage becomes an
	/// empty array, and OnFinish is left to the message box callback instead of being called here.
	/// </summary>
	public void createSaleStorage(Action OnFinish = null){
	    List<Storage> stl = GetStorageList(s.Item,OnFinish).ToList();
	    s.Storage = new SaleStorage[stl.Count];
	    int i = 0;
	    foreach(Storage st in stl){
		SaleStorage st1 = new SaleStorage();
		st1.StorageAndCropYearNameRef = st.StorageNameKey;
		st1.Amount = 0;
		s.Storage[i] = st1;
		i++;		
	    }
	    if(OnFinish != null && s.Item != null)
		OnFinish();
	}
	public PortableSaleStorageElement(Sale sale){
	    r = new rootelement();
	    mb = new messagebox();
	    r.Caption = strings.Get ("Storage");
	    s = sale;
	}
	/// <summary>
	/// Leaves s null and the caption unset until Init is called.
	/// </summary>
	public PortableSaleStorageElement(){
	    r = new rootelement();
	    mb = new messagebox();
	}
	public void Init(Sale sale){
	    r.Caption = strings.Get ("Storage");
	    s= sale;
	}
	public rootelement GetRootElement () {return r;}
	public portableviewcontroller myViewController {
	    get {
		return r.myViewController;
	    }
	    set {
		r.myViewController = value;
	    }
	}
	public string Caption {
	    get {
		return r.Caption;
	    }
	    set {
		r.Caption = value;
	    }
	}	
}
}
