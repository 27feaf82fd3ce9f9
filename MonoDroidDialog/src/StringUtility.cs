/*
 * Turns a caption with inline tags such as <b>text</b> into styled Android text. GetLabelOperation
 * strips each opening and closing tag from the caption and records where the tagged text starts
 * and ends. After every removal it calls Decaler, so end offsets already recorded still point into
 * the shortened string. It then lays a text appearance span over each recorded range, choosing
 * font, style and size by tag name.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using FMProMobileLibrairie;
using Android.Text;
using Android.Text.Style;
using Android.Graphics;
using Android.Content.Res;
using Android.Content;

namespace MonoDroid.Dialog
{
	public static class StringUtility
	{
		public static SpannableString GetLabelOperation (string Caption, Context context)
		{
			List<InfoAttribut> _aattributs = new List<InfoAttribut>();
			// A single empty state set matches every view state, so the text is always black.
			int[][] states = new int[][] {
		       new int[] { }
		    };
			int[] colors = new int[] {
			       Color.Black
			    };
			ColorStateList colorStateList = new ColorStateList(states, colors);



			// The matches come from the caption as passed in, and later reassignments of Caption
			// do not change them; closing tags never match because '/' is not a word character.
			foreach (Match match in Regex.Matches (Caption, @"<\w+>")) {
				InfoAttribut _infoattribut = new InfoAttribut ();
				// Enum.Parse throws for a tag name that is not an AttributType member.
				_infoattribut.Attribut = (AttributType)Enum.Parse (typeof(AttributType), match.Value.Replace ("<", "").Replace (">", ""));
				_infoattribut.Debut = Caption.IndexOf (match.Value);
				Caption = Caption.Remove (_infoattribut.Debut, match.Length);
				Decaler (_aattributs, _infoattribut.Debut, match.Length);
			
				// Example: "<b>ab</b>c" gives Debut 0 after removing "<b>", then Fin 2 in
				// "ab</b>c", leaving "abc" with bold over "ab".
				_infoattribut.Fin = Caption.IndexOf ("</" + _infoattribut.Attribut + ">");
				Caption = Caption.Remove (_infoattribut.Fin, ("</" + _infoattribut.Attribut + ">").Length);
				Decaler (_aattributs, _infoattribut.Fin, ("</" + _infoattribut.Attribut + ">").Length);
			
				_aattributs.Add (_infoattribut);
			}
			SpannableString _ss = new SpannableString (Caption);
			foreach (InfoAttribut _infoattribut in _aattributs) {
			
				// New span objects are built for each range because setting the same span instance
				// again on a SpannableString moves it rather than adding a second one.
				TextAppearanceSpan ss = new TextAppearanceSpan ("ArialMT", TypefaceStyle.Normal, context.Resources.GetDimensionPixelSize (context.Resources.GetIdentifier ("textmedium", "dimen", context.PackageName)), colorStateList, colorStateList);
			
				TextAppearanceSpan Souligne = new TextAppearanceSpan ("Arial-BoldMT", TypefaceStyle.Bold, context.Resources.GetDimensionPixelSize (context.Resources.GetIdentifier ("textlarge", "dimen", context.PackageName)), colorStateList, colorStateList);
			
				TextAppearanceSpan Gras = new TextAppearanceSpan ("Arial-BoldMT", TypefaceStyle.Bold, context.Resources.GetDimensionPixelSize (context.Resources.GetIdentifier ("textmedium", "dimen", context.PackageName)), colorStateList, colorStateList);
			
				TextAppearanceSpan Italique = new TextAppearanceSpan ("Arial-ItalicMT", TypefaceStyle.Italic, context.Resources.GetDimensionPixelSize (context.Resources.GetIdentifier ("textmedium", "dimen", context.PackageName)), colorStateList, colorStateList);
			
				TextAppearanceSpan ItaliqueGras = new TextAppearanceSpan ("Arial-BoldItalicMT", TypefaceStyle.BoldItalic, context.Resources.GetDimensionPixelSize (context.Resources.GetIdentifier ("textmedium", "dimen", context.PackageName)), colorStateList, colorStateList);
			
				TextAppearanceSpan _tc;
				switch (_infoattribut.Attribut) {
					case AttributType.b:
						_tc = Gras;
						break;
					case AttributType.i:
						_tc = Italique;
						break;
					case AttributType.title:
						_tc = Souligne;
						break;
					case AttributType.bi:
						_tc = ItaliqueGras;
						break;
					default:
						_tc = ss;
						break;
				}
				_ss.SetSpan (_tc, _infoattribut.Debut, _infoattribut.Fin, SpanTypes.ExclusiveExclusive);
			}

			return _ss;
		}

		// Moves the end offsets of tags already read back by the length removed before them.
		private static void Decaler (List<InfoAttribut> attributs, int position, int longueur)
		{
			for (int i = 0; i < attributs.Count; i++) {
				InfoAttribut _precedent = attributs [i];
				if (_precedent.Fin > position)
					_precedent.Fin -= longueur;
				// Writing the element back keeps the change even if InfoAttribut is a value type.
				attributs [i] = _precedent;
			}
		}
	}
}
