/*
 * Carries one UiError to event handlers; it is set once and read through P0.
 */
using System;

namespace Com.Tencent.Tauth
{
	public class ErrorEventArgs : global::System.EventArgs
	{

		UiError p0;
		
		public ErrorEventArgs (UiError p0)
		{
			this.p0 = p0;
		}
		
		public UiError P0 {
			get { return p0; }
		}
	}
}
