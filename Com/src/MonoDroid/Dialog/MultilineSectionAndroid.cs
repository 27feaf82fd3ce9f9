/*
 * A section holding one validated multiline text element. Value, Validate and EntryEnded all pass
 * straight through to that element.
 */
using System;
using FMProMobileLibrairie;

namespace MonoDroid.Dialog
{
    public class MultilineSectionAndroid : Section, IMultilineSection<Element>
    {
	private ValidatedMultilineElement vme;
	public string Value { get { return vme.Value; } set { vme.Value = value; } }

	/// <summary>
	/// This constructor leaves the element unset, so Init must run before Value, Validate or
	/// EntryEnded are used. Init upper-cases the caption, unlike the other constructor. Each Init
	/// call adds another element and tracks only the newest one.
	/// </summary>
	public MultilineSectionAndroid() : base() { }

	public MultilineSectionAndroid(string caption, string value, short minSize, short maxSize, int line, bool Mandatory=false, bool Enabled = true)
        {
		vme = new ValidatedMultilineElement(caption, value, minSize, maxSize, line, Mandatory, Enabled);
		Add (vme);
        }

	public void Init(string caption, string value, short minSize, short maxSize, int line, bool Mandatory=false, bool Enabled = true)
        {
		vme = new ValidatedMultilineElement(caption.ToUpper(), value, minSize, maxSize, line, Mandatory, Enabled);
		Add (vme);
        }

	public bool Validate()
	{
		return (vme.Validate());
	}

	public new event EventHandler EntryEnded
	{
		add { vme.EntryEnded += value; }
		remove { vme.EntryEnded -= value; }
	}
    }
}
