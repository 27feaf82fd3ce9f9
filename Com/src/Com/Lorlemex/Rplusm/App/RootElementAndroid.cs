/*
 * Adapts the MonoDroid.Dialog root element to the portable interfaces of the shared library, so
 * common code can drive Android menus through a PortableViewController. RootElementAndroid
 * forwards each explicitly implemented interface member to its base element. It sends navigation
 * (reload, submenu launch, selection) to the controller held in myViewController, which must be
 * assigned before those calls. InputNameRefElement extends it into a radio-group picker: once
 * PrepareEvents wires the base Change action, it copies the chosen caption into NameRefValue and
 * raises NameRefSelected. ManureElement sets the selection callback of the root element supplied
 * by its PManureE base, so that selecting it builds the table and opens an activity with validate
 * and cancel actions.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.App;
using Android.Content;
using Android.Graphics;

using MonoDroid.Dialog;

using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	/// <summary>
	/// classe de l'element principal
	/// </summary>
	 public class RootElementAndroid : RootElement, IRootElement<View, Section, PortableViewController, StringElementAndroid, RootElementAndroid>, IDismissableRootElement<RadioGroup,Section,Element>
	{
		/// <summary>
		/// Controller used for all navigation; Reload, the InitOperation callback and every
		/// SelectedActivated overload dereference it directly, so it has to be set before any of
		/// them runs.
		/// </summary>
		public PortableViewController myViewController {get;set;}
		public bool CanEdit {get;set;}
		public Action Delete {get; set;}
		public DeleteCountDelegate GetDeleteCount {get; set;}

		/// <summary>
		/// Title and Status are hidden with new and only pass through to the base members, so
		/// reading through the base type gives the same value.
		/// </summary>
		new public string Title{
			get{
				return base.Title;
			}
			set{
				base.Title = value;
			}
		}
		new public string Status{
			get{
				return base.Status;
			}
			set{
				base.Status = value;
			}
		}

		/// <summary>
		/// Every constructor leaves CanEdit false; this one gives the element an empty caption.
		/// </summary>
		public RootElementAndroid():base(""){
			this.CanEdit = false;
		}
		public RootElementAndroid(string caption,Group group):base (caption,group){
			this.CanEdit = false;
		}
		public RootElementAndroid(string caption, Bitmap imageBitmap):base(caption, imageBitmap){
			this.CanEdit = false;
		}
		/// <summary>
		/// Methode de rechargement de la vue
		/// </summary>
		public void Reload(){
			// Asks the controller to redraw the view for this element.
			myViewController.Reloading(this);
		}
		/// <summary>
		/// Methode sauvegardant le fichier
		/// </summary>
		new public void Save(){
			// Persistence does not depend on this element's content: it goes through the shared
			// common save routine with null for both arguments.
			FMProMobileLibrairie.Settings.Save_commun(null, null);
		}
		/// <summary>
		/// Methode d'intialisation des etapes
		/// </summary>
		new public void InitOperation(){
			// Replaces the selection callback: selecting this element makes the controller launch
			// an activity for it, titled with its caption, using the menuArborescence menu type;
			// the callback itself returns null, so the launch is its only effect.
			createOnSelected = (r) => {

				myViewController.LaunchActivity(this,this.Caption,false,typeMenu.menuArborescence);
				return null;
			};
		}
		/// <summary>
		/// Methode definissant les actions lorsqu'un element est selectionne
		/// </summary>
		/// <param name="selement">Selected element.</param>
		/// <param name="name">Name.</param>
		public void SelectedActivated(StringElementAndroid selement, string name){
			
			// Looks only in the first section for a child whose caption equals name, then casts
			// it; if nothing matches, re is null and the next line throws, and a child of another
			// type makes the cast throw.
			RootElementAndroid re = (RootElementAndroid)base[0].Elements.Find ((se)=>se.Caption==name);
			// Passes the controller down so the child can navigate in its turn.
			re.myViewController = myViewController;
			myViewController.Activated(this,re,selement);
		}
		new public void SelectedActivated(string name){
			
			// Unlike the overload above, FindLast takes the last match when several children share
			// a caption, and no StringElementAndroid is passed to the controller.
			RootElementAndroid re = (RootElementAndroid)base[0].Elements.FindLast ((e) =>e.Caption==name);
			re.myViewController = myViewController;
			myViewController.Activated(this,re,null);
		}
		public void SelectedActivated(RootElementAndroid roe,StringElementAndroid se){
			// Here this element is the activated child and roe is passed as its parent.
			myViewController.Activated(roe,this,se);
		}
		/// <summary>
		/// Wraps this element alone in a new section without setting any section option.
		/// </summary>
		public Section GetSectionUnique(){
			Section s = new Section();
			s.Add(this);
			return s;
		}
		/// <summary>
		/// These explicit members only forward to the base element, letting library code work
		/// through its generic interfaces without knowing the Android types.
		/// </summary>
		void IRootElement<View, Section, PortableViewController, StringElementAndroid, RootElementAndroid>.Clear ()
		{
			base.Clear();
		}

		void IRootElement<View, Section, PortableViewController, StringElementAndroid, RootElementAndroid>.Add (IEnumerable<Section> a)
		{
			base.Add(a);
		}

		void IRootElement<View, Section, PortableViewController, StringElementAndroid, RootElementAndroid>.Add (Section a)
		{
			base.Add(a);
		}

		int IRootElement<View, Section, PortableViewController, StringElementAndroid, RootElementAndroid>.Count {
			get {
				return base.Count;
			}
		}
		/// <summary>
		/// Radio initialisation is forwarded unchanged; the three-argument form passes its extra
		/// flag through as well.
		/// </summary>
		void IDismissableRootElement<RadioGroup, Section, Element>.Init (string a, RadioGroup c)
		{
			base.Init (a, c);
		}

		void IDismissableRootElement<RadioGroup, Section, Element>.Init (string a, RadioGroup c, bool e)
		{
			base.Init (a, c, e);
		}

		void IDismissableRootElement<RadioGroup, Section, Element>.Add (Section a)
		{
				base.Add(a);
		}

		void IDismissableRootElement<RadioGroup, Section, Element>.dismiss ()
		{
			base.dismiss();
		}

		List<Section> IDismissableRootElement<RadioGroup, Section, Element>.GetSection ()
		{
			return base.GetSection();
		}

		Element IDismissableRootElement<RadioGroup, Section, Element>.GetElement ()
		{
			return base.GetElement();
		}

		void IDismissableRootElement<RadioGroup, Section, Element>.SetValue ()
		{
			base.SetValue();
		}

		int IDismissableRootElement<RadioGroup, Section, Element>.RadioSelected {
			get {
				return base.RadioSelected;
			}
			set {
				base.RadioSelected = value;
			}
		}

		Action IDismissableRootElement<RadioGroup, Section, Element>.Change {
			get {
				return base.Change;
			}
			set {
				base.Change = value;
			}
		}
	}
	/// <summary>
	/// classe des elements de Radio
	/// </summary>
	public class InputNameRefElement : RootElementAndroid ,IInputNameRefElement<Element,Section>, IRootElement<View, Section, PortableViewController, StringElementAndroid, RootElementAndroid>
	{

		/// <summary>
		/// Returns the element itself so library code can place it wherever an Element is expected.
		/// </summary>
		public Element GetElement ()
		{
			return this;
		}

		/// <summary>
		/// Callback raised after a selection that was not cancelled; it may be left null.
		/// </summary>
		public FMProMobileLibrairie.onSelected NameRefSelected	{ get; set; }

		/// <summary>
		/// Caption of the most recently selected radio item, written only by whenSelected.
		/// </summary>
		public string NameRefValue { get; set; }

		/// <summary>
		/// Constructor
		/// </summary>
		public InputNameRefElement ()
			:base("",new RadioGroup("",0))
		{
		}

		/// <summary>
		/// Initialisation de l element
		/// </summary>
		/// <param name="ibt">Ibt.</param>
		public void Init (inputBuildTable ibt)
		{
		}
		/// <summary>
		/// Unlike GetSectionUnique, the section is marked as a separator before this element is
		/// added.
		/// </summary>
		public Section GetSection ()
		{
			Section s = new Section();
			s.separator = true;
			s.Add (this);
			return s;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="caption">Caption.</param>
		public InputNameRefElement (string caption)
			:base(caption,new RadioGroup("",0))
		{	
		}
		/// <summary>
		/// Preparation de l evenement
		/// </summary>
		public void PrepareEvents(){
			// Must be called for selections to update NameRefValue; before it runs, this class has
			// not set the base Change action.
			base.Change = () => {
				whenSelected();
			};
		}
		private string GetNameRefValue(){
			// Uses RadioSelected as an index into the first section; for example RadioSelected 2
			// yields the caption of the third element there, and an index outside that section
			// throws.
			return base [0][base.RadioSelected].Caption;
		}
		/// <summary>
		/// Methode definissant l action lorsqu un element est selectionne
		/// </summary>
		private void whenSelected(){
			// When the group reports a cancel, NameRefValue keeps its old value and no callback
			// fires.
			if (!base.GetGroupCancel()) {	
				NameRefValue = this.GetNameRefValue ();
				if (NameRefSelected!= null)
					NameRefSelected ();
			}
		}

		/// <summary>
		/// Exposes the base radio index to the library interface for reading and writing.
		/// </summary>
		int IInputNameRefElement<Element, Section>.RadioSelected {
			get {
				return base.RadioSelected;
			}
			set {
				base.RadioSelected = value;
			}
		}
		/// <summary>
		/// Count is implemented again for this class's own interface list and still returns the
		/// base count.
		/// </summary>
		int  IRootElement<View, Section, PortableViewController, StringElementAndroid, RootElementAndroid>.Count {
			get {
				return base.Count;
			}
		}
	}
	
	/// <summary>
	/// classe des elements d'epandage de fumure
	/// </summary>
	public class ManureElement : PManureE<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement,View,RadioElement,NumericElement,CalculatedStringElement,RootElementAndroid,RadioGroup,ButtonElement,MessageBox>, IManureElement<RootElementAndroid,PManureE<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement,View,RadioElement,NumericElement,CalculatedStringElement,RootElementAndroid, RadioGroup,ButtonElement,MessageBox>.UpdateAManure,PManureE<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement,View,RadioElement,NumericElement,CalculatedStringElement, RootElementAndroid, RadioGroup,ButtonElement,MessageBox>.RemoveAManure,PortableViewController>
	{
		/// <summary>
		/// Constructeur
		/// </summary>
		/// <param name="ffe">FF e.</param>
		/// <param name="parent">Parent.</param>
		/// <param name="createdByApp">If set to <c>true</c> created by app.</param>
		/// <param name="whenUpdateApesticide">When update apesticide.</param>
		/// <param name="whenRemoveAManure">When remove A manure.</param>
		/// <param name="OperationAreaUnit">Operation area unit.</param>
		public ManureElement(FMProXml.fmx201701.ManureSpreadingManure ffe, FMProXml.fmx201701.ManureSpreading parent, bool createdByApp,PManureE<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement, View,RadioElement,NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup,ButtonElement,MessageBox>.UpdateAManure whenUpdateApesticide,PManureE<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement,View,RadioElement,NumericElement,CalculatedStringElement, RootElementAndroid, RadioGroup,ButtonElement,MessageBox>.RemoveAManure whenRemoveAManure,string OperationAreaUnit):base(ffe, parent, createdByApp, whenUpdateApesticide,whenRemoveAManure,OperationAreaUnit)
		{
			
			
			// Takes the root element built by the base constructor and replaces its selection
			// callback, so opening this manure entry goes through the steps below.
			RootElementAndroid re = base.GetRootElement();
			re.createOnSelected = (r) => {
				
				// The table is built on each selection, before the activity is launched.
				base.BuildTable ();
				// ValiderEtSauvegarder is evaluated when the element is selected, not at
				// construction, and its result is passed as the validate action alongside the
				// cancel delegate.
				base.myViewController.LaunchActivity(
					base.GetRootElement(),

					ManureSpreadingManure.ManureAndCropYearNameRef,
					false,
					typeMenu.menuMeteo,
					null,
					null,
					base.ValiderEtSauvegarder(),
					delegate
					{
						// Cancelling the launched activity runs the base Cancel.
						base.Cancel();
					}
				);
				return null;
			};
		}
		/// <summary>
		/// Sets up nothing; Init must be called afterwards, since that is where the selection
		/// callback gets attached.
		/// </summary>
		public ManureElement(){
		}
		/// <summary>
		/// Init the specified ffe, parent, createdByApp, whenUpdateAManure, whenRemoveAManure and OperationAreaUnit.
		/// </summary>
		/// <param name="ffe">FF e.</param>
		/// <param name="parent">Parent.</param>
		/// <param name="createdByApp">If set to <c>true</c> created by app.</param>
		/// <param name="whenUpdateAManure">When update A manure.</param>
		/// <param name="whenRemoveAManure">When remove A manure.</param>
		/// <param name="OperationAreaUnit">Operation area unit.</param>
		public void Init(FMProXml.fmx201701.ManureSpreadingManure ffe, FMProXml.fmx201701.ManureSpreading parent, bool createdByApp,PManureE<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement, View,RadioElement,NumericElement, CalculatedStringElement, RootElementAndroid, RadioGroup,ButtonElement,MessageBox>.UpdateAManure whenUpdateAManure,PManureE<RootElementAndroid,Element,View,Section,PortableViewController,StringElementAndroid,InputNameRefElement,View,RadioElement,NumericElement,CalculatedStringElement, RootElementAndroid, RadioGroup,ButtonElement,MessageBox>.RemoveAManure whenRemoveAManure,string OperationAreaUnit)
		{
			// Base initialisation has to come first so that GetRootElement returns the root
			// element the callback is attached to.
			base.Init (ffe, parent, createdByApp, whenUpdateAManure,whenRemoveAManure,OperationAreaUnit);
			
			// Attaches the same callback as the full constructor, covering elements made with the
			// parameterless one.
			base.GetRootElement ().createOnSelected = (r) => {
				
				base.BuildTable ();
				base.myViewController.LaunchActivity (base.GetRootElement (), ManureSpreadingManure.ManureAndCropYearNameRef, false, typeMenu.menuMeteo, null, null, base.ValiderEtSauvegarder (), delegate {
					base.Cancel ();
				});
				return null;
			};
			
			
		}
	}
	
}
