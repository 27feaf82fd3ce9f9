/*
 * Builds and runs an edit form for one observed pest within an observation, generic over the UI
 * element types so the same logic serves iOS and Android. The parameterized constructor or Init
 * deep-clones the given pest and keeps the original. BuildTable then fills the root element with a
 * pest-name row and growth stage and severity entries bound to the clone. The delegate from
 * ValiderEtSauvegarder validates those entries, copies them into the clone and swaps the original
 * for the clone in the parent observation, while Cancel closes the form and leaves the original
 * untouched. Init must run before BuildTable, and BuildTable before saving, because Validate uses
 * the entries it creates.
 */
using System;
using FMProXml;
using FMProXml.fmx201701;
using System.Collections.Generic;

namespace FMProMobileLibrairie
{
	/// <summary>
	/// Portable Pest dialogs specifically for iOS and Android
	/// </summary>
	public class PortablePestElement <
		rootelement, 
		element, 
		view, 
		section,
		portableviewcontroller,
		stringelement,
		uiview,
		inputnamerefelement,
		radioelement,
		validatedentryelement,
		messagebox,
		stringelementglassbutton,
		dismissablerootelement
		>
		where rootelement : element, IRootElement<
															view, 
															section, 
															portableviewcontroller,
															stringelement,
															rootelement
															>, new()
		where section : ISection<element,uiview>, System.Collections.IEnumerable, new()
		where portableviewcontroller : IPortableViewController<rootelement>, new()
		where stringelement : element, IStringElement<
															element, 
															section, 
															portableviewcontroller,
															dismissablerootelement
															>, new()
		where inputnamerefelement : IInputNameRefElement<element, section>, IRootElement<
															view, 
															section, 
															portableviewcontroller,
															stringelement,
															rootelement
															>, new()
		where radioelement : element, IRadioElement, new()
		where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
		where messagebox : IMessageBox, new()
		where stringelementglassbutton : element, IStringElement<
															element, 
															section, 
															portableviewcontroller,
															dismissablerootelement
															>, new()
	{
		public PestObserved ObservationPestPest;//this one will currently be held modified and be the one saved
		public PestObserved ObservationPestPestOriginal;//this will be kept as you left it if you cancelled. It will take the place of the previous pest in the db if you saved.

		private stringelement pe;
		private validatedentryelement growthStage;
		private validatedentryelement severity;

		public stringelementglassbutton DeleteButton;

		public delegate void RemoveAPest(FMProXml.fmx201701.PestObserved f);
		public delegate void UpdateAPest(PortablePestElement<
			rootelement, 
			element,
			view, 
			section,
			portableviewcontroller,
			stringelement,
			uiview,
			inputnamerefelement,
			radioelement,
			validatedentryelement,
			messagebox,
			stringelementglassbutton,
			dismissablerootelement
			> f);
		private RemoveAPest WhenRemoveAPest;
		private UpdateAPest WhenUpdateAPest;

		private rootelement r;
		private messagebox mb; 


		private FMProXml.fmx201701.ObservationPest observationpest;
			
		private bool Validate()
		{
			// Checking stops at the first entry that fails, and both entries must pass for the
			// save delegate to go ahead.
			if (!growthStage.Validate())
				return false;

			if (!severity.Validate())
				return false;
				
			return true;
		}

		private void Save()
		{
			// The callback receives this whole element; it runs before the growth stage and
			// severity are copied into the clone.
			if (WhenUpdateAPest != null)
				WhenUpdateAPest(this);

			ObservationPestPest.GrowthStage = growthStage.Value;
			ObservationPestPest.Severity = severity.Value;
		}

		public SaveDelegate ValiderEtSauvegarder()
		{
			return delegate(bool close)
			{
				// On failure nothing in the parent changes and the delegate returns false, so the
				// caller can keep the form open.
				if (Validate())
				{
					Save();
					// Removal goes by the original reference held by the parent, then the edited
					// clone is added, so the clone takes the original's place.
					observationpest.RemovePest(ObservationPestPestOriginal);
					observationpest.AddPest(ObservationPestPest);
					// With close false, the form stays shown after a successful save.
					if (close)
					{
						r.Clear();
						r.myViewController.DeactivateController(true);	
					}
					return true;
				}
				else return false;
			};
		}

		public void Cancel()
		{
			r.Clear();
			r.myViewController.DeactivateController(true);
		}

		void DeletePest()
		{
			r.Caption = "";
			r.Clear();

				// The callback gets the original pest, the instance the parent holds, not the
				// edited clone.
				if (WhenRemoveAPest != null)
					WhenRemoveAPest(ObservationPestPestOriginal);

		}

		public void BuildTable()
		{
			// Clearing first means repeated calls rebuild the form instead of appending duplicate
			// rows, and the new entries replace the ones Validate checks.
			r.Clear();
			r.Caption = "";
			pe = new stringelement();
			pe.Init(strings.Get("Pest").ToUpper(), ObservationPestPest.PestNameRef);
			r.Add(pe.GetSection());

			growthStage = new validatedentryelement();
			severity = new validatedentryelement();

			growthStage.Init(strings.Get("GrowthStage"), ObservationPestPest.GrowthStage, 1, 30, false, false);
			severity.Init(strings.Get("Severity"), ObservationPestPest.Severity, 1, 30, false, false);

			// This empty captioned section serves as a heading above the growth stage and severity
			// rows.
			section se = new section();
			se.Caption = strings.Get("Details");
			r.Add(se);

			r.Add(growthStage.GetSection());
			r.Add(severity.GetSection());
		}

		public PortablePestElement(PestObserved ffe, ObservationPest parent, bool createdByApp, UpdateAPest whenUpdateAPest, RemoveAPest whenRemoveAPest)
		{
			r = new rootelement();
			mb = new messagebox();

			r.Caption = ffe.PestNameRef;
			WhenRemoveAPest = whenRemoveAPest;  
			WhenUpdateAPest = whenUpdateAPest;

			// Edits go to the clone; the original is kept so it can be removed from the parent on
			// save or passed to the remove callback.
			ObservationPestPest = ffe.DeepClone();
			ObservationPestPestOriginal = ffe;

			r.CanEdit = true;
			r.Delete = delegate
			{
				DeletePest();
			};

			observationpest = parent;
		}

		public PortablePestElement()
		{
			// This leaves the pest fields unset, so Init must follow before BuildTable or any
			// save.
			r = new rootelement();
			mb = new messagebox();
		}

		public void Init(PestObserved ffe, ObservationPest parent, bool createdByApp, UpdateAPest whenUpdateAPest, RemoveAPest whenRemoveAPest)
		{
			r.Caption = ffe.PestNameRef;
			WhenRemoveAPest = whenRemoveAPest;  
			WhenUpdateAPest = whenUpdateAPest;

			ObservationPestPest = ffe.DeepClone();
			ObservationPestPestOriginal = ffe;

			r.CanEdit = true;
			r.Delete = delegate
			{
				DeletePest();
			};

			observationpest = parent;
		}

		public virtual rootelement GetRootElement()
		{
			return r;
		}

		public virtual portableviewcontroller myViewController
		{ 
			get
			{ 
				// ValiderEtSauvegarder and Cancel deactivate this controller, so it must be set
				// before either is used.
				return r.myViewController;
			}
			set
			{ 
				r.myViewController = value;
			}
		}

		public String Caption
		{ 
			get
			{ 
				return r.Caption;
			}
			set
			{ 
				r.Caption = value;
			}
		}

	}
}
