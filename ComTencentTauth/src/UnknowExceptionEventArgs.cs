/*
 * Wraps any Java.Lang.Exception as EventArgs; P0 returns the instance stored by the constructor.
 */
using System;

namespace Com.Tencent.Tauth
{
	public class UnknowExceptionEventArgs : global::System.EventArgs
	{

		Java.Lang.Exception p0;
		
		public UnknowExceptionEventArgs (Java.Lang.Exception p0)
		{
			this.p0 = p0;
		}
		
		public Java.Lang.Exception P0 {
			get { return p0; }
		}
	}
}
