/*
 * Builds the fertilizer list screen for the current farm and latest crop year, and supports
 * deleting several entries at once. BuildTable clears the shared root element r and refills it
 * with two sections. Unused entries from GetFertilizerList(true, ...) get checkboxes, while
 * entries in use and older entries with insert == false get plain string rows with empty actions.
 * The checked boxes feed the Delete and GetDeleteCount delegates installed on r. Nouveau and
 * BuildTableDelete hand out create and BuildTable as delegates, and the Save handlers rename the
 * edited row and reload r without rebuilding it.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using FMProXml.fmx201701;

namespace FMProMobileLibrairie{
    public partial class PortableFertilizerListElement<rootelement,validatedentryelement, view,section, element, uiview,portableviewcontroller, stringelement,messagebox,stringelementglassbutton,fertilizerinputelement,checkboxelement,multilinesection,dismissablerootelement>
    where rootelement :element,IRootElement<view,section,portableviewcontroller,stringelement,rootelement>,new() where validatedentryelement : element,IValidatedEntryElement<element,section>,new() where section :ISection<element,uiview>,System.Collections.IEnumerable,new() where portableviewcontroller : IPortableViewController<rootelement>,new() where stringelement : element,IStringElement<element,section,portableviewcontroller,dismissablerootelement>,new() where messagebox : IMessageBox,new() where stringelementglassbutton : element,IStringElement<element,section,portableviewcontroller,dismissablerootelement>,new() where fertilizerinputelement : PortableFertilizerInputElement<rootelement,validatedentryelement,view,section,element,uiview,portableviewcontroller,stringelementglassbutton,messagebox,stringelement,checkboxelement,multilinesection,dismissablerootelement>,IFertilizerInputElement,new() where checkboxelement : element,ICheckboxElement<section>,new() where multilinesection : section, IMultilineSection<element>,new()
{
	/// <summary>
	/// The one root element for this screen, created in the constructor and cleared and refilled by
	/// every BuildTable call.
	/// </summary>
	private rootelement r;
	
	/// <summary>
	/// Hands out create as an Action, so the caller can start a new fertilizer entry without seeing
	/// this class's private methods.
	/// </summary>
	public Action Nouveau(){
	    return create;
	}
	public RootElementDelegate<rootelement> BuildTableDelete(){
	    return BuildTable;
	}

	/// <summary>
	/// Only derived classes can construct this, and the caption given here becomes the root
	/// element's caption.
	/// </summary>
	protected PortableFertilizerListElement(string caption){
	    r = new rootelement();
	    r.Caption = caption;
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
	/// <summary>
	/// Starts from the empty fertilizer that InputUtility supplies, then activates the entry whose
	/// key equals its FertilizerNameKey.
	/// </summary>
	void create(){
	FMProXml.fmx201701.Fertilizer se = InputUtility.EmptyFertilizer();
	    BuildTable(se);
	    r.SelectedActivated(se.FertilizerNameKey);
	}
	
	void Cancel(){
	    BuildTable(null);
	}
	/// <summary>
	/// Removes the fertilizer from the current farm for the latest crop year before BuildTable
	/// runs, so the rebuilt list no longer shows it.
	/// </summary>
	void Delete(FMProXml.fmx201701.Fertilizer se){
	    Settings.currentFarm.RemoveFertilizer (se,Settings.latestCropYear);
	    BuildTable(null);
	}

	/// <summary>
	/// Updates the edited row's caption to the fertilizer's current name key and reloads r, which
	/// keeps the existing rows instead of rebuilding them.
	/// </summary>
	void Save(PortableFertilizerInputElement<rootelement,validatedentryelement,view,section,element,uiview,portableviewcontroller,stringelementglassbutton,messagebox,stringelement,checkboxelement,multilinesection,dismissablerootelement> si, FMProXml.fmx201701.Fertilizer f){
	    si.Caption = f.FertilizerNameKey;
	    r.Reload();
	}

	/// <summary>
	/// Cancel1, Delete1, Save1 and Cancel2 have the same bodies as Cancel, Delete and Save.
	/// </summary>
	void Cancel1(){
	    BuildTable(null);
	}
	void Delete1(FMProXml.fmx201701.Fertilizer se){
	    Settings.currentFarm.RemoveFertilizer (se,Settings.latestCropYear);
	    BuildTable(null);
	}

	void Save1(PortableFertilizerInputElement<rootelement,validatedentryelement,view,section,element,uiview,portableviewcontroller,stringelementglassbutton,messagebox,stringelement,checkboxelement,multilinesection,dismissablerootelement> si, FMProXml.fmx201701.Fertilizer f){
	    si.Caption = f.FertilizerNameKey;
	    r.Reload();
	}
	void Cancel2(){
	    BuildTable(null);
	}
	rootelement BuildTable () {
	    r.Clear ();
	    // Holds only the checkbox rows, and the lambdas installed on r at the end capture it, so
	    // Delete and GetDeleteCount act on the checkboxes from the latest build.
	    List<checkboxelement> ch = new List<checkboxelement>();
	    section ls = new section();

	    checkboxelement cb;
	    // The "NewEntries" caption is set only when the list is non-empty, so an empty section
	    // shows no heading.
	    if(Settings.currentFarm.GetFertilizerList(true, Settings.latestCropYear).Count() > 0){
		ls.Caption = strings.Get("NewEntries");
	    }
 	    foreach(FMProXml.fmx201701.Fertilizer s in  Settings.currentFarm.GetFertilizerList(true, Settings.latestCropYear)){
		
		// A fertilizer the farm uses gets a plain row with a no-op action, so it can never be
		// checked for deletion.
		if(!Settings.currentFarm.Uses(s)){
		    cb = new checkboxelement();
		    cb.Init (s.FertilizerNameKey, false, s);
		    ch.Add (cb);
		    ls.Add(cb);
		}else{
		    stringelement sb = new stringelement();
		    sb.Init (s.FertilizerNameKey, () => { });
		    ls.Add (sb);
		}
	    }
	    r.Add (ls);
	    section sc = new section();
 	    // The second section lists entries from GetFertilizerList(false, ...) with insert ==
 	    // false, each as a read-only row.
 	    foreach(FMProXml.fmx201701.Fertilizer s in  Settings.currentFarm.GetFertilizerList(false, Settings.latestCropYear).Where( s=> s.insert == false)){
		    stringelement sb = new stringelement();
		    sb.Init (s.FertilizerNameKey, () => { });
		    sc.Add (sb);
	    }
	    if(Settings.currentFarm.GetFertilizerList(false, Settings.latestCropYear).Where( s=> s.insert == false).Count() > 0){
		sc.Caption = strings.Get ("OldEntries");
	    }

	    r.Add (sc);
	    // Removes each checked fertilizer in turn. For example, with three checkboxes of which two
	    // are checked, RemoveFertilizer runs twice and GetDeleteCount returns 2.
	    r.Delete = (()=>{foreach(var c in ch){if(c.Value){ Settings.currentFarm.RemoveFertilizer (c.GetFertilizer(), Settings.latestCropYear);}}});
	    r.GetDeleteCount = delegate() {
		return ch.Where (x => x.Value).Count();
	    };
	    return r;
	}

    }
}
