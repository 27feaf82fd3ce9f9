/*
 * Implements the portable element, controller and message box interfaces on MonoDroid.Dialog's
 * Element and Section, so record-element code can build its screens without Android views. Most
 * members only store what they are given or do nothing. State is kept in FakeRoot's section list,
 * the captions and values set through Init, FakeNumeric.decimalValue, and FakeDismiss's sections
 * and RadioSelected. FakeDismiss.Choose is how a test picks a unit: it finds the caption's index
 * among its elements and then runs Change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using FMProMobileLibrairie;
using FMProXml.fmx201701;
using MonoDroid.Dialog;

namespace FMPro.Tests.Library
{
	// Screen elements standing in for the app's Android ones, so that a record element of 001
	// builds its screen and handles a choice as the app does.
	public class FakeRoot : Element, IRootElement<View, Section, FakeController, FakeString, FakeRoot>
	{
		/// <summary>
		/// Sections holds whatever Add receives, and Count and Clear work on it directly.
		/// </summary>
		public List<Section> Sections = new List<Section>();
		public FakeRoot() : base("") { }
		public string Title { get; set; }
		public string Status { get; set; }
		public int Count { get { return Sections.Count; } }
		public void Clear() { Sections.Clear(); }
		public void Add(IEnumerable<Section> sections) { Sections.AddRange(sections); }
		public void Add(Section s) { Sections.Add(s); }
		public bool CanEdit { get; set; }
		public Action Delete { get; set; }
		public DeleteCountDelegate GetDeleteCount { get; set; }
		public FakeController myViewController { get; set; }
		/// <summary>
		/// Reload, Save, InitOperation and the SelectedActivated overloads do nothing, so calls
		/// through the interface have no effect here.
		/// </summary>
		public void Reload() { }
		public void Save() { }
		public void SelectedActivated(FakeString seios, string name) { }
		public void SelectedActivated(string name) { }
		public void SelectedActivated(FakeRoot re, FakeString se) { }
		public void InitOperation() { }
	}

	public class FakeNameRef : FakeRoot, IInputNameRefElement<Element, Section>
	{
		public int RadioSelected { get; set; }
		public void PrepareEvents() { }
		public onSelected NameRefSelected { get; set; }
		/// <summary>
		/// GetElement returns the object itself. GetSection returns a new empty Section on each
		/// call, unrelated to Sections.
		/// </summary>
		public Element GetElement() { return this; }
		public string NameRefValue { get; set; }
		public void Init(inputBuildTable ibt) { }
		public Section GetSection() { return new Section(); }
	}

	public class FakeController : IPortableViewController<FakeRoot>
	{
		public void DeactivateController(bool deactivated) { }
		public void Init(FakeRoot root, bool pushing) { }
		public void Init(FakeRoot root, bool pushing, typeMenu tm) { }
		public void ReloadData() { }
		public Action Photo { get; set; }
		public byte[] ImageByte { get; set; }
		public Operation o { get; set; }
		public void DeleteSoilSamples() { }
		public void DeletePestSample() { }
		public void StartGISsoil(ObservationSoilTest obs) { }
		public void StartGISpest(ObservationPest obs) { }
		public void StartGISother(ObservationOther obs) { }
		public void StartGISweather(ObservationWeather obs) { }
		public void SendEmailPdf(ObservationPest obs) { }
		public Action OnViewDidDisappear { get; set; }
		public Action buildtable { get; set; }
		public void SetRoot(FakeRoot root) { }
	}

	public class FakeString : Element, IStringElement<Element, Section, FakeController, FakeDismiss>
	{
		public string Value;
		public FakeString() : base("") { }
		/// <summary>
		/// Only this Init overload stores a value; the others set the caption and ignore the
		/// action, controller and unit arguments.
		/// </summary>
		public void Init(string caption, string value) { Caption = caption; Value = value; }
		public void Init(string caption, Action clicked) { Caption = caption; }
		public void Init(string caption, Action clicked, bool ActAsButton, bool DarkSkinned) { Caption = caption; }
		public void Init(string caption, FakeController mvc, FakeDismiss unit1, FakeDismiss unit2) { Caption = caption; }
		public Element GetElement() { return this; }
		public event Action Tapped;
		public Section GetSection() { return new Section { this }; }
		public void SetValue(string value) { Value = value; }
	}

	public class FakeNumeric : Element, INumericElementUnit<Element, Section, FakeController, FakeDismiss, FakeString, FakeString>
	{
		public FakeDismiss Unit;
		public FakeNumeric() : base("") { }
		/// <summary>
		/// Only the caption and value are kept. min, max and the optional flags are ignored, so no
		/// range check happens.
		/// </summary>
		public void Init(string caption, decimal value, decimal min, decimal max, bool entier = false, decimal def = 0, bool noValue = false, bool showMessage = false) { Caption = caption; decimalValue = value; }
		/// <summary>
		/// The unit picker passed as dre is kept in Unit, where a test can reach it and call
		/// Choose.
		/// </summary>
		public void Init(string caption, decimal value, decimal min, decimal max, FakeController mvc, FakeDismiss dre, bool entier = false, decimal def = 0, bool noValue = false, bool showMessage = false) { Init(caption, value, min, max); Unit = dre; }
		public void Init(string caption, decimal value, decimal min, decimal max, FakeController mvc, FakeString e, bool entier = false, decimal def = 0, bool noValue = false, bool showMessage = false) { Init(caption, value, min, max); }
		public event EventHandler EntryEnded;
		public decimal decimalValue { get; set; }
		/// <summary>
		/// Value is derived from decimalValue in the current culture, so 12.50m reads back as 12.50
		/// with its trailing zero. Assignments to Value are dropped.
		/// </summary>
		public string Value { get { return decimalValue.ToString(); } set { } }
		public bool HasFocus() { return false; }
		/// <summary>
		/// HasFocus is always false and Validate is always true.
		/// </summary>
		public bool Validate() { return true; }
		public Section GetSection() { return new Section { this }; }
	}

	public class FakeCalculated : Element, ICalculatedStringElement<Section, FakeController, FakeDismiss>
	{
		public FakeDismiss Unit;
		public FakeCalculated() : base("") { }
		/// <summary>
		/// SetValueAndUpdate drops the value, and Init keeps only the caption and the unit.
		/// </summary>
		public void SetValueAndUpdate(decimal value) { }
		public void Init(string caption, decimal value, int nbdecimal) { Caption = caption; }
		public void Init(string caption, decimal value, int nbdecimal, FakeController mvc, FakeDismiss e) { Caption = caption; Unit = e; }
		public Section GetSection() { return new Section { this }; }
	}

	public class FakeDismiss : IDismissableRootElement<RadioGroup, Section, Element>
	{
		/// <summary>
		/// sections collects whatever Add receives, in order. GetSectionUnique returns the first
		/// one and throws InvalidOperationException when none was added.
		/// </summary>
		List<Section> sections = new List<Section>();
		public void Init(string caption, RadioGroup rg) { }
		public void Init(string caption, RadioGroup rg, bool noMarge) { }
		public int RadioSelected { get; set; }
		public void Add(Section s) { sections.Add(s); }
		public void dismiss() { }
		public List<Section> GetSection() { return sections; }
		public Section GetSectionUnique() { return sections.First(); }
		public Element GetElement() { return null; }
		public Action Change { get; set; }
		public void SetValue() { }

		// The user picks the unit of this caption.
		public void Choose(string caption)
		{
			// Elements of all sections are flattened in order. With units a and b in one section
			// and c in the next, Choose("c") sets 2; an unknown caption gives -1.
			RadioSelected = sections.SelectMany(s => s.GetElements()).ToList().FindIndex(e => e.Caption == caption);
			// Change must have been assigned before Choose is called, otherwise this call throws
			// NullReferenceException.
			Change();
		}
	}

	public class FakeMessageBox : IMessageBox
	{
		/// <summary>
		/// IShow does nothing, so no message appears and the callback is never run.
		/// </summary>
		public void IShow(string messageBoxText, string caption, MessageBoxButton buttonType, Action callback) { }
	}
}
