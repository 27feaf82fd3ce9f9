/*
 * Lets the finger scroll a multi-line entry inside a scrolling parent. While the entry has focus,
 * Down and Move stop the parent from intercepting touches, and Move scrolls the entry by the
 * finger's vertical travel within bounds. Up places the cursor at the touch point.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

using Android.Widget;
using MonoDroid.Dialog;
using FMProXml.fmx201701;
using FMProMobileLibrairie;
using Android.Text.Method;
using Android.Text;
using Com.Lorlemex.Rplusm.App;

namespace MonoDroid.Dialog
{
	public class ScrollingMovementMethodAndroid : ScrollingMovementMethod
	{
		private EditText _entry;
		private float my;
		private int lines;

		public ScrollingMovementMethodAndroid (EditText entry, int Lines)
		{
			_entry = entry;
			lines = Lines;

		}

		public override bool OnTouchEvent (TextView widget, ISpannable buffer, MotionEvent e)
		{
			if (_entry.HasFocus) 
			{
				switch (e.Action) 
				{
				case MotionEventActions.Down:
					widget.Parent.RequestDisallowInterceptTouchEvent (true);
					my = e.GetY ();					
					return true;
				case MotionEventActions.Move:
					widget.Parent.RequestDisallowInterceptTouchEvent (true);
					float l = e.GetY ();
					int t = (int)(my - l);
					// Content moves down (t > 0) only while ScrollY is below (LineCount - (lines -
					// 1)) * LineHeight, and up (t < 0) only while ScrollY is above 0. With 10
					// lines, 3 visible and a 40 px line height, the limit is 320.
					if (_entry.ScrollY < (_entry.LineCount - (lines - 1)) * _entry.LineHeight || t < 0) {
						if (_entry.ScrollY > 0 || t > 0) {
							_entry.ScrollBy (0, t);
						}
					}
					my = l;
					return true;
				case MotionEventActions.Up:
					_entry.SetCursorVisible (true);
					_entry.MoveCursorToVisibleOffset ();
					_entry.SetSelection (_entry.GetOffsetForPosition (e.GetX (), e.GetY ()));
					break;
				}
			}
			// Up falls through to false too, so the default handling still runs after the cursor
			// is placed.
			return false;
		}
	}
}
